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
	public partial class SQL_SEL0414 : QueryEvaluator, IEnumerable<SQL_SEL0414Unit> {
		private SQL_SEL0414Parameters parameters;
		protected DataSet resultSet;
		private SQL_SEL0414Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SEL0414";
			}
		}
		public override string Query {
			get {
				return "SELECT COUNT(*) AS CNT FROM TBL_RESULT_SIGI AS TRS WHERE TRS.TAIKAINO = @TAIKAINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO";
			}
		}
		public SQL_SEL0414Parameters Parameters {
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
		public SQL_SEL0414Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		#region Indexer accessor
		public SQL_SEL0414Unit this[int index] {
			get { return Items[index]; }
		}
		#endregion

		#region IEnumerable<SQL_SEL0414Unit> メンバ
		IEnumerator<SQL_SEL0414Unit> IEnumerable<SQL_SEL0414Unit>.GetEnumerator() {
			foreach (SQL_SEL0414Unit i in Items)
				yield return i;
		}
		#endregion
		#region IEnumerable メンバ
		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL0414Unit>)this).GetEnumerator();
		}
		#endregion

		public SQL_SEL0414 (SQL_SEL0414Parameters parameters) : base() {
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
				
				adapter.Fill(resultSet);

				List<SQL_SEL0414Unit> rows = new List<SQL_SEL0414Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL0414Unit unit = new SQL_SEL0414Unit();
						rows.Add(unit);
						
						unit.CNT = ConvertToInt32(row["CNT"]);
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
