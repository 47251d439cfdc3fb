using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class SQL_SEL041b : QueryEvaluator, IEnumerable<SQL_SEL041bUnit> {
		private SQL_SEL041bUnit[] itemsField;
		private SQL_SEL041bParameters parameters;
		protected DataSet resultSet;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL041bUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		public override string Id {
			get {
				return "SQL_SEL041b";
			}
		}
		public override string Query {
			get {
				return "SELECT LANE, KIROKU, JYUNI, RCOMMENT, PLUS, RANK, SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
		public SQL_SEL041bParameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}
		public DataSet ResultSet {
			get { return resultSet; }
		}

		#region Indexer accessor
		public SQL_SEL041bUnit this[int index] {
			get { return Items[index]; }
		}
		#endregion

		#region IEnumerable<SQL_SEL041bUnit> メンバ
		IEnumerator<SQL_SEL041bUnit> IEnumerable<SQL_SEL041bUnit>.GetEnumerator() {
			foreach (SQL_SEL041bUnit i in Items)
				yield return i;
		}
		#endregion
		#region IEnumerable メンバ
		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL041bUnit>)this).GetEnumerator();
		}
		#endregion

		public SQL_SEL041b (SQL_SEL041bParameters parameters) : base() {
			this.parameters = parameters;
		}
		public override int ExecuteQuery () {
			resultSet = new DataSet();
			try {
				SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				
				SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
				parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
				parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
				
				adapter.Fill(resultSet);

				List<SQL_SEL041bUnit> rows = new List<SQL_SEL041bUnit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL041bUnit unit = new SQL_SEL041bUnit();
						rows.Add(unit);
						
						unit.LANE = ConvertToInt32(row["LANE"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.JYUNI = ConvertToInt32(row["JYUNI"]);
						unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
						unit.PLUS = ConvertToInt32(row["PLUS"]);
						unit.RANK = ConvertToInt32(row["RANK"]);
						unit.SANKOKIROKU = ConvertToString(row["SANKOKIROKU"]);
						unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
						unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
						unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
						unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
						unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
					}
					this.Items = rows.ToArray();
				}
				return 0;
			} catch (Exception) {
				throw;
			}
		}
	}
}
