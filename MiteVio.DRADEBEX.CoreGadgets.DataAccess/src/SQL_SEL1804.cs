using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL1804 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1804Unit>, System.Collections.IEnumerable  {
		private SQL_SEL1804Parameters parameters;
		protected DataSet resultSet;
		private SQL_SEL1804Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SEL1804";
			}
		}
		
		public override string Query {
			get {
				return "SELECT " +	
					"RKYOGI.CATEGORYNO, " +
					"KYOGI.KYOGINO, " +
					"KYOGI.KYOGIMEI, " + 
					"SM.SYUMOKUKUBUN " + 
					"FROM TBL_RSYUKEI_KYOGI RKYOGI " +
					"LEFT JOIN TBL_KYOGI KYOGI ON RKYOGI.TAIKAINO = KYOGI.TAIKAINO AND RKYOGI.KYOGINO = KYOGI.KYOGINO " +
					"LEFT JOIN TBL_SYUMOKU_MASTER SM ON KYOGI.SYUMOKUNO = SM.SYUMOKUNO " + 
					"WHERE RKYOGI.TAIKAINO = @TAIKAINO AND RKYOGI.CATEGORYNO = @CATEGORYNO";
			}
		}
		
		public SQL_SEL1804Parameters Parameters {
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

		public SQL_SEL1804Unit this[int index] {
			get {
				return Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL1804Unit> System.Collections.Generic.IEnumerable<SQL_SEL1804Unit>.GetEnumerator() {
			foreach (SQL_SEL1804Unit item in Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1804Unit>)this).GetEnumerator();
		}

		public SQL_SEL1804(SQL_SEL1804Parameters parameters) {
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
				paramCollection.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
				adapter.Fill(resultSet);
				List<SQL_SEL1804Unit> itemsList = new List<SQL_SEL1804Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach(DataRow dataRow in resultSet.Tables[0].Rows) {
						SQL_SEL1804Unit unit = new SQL_SEL1804Unit();
						itemsList.Add(unit);
						unit.CATEGORYNO = ConvertToInt32(dataRow["CATEGORYNO"]);
						unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
						unit.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);
						unit.SYUMOKUKUBUN = ConvertToInt32(dataRow["SYUMOKUKUBUN"]);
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
		public SQL_SEL1804Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SEL1804Parameters {
		
		private int TAIKAINO_;
		
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
		
		private int CATEGORYNO_;
		
		public int CATEGORYNO {
			get {
				return this.CATEGORYNO_;
			}
			set {
				this.CATEGORYNO_ = value;
			}
		}
	}
}
