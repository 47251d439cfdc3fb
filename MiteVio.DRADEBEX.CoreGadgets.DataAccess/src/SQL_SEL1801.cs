using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL1801 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1801Unit>, System.Collections.IEnumerable  {
		private SQL_SEL1801Parameters parameters;
		protected DataSet resultSet;
		private SQL_SEL1801Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SEL1801";
			}
		}
		
		public override string Query {
			get {
				return "SELECT " +	
					"L.ID, " +
					"LM.LAPMEI, " +
					"LM.LAPKANA, " + 
					"LM.BIKOU " + 
					"FROM TBL_KYOGI K LEFT JOIN TBL_LAP L ON K.SYUMOKUNO = L.SYUMOKUNO " +
					"LEFT JOIN TBL_LAP_MASTER LM ON L.LAPNO = LM.LAPNO " +
					"WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO " + 
					"ORDER BY L.ID";
			}
		}
		
		public SQL_SEL1801Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public System.Data.DataSet ResultSet {
			get {
				return resultSet;
			}
		}

		public SQL_SEL1801Unit this[int index] {
			get {
				return Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL1801Unit> System.Collections.Generic.IEnumerable<SQL_SEL1801Unit>.GetEnumerator() {
			foreach (SQL_SEL1801Unit item in Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1801Unit>)this).GetEnumerator();
		}

		public SQL_SEL1801(SQL_SEL1801Parameters parameters) {
			this.parameters = parameters;
		}

		public override System.Int32 ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection paramCollection = command.Parameters;
				paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				paramCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				adapter.Fill(resultSet);
				List<SQL_SEL1801Unit> itemsList = new List<SQL_SEL1801Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach(DataRow dataRow in resultSet.Tables[0].Rows) {
						SQL_SEL1801Unit unit = new SQL_SEL1801Unit();
						itemsList.Add(unit);
						unit.ID = ConvertToInt32(dataRow["ID"]);
						unit.IDSpecified = true;
						unit.LAPMEI = ConvertToString(dataRow["LAPMEI"]);
						unit.LAPKANA = ConvertToString(dataRow["LAPKANA"]);
						unit.BIKOU = ConvertToString(dataRow["BIKOU"]);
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
		public SQL_SEL1801Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}


	public class SQL_SEL1801Parameters {
		
		private int TAIKAINO_;
		
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
		
		private int KYOGINO_;
		
		public int KYOGINO {
			get {
				return this.KYOGINO_;
			}
			set {
				this.KYOGINO_ = value;
			}
		}
	}
}
