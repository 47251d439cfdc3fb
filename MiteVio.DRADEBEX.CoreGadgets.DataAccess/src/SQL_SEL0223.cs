namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Data;
	using System.ComponentModel;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0223 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0223Unit>
	{
		
		private SQL_SEL0223Parameters parameters;

		protected System.Data.DataSet resultSet;

		private SQL_SEL0223Unit[] itemsField;
		

		public override string Id
		{
			get { return "SQL_SEL0223"; }
		}

		public override string Query { get { 
				return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER2 = @NUMBER2 AND (KS.SYOZOKUMEI LIKE @SYOZOKUMEI OR KS.SYOZOKUKANA LIKE @SYOZOKUKANA) ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO"; 
			} }

		public SQL_SEL0223Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public DataSet ResultSet { get { return resultSet; } }
		
		public SQL_SEL0223Unit this[Int32 index]	{	
			get	{ return Items[index];}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL0223Unit> System.Collections.Generic.IEnumerable<SQL_SEL0223Unit>.GetEnumerator() {
			foreach (SQL_SEL0223Unit item in this.Items) {
				yield return item;
			        }
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0223Unit>)this).GetEnumerator();
		}
		
		public SQL_SEL0223(SQL_SEL0223Parameters parameters)
		: base()
		{
			this.parameters = parameters;
		}
		
		public override Int32 ExecuteQuery() {
			resultSet = new System.Data.DataSet();
			
			try {
				
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query,Connection);
				SqlCommand sqlCmd = sqlDataAdapter.SelectCommand;
				sqlCmd.Transaction = Transaction;
				SqlParameterCollection parms = sqlCmd.Parameters;
				parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				if(parameters.NUMBER2.HasValue) { parms.Add("@NUMBER2", System.Data.SqlDbType.Int).Value =  parameters.NUMBER2; } else { parms.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = DBNull.Value; }
				if(parameters.SYOZOKUMEI != null) { parms.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value =  parameters.SYOZOKUMEI; } else { parms.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value; }
				if(parameters.SYOZOKUKANA != null) { parms.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value =  parameters.SYOZOKUKANA; } else { parms.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = DBNull.Value; }
				sqlDataAdapter.Fill(resultSet);
				List<SQL_SEL0223Unit> items = new List<SQL_SEL0223Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL0223Unit __tmpItem = new SQL_SEL0223Unit();
						items.Add(__tmpItem);
						__tmpItem.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						__tmpItem.NUMBER1 = ConvertToString(row["NUMBER1"]);
						__tmpItem.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						__tmpItem.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						__tmpItem.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						__tmpItem.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						__tmpItem.SEIBETU = ConvertToInt32(row["SEIBETU"]);
						__tmpItem.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						__tmpItem.SEINEN = ConvertToString(row["SEINEN"]);
						__tmpItem.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						__tmpItem.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						__tmpItem.KIROKU = ConvertToDecimal(row["KIROKU"]);
						__tmpItem.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						__tmpItem.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						__tmpItem.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
						__tmpItem.OPENFLG = ConvertToInt32(row["OPENFLG"]);
						__tmpItem.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						__tmpItem.RIKUREN = ConvertToString(row["RIKUREN"]);
						__tmpItem.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
					}
					this.Items = items.ToArray();
				}
				
				return 0;
			} catch (Exception) {
				throw;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0223Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
	}



	public class SQL_SEL0223Parameters
	{
		private Int32 TAIKAINO_;
		private Nullable<Int32> NUMBER2_;
		private String SYOZOKUMEI_;
		private String SYOZOKUKANA_;

		public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value;}}
		
		public Nullable<Int32> NUMBER2 { get { return NUMBER2_; } set { NUMBER2_ = value;}}
		
		public String SYOZOKUMEI { get { return SYOZOKUMEI_; } set { SYOZOKUMEI_ = value;}}
		
		public String SYOZOKUKANA { get { return SYOZOKUKANA_; } set { SYOZOKUKANA_ = value;}}
		
	}
	
}
