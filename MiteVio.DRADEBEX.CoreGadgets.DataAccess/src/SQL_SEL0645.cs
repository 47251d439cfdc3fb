namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System.Xml.Serialization;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Generic;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0645 : QueryEvaluator, IEnumerable<SQL_SEL0645Unit> {
		
		/// <remarks/>
		protected DataSet resultSet;
		
		private SQL_SEL0645Unit[] itemsField;
		
		/// <remarks/>
		public override string Id {
			get {
				return "SQL_SEL0645";
			}
		}
		
		/// <remarks/>
		public override string Query {
			get {
				return "SELECT CASE WHEN KEKKA.TBL_COUNT > 0 THEN 1 ELSE 0 END AS TBL_EXISTS_FLAG FROM (" +
					" SELECT COUNT(SO.NAME) AS TBL_COUNT FROM SYSOBJECTS SO WHERE SO.ID = OBJECT_ID(N" +
					"\'[dbo].[TBL_KIROKU_HOSEI]\') AND OBJECTPROPERTY(SO.ID, N\'IsUserTable\') = 1 ) KEKKA" +
					"";
			}
		}
		
		/// <remarks/>
		public DataSet ResultSet {
			get {
				return this.resultSet;
			}
		}
		
		/// <remarks/>
		public SQL_SEL0645Unit this[int index] {
			get {
				return this.Items[index];
			}
		}
		
		#region IEnumerable<SQL_SEL0645Unit> メンバ

		IEnumerator<SQL_SEL0645Unit> IEnumerable<SQL_SEL0645Unit>.GetEnumerator() {
			foreach (SQL_SEL0645Unit sQL_SEL0645Unit in  this.Items) {
				yield return sQL_SEL0645Unit;
			}
		}

		#endregion

		#region IEnumerable メンバ

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL0645Unit>)this).GetEnumerator();
		}

		#endregion
		
        /// <remarks/>
        public override int ExecuteQuery() {
			// 一連のSQLの結果が収まるDataSetインスタンスを用意する
            this.resultSet = new DataSet();
			try {
				// 元になるSQLを使い、Fillメソッドを呼び出す
				// -> 元になるSQLを実行して得られた結果が、すぐ上で用意したDataSetインスタンスに収められる
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				da.SelectCommand.Transaction = Transaction;
				da.Fill(this.resultSet);
				List<SQL_SEL0645Unit> temporaryList = new List<SQL_SEL0645Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow dr in this.resultSet.Tables[0].Rows) {
						SQL_SEL0645Unit unit = new SQL_SEL0645Unit();
						temporaryList.Add(unit);
						unit.TBL_EXISTS_FLAG = ConvertToInt32(dr["TBL_EXISTS_FLAG"]);
					}
					this.Items = temporaryList.ToArray();
				}
				return 0;
			}
			catch(System.Exception) {
                throw;
            }
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0645Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
