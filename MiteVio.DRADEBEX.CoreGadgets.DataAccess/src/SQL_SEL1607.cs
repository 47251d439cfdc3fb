using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL1607 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1607Unit>, System.Collections.IEnumerable {
		protected DataSet resultSet;
		private SQL_SEL1607Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SEL1607";
			}
		}
		
		public override string Query {
			get {
				return "SELECT TSM.SYUMOKUNO, 0 AS SYUMOKUNO2, TSM.SYUMOKUMEI, '' AS SYUMOKUMEI2, TSM.PRINTNO, 0 AS ID FROM TBL_SYUMOKU_MASTER AS TSM WHERE TSM.KONSEISYUMOKUSUU = 0 OR TSM.KONSEISYUMOKUSUU IS NULL " +
					"UNION " + 
					"SELECT TSM.SYUMOKUNO, 0 AS SYUMOKUNO2, TSM.SYUMOKUMEI AS SYUMOKUMEI, '総合' AS SYUMOKUMEI2, TSM.PRINTNO, 0 AS ID FROM TBL_SYUMOKU_MASTER AS TSM WHERE TSM.KONSEISYUMOKUSUU > 0 " + 
					"UNION " +
					"SELECT TSM.SYUMOKUNO, KG.KONSEINO AS SYUMOKUNO2, TSM.SYUMOKUMEI AS SYUMOKUMEI, KG.SYUMOKUMEI AS SYUMOKUMEI2, TSM.PRINTNO, KG.ID FROM TBL_SYUMOKU_MASTER AS TSM, ( " +
					"SELECT TKM.SYUMOKUNO, TSM.SYUMOKUNO AS KONSEINO, TSM.SYUMOKUMEI, TSM.SYUMOKUKANA, TKM.ID FROM TBL_KONSEI_MASTER AS TKM, TBL_SYUMOKU_MASTER AS TSM WHERE TKM.KONSEINO = TSM.SYUMOKUNO " + 
					") AS KG WHERE TSM.SYUMOKUNO = KG.SYUMOKUNO " +
					"ORDER BY TSM.SYUMOKUNO, SYUMOKUNO2";
			}
		}

		public System.Data.DataSet ResultSet {
			get {
				return resultSet;
			}
		}

		public SQL_SEL1607Unit this[int index] {
			get {
				return Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL1607Unit> System.Collections.Generic.IEnumerable<SQL_SEL1607Unit>.GetEnumerator() {
			foreach (SQL_SEL1607Unit item in Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1607Unit>)this).GetEnumerator();
		}

		public override System.Int32 ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				adapter.Fill(resultSet);
				List<SQL_SEL1607Unit> itemsList = new List<SQL_SEL1607Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach(DataRow dataRow in resultSet.Tables[0].Rows) {
						SQL_SEL1607Unit unit = new SQL_SEL1607Unit();
						itemsList.Add(unit);
						unit.SYUMOKUNO = ConvertToInt32(dataRow["SYUMOKUNO"]);
						unit.SYUMOKUNO2 = ConvertToInt32(dataRow["SYUMOKUNO2"]);
						unit.SYUMOKUMEI = ConvertToString(dataRow["SYUMOKUMEI"]);
						unit.SYUMOKUMEI2 = ConvertToString(dataRow["SYUMOKUMEI2"]);
						unit.PRINTNO = ConvertToInt32(dataRow["PRINTNO"]);
						unit.ID = ConvertToInt32(dataRow["ID"]);
					}
					this.Items = itemsList.ToArray();
				}
				return 0;
			}
			catch(Exception) {
				throw;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1607Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
