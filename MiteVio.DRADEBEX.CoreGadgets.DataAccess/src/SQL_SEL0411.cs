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
	public partial class SQL_SEL0411 : QueryEvaluator, IEnumerable<SQL_SEL0411Unit> {
		private SQL_SEL0411Parameters parameters;
		protected DataSet resultSet;
		private SQL_SEL0411Unit[] itemsField;
		public override string Id {
			get {
				return "SQL_SEL0411";
			}
		}
		public override string Query {
			get {
				return "SELECT TRO.ROUNDNO, TRO.KYOGIFLG, TRO.ROLLCALLFLG, TRO.KUMIWAKEFLG, TRO.HOST FROM TBL_ROUND AS TRO WHERE TRO.TAIKAINO = @TAIKAINO AND TRO.KYOGINO = @KYOGINO AND TRO.SUBNO = @SUBNO";
			}
		}
		public SQL_SEL0411Parameters Parameters {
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

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0411Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		#region Indexer accessor
		public SQL_SEL0411Unit this[int index] {
			get { return Items[index]; }
		}
		#endregion

		#region IEnumerable<SQL_SEL0411Unit> メンバ
		IEnumerator<SQL_SEL0411Unit> IEnumerable<SQL_SEL0411Unit>.GetEnumerator() {
			foreach (SQL_SEL0411Unit i in Items)
				yield return i;
		}
		#endregion
		#region IEnumerable メンバ
		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL0411Unit>)this).GetEnumerator();
		}
		#endregion

		public SQL_SEL0411 (SQL_SEL0411Parameters parameters) : base() {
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
				
				adapter.Fill(resultSet);

				List<SQL_SEL0411Unit> rows = new List<SQL_SEL0411Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL0411Unit unit = new SQL_SEL0411Unit();
						rows.Add(unit);
						
						unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
						unit.ROLLCALLFLG = ConvertToInt32(row["ROLLCALLFLG"]);
						unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
						unit.HOST = ConvertToString(row["HOST"]);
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
