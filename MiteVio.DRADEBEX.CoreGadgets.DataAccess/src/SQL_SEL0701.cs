namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System.Xml.Serialization;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Generic;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0701 : QueryEvaluator, IEnumerable<SQL_SEL0701Unit> {
		
		/// <remarks/>
		protected DataSet resultSet;
		
		private SQL_SEL0701Unit[] itemsField;
		
		/// <remarks/>
		public override string Id {
			get {
				return "SQL_SEL0701";
			}
		}
		
		/// <remarks/>
		public override string Query {
			get {
				return "SELECT I, TAIKAINO, TAIKAIMEI, KYOGIKAICODE, KYOGIJOUMEI, KYOGIJOCODE, RIKUKYOMEI, RIKUKYOCODE" +
					", SYUSAI, KAISI, SYURYO, SOUMU, KIROKU_SYUNIN, SINPAN_TRACK, SINPAN_JUMP, SINPAN" +
					"_THROW, SINPAN_KONSEI, SINPAN_KYOHO, SINPAN_KYOSO, SINPAN_SYOSYUJO, SYOSAI, TAIK" +
					"AIFLG FROM (SELECT \'1\' AS I, TAIKAINO AS PK FROM TBL_TAIKAI WHERE TAIKAIFLG =" +
					" 1 UNION SELECT \'2\' AS I, TAIKAINO FROM TBL_TAIKAI WHERE TAIKAIFLG = 0 UNION " +
					"SELECT \'3\' AS I, TAIKAINO FROM TBL_TAIKAI WHERE TAIKAIFLG = 2) AS P INNER JOIN" +
					" TBL_TAIKAI AS TBL ON (P.PK = TBL.TAIKAINO) ORDER BY I, KAISI";
			}
		}
		
		/// <remarks/>
		public DataSet ResultSet {
			get {
				return this.resultSet;
			}
		}
		
		/// <remarks/>
		public SQL_SEL0701Unit this[int index] {
			get {
				return this.Items[index];
			}
		}
		
		#region IEnumerable<SQL_SEL0701Unit> メンバ

		IEnumerator<SQL_SEL0701Unit> IEnumerable<SQL_SEL0701Unit>.GetEnumerator() {
			foreach (SQL_SEL0701Unit sQL_SEL0701Unit in  this.Items) {
				yield return sQL_SEL0701Unit;
			}
		}

		#endregion

		#region IEnumerable メンバ

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL0701Unit>)this).GetEnumerator();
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
				List<SQL_SEL0701Unit> temporaryList = new List<SQL_SEL0701Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow dr in this.resultSet.Tables[0].Rows) {
						SQL_SEL0701Unit unit = new SQL_SEL0701Unit();
						temporaryList.Add(unit);
						unit.I = ConvertToString(dr["I"]);
						unit.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
						unit.TAIKAIMEI = ConvertToString(dr["TAIKAIMEI"]);
						unit.KYOGIKAICODE = ConvertToDecimal(dr["KYOGIKAICODE"]);
						unit.KYOGIJOUMEI = ConvertToString(dr["KYOGIJOUMEI"]);
						unit.KYOGIJOCODE = ConvertToDecimal(dr["KYOGIJOCODE"]);
						unit.RIKUKYOMEI = ConvertToString(dr["RIKUKYOMEI"]);
						unit.RIKUKYOCODE = ConvertToString(dr["RIKUKYOCODE"]);
						unit.SYUSAI = ConvertToString(dr["SYUSAI"]);
						unit.KAISI = ConvertToString(dr["KAISI"]);
						unit.SYURYO = ConvertToString(dr["SYURYO"]);
						unit.SOUMU = ConvertToString(dr["SOUMU"]);
						unit.KIROKU_SYUNIN = ConvertToString(dr["KIROKU_SYUNIN"]);
						unit.SINPAN_TRACK = ConvertToString(dr["SINPAN_TRACK"]);
						unit.SINPAN_JUMP = ConvertToString(dr["SINPAN_JUMP"]);
						unit.SINPAN_THROW = ConvertToString(dr["SINPAN_THROW"]);
						unit.SINPAN_KONSEI = ConvertToString(dr["SINPAN_KONSEI"]);
						unit.SINPAN_KYOHO = ConvertToString(dr["SINPAN_KYOHO"]);
						unit.SINPAN_KYOSO = ConvertToString(dr["SINPAN_KYOSO"]);
						unit.SINPAN_SYOSYUJO = ConvertToString(dr["SINPAN_SYOSYUJO"]);
						unit.SYOSAI = ConvertToString(dr["SYOSAI"]);
						unit.TAIKAIFLG = ConvertToInt32(dr["TAIKAIFLG"]);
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
		public SQL_SEL0701Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
