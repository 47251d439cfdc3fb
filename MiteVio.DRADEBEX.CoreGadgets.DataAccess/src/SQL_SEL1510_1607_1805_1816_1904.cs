namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Generic;

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL1904Unit {
		
		private int pRINTNOField;
		
		private int tYPENOField;

        private bool tYPENOFieldSpecified;
		
		private int kINOUNOField;

        private bool kINOUNOFieldSpecified;
		
		private int sTATUSField;

        private bool sTATUSFieldSpecified;
		
		private int tAIKAINOField;

        private bool tAIKAINOFieldSpecified;
		
		private int kYOGINOField;

        private bool kYOGINOFieldSpecified;
		
		private int sUBNOField;

        private bool sUBNOFieldSpecified;
		
		private int rOUNDNOField;

        private bool rOUNDNOFieldSpecified;
		
		private int kUMINOField;

        private bool kUMINOFieldSpecified;
		
		private int kUKANNOField;

        private bool kUKANNOFieldSpecified;
		
		private int cYOHYOFLGField;

        private bool cYOHYOFLGFieldSpecified;
		
		private System.DateTime uPDATE_DATEField;
		
		private string tAIKAIMEIField;
		
		private string kYOGIMEIField;
		
		private string kYOGIMEI_DISPField;
		
		private string rOUNDMEIField;
		
		private int cATEGORYNOField;

        private bool cATEGORYNOFieldSpecified;
		
		private string bACKUPFILEMEIField;


        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PRINTNO {
			get {
				return this.pRINTNOField;
			}
			set {
				this.pRINTNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TYPENO {
			get {
				return this.tYPENOField;
			}
			set {
				this.tYPENOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TYPENOSpecified {
			get {
				return this.tYPENOFieldSpecified;
			}
			set {
				this.tYPENOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KINOUNO {
			get {
				return this.kINOUNOField;
			}
			set {
				this.kINOUNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KINOUNOSpecified {
			get {
				return this.kINOUNOFieldSpecified;
			}
			set {
				this.kINOUNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int STATUS {
			get {
				return this.sTATUSField;
			}
			set {
				this.sTATUSField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool STATUSSpecified {
			get {
				return this.sTATUSFieldSpecified;
			}
			set {
				this.sTATUSFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO {
			get {
				return this.tAIKAINOField;
			}
			set {
				this.tAIKAINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TAIKAINOSpecified {
			get {
				return this.tAIKAINOFieldSpecified;
			}
			set {
				this.tAIKAINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGINOSpecified {
			get {
				return this.kYOGINOFieldSpecified;
			}
			set {
				this.kYOGINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO {
			get {
				return this.sUBNOField;
			}
			set {
				this.sUBNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SUBNOSpecified {
			get {
				return this.sUBNOFieldSpecified;
			}
			set {
				this.sUBNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO {
			get {
				return this.rOUNDNOField;
			}
			set {
				this.rOUNDNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ROUNDNOSpecified {
			get {
				return this.rOUNDNOFieldSpecified;
			}
			set {
				this.rOUNDNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMINOSpecified {
			get {
				return this.kUMINOFieldSpecified;
			}
			set {
				this.kUMINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUKANNO {
			get {
				return this.kUKANNOField;
			}
			set {
				this.kUKANNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUKANNOSpecified {
			get {
				return this.kUKANNOFieldSpecified;
			}
			set {
				this.kUKANNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CYOHYOFLG {
			get {
				return this.cYOHYOFLGField;
			}
			set {
				this.cYOHYOFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CYOHYOFLGSpecified {
			get {
				return this.cYOHYOFLGFieldSpecified;
			}
			set {
				this.cYOHYOFLGFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime UPDATE_DATE {
			get {
				return this.uPDATE_DATEField;
			}
			set {
				this.uPDATE_DATEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string TAIKAIMEI {
			get {
				return this.tAIKAIMEIField;
			}
			set {
				this.tAIKAIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI {
			get {
				return this.kYOGIMEIField;
			}
			set {
				this.kYOGIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI_DISP {
			get {
				return this.kYOGIMEI_DISPField;
			}
			set {
				this.kYOGIMEI_DISPField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDMEI {
			get {
				return this.rOUNDMEIField;
			}
			set {
				this.rOUNDMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CATEGORYNO {
			get {
				return this.cATEGORYNOField;
			}
			set {
				this.cATEGORYNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CATEGORYNOSpecified {
			get {
				return this.cATEGORYNOFieldSpecified;
			}
			set {
				this.cATEGORYNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string BACKUPFILEMEI {
			get {
				return this.bACKUPFILEMEIField;
			}
			set {
				this.bACKUPFILEMEIField = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL1816 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1816Unit> {
		
		private SQL_SEL1816Unit[] itemsField;
		protected System.Data.DataSet resultSet;
		private SQL_SEL1816Parameters parameters;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1816Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id {
			get {
				return "SQL_SEL1816";
			}
		}

		public override string Query {
			get {
				return "SELECT S.SYUMOKUKUBUN FROM TBL_KYOGI K LEFT JOIN TBL_SYUMOKU_MASTER S ON K.SYUMOKUNO = S.SYUMOKUNO WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO";
			}
		}

		public SQL_SEL1816Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		/// <summary>
		/// 結果セットを取得する
		/// </summary>
		public DataSet ResultSet {
			get {
				return resultSet;
			}
		}

		/// <summary>
		/// インデクサーを提供する
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public SQL_SEL1816Unit this[int index] {
			get {
				return Items[index];
			}
		}

		#region IEnumerable<SQL_SEL1816Unit> メンバ
			
		IEnumerator<SQL_SEL1816Unit> IEnumerable<SQL_SEL1816Unit>.GetEnumerator() {
			foreach (SQL_SEL1816Unit unit in Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return (this as IEnumerable<SQL_SEL1816Unit>).GetEnumerator();
		}

		#endregion

		public SQL_SEL1816(SQL_SEL1816Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			// リザルトセットの初期化
			resultSet = new DataSet();
			try {
				// データセットに結果が戻り値として代入される。
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				// コマンドを取り出してトランザクションを貼る。
				System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				// 各パラメータのクエリに対する成約を定義する。
				System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
				prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				// Fillを行う。
				da.Fill(resultSet);

				List<SQL_SEL1816Unit> lista = new List<SQL_SEL1816Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1816Unit item = new SQL_SEL1816Unit();
						lista.Add(item);
						item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
					}
					Items = lista.ToArray();
				}

			} catch (System.Exception) {
				throw;
			}
			return 0;
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL1816Unit {
		
		private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN {
			get {
				return this.sYUMOKUKUBUNField;
			}
			set {
				this.sYUMOKUKUBUNField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified {
			get {
				return this.sYUMOKUKUBUNFieldSpecified;
			}
			set {
				this.sYUMOKUKUBUNFieldSpecified = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL1805 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1805Unit> {
		
		private SQL_SEL1805Unit[] itemsField;
		protected System.Data.DataSet resultSet;
		private SQL_SEL1805Parameters parameters;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1805Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id {
			get {
				return "SQL_SEL1805";
			}
		}

		public override string Query {
			get {
				return "SELECT (MAX(CATEGORYNO)) AS NEWNO FROM TBL_RSYUKEI WHERE TAIKAINO = @TAIKAINO";
			}
		}

		public SQL_SEL1805Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		/// <summary>
		/// 結果セットを取得する
		/// </summary>
		public DataSet ResultSet {
			get {
				return resultSet;
			}
		}

		/// <summary>
		/// インデクサーを提供する
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public SQL_SEL1805Unit this[int index] {
			get {
				return Items[index];
			}
		}

		#region IEnumerable<SQL_SEL1805Unit> メンバ
			
		IEnumerator<SQL_SEL1805Unit> IEnumerable<SQL_SEL1805Unit>.GetEnumerator() {
			foreach (SQL_SEL1805Unit unit in Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return (this as IEnumerable<SQL_SEL1805Unit>).GetEnumerator();
		}

		#endregion

		public SQL_SEL1805(SQL_SEL1805Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			// リザルトセットの初期化
			resultSet = new DataSet();
			try {
				// データセットに結果が戻り値として代入される。
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				// コマンドを取り出してトランザクションを貼る。
				System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				// 各パラメータのクエリに対する成約を定義する。
				System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
				prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				// Fillを行う。
				da.Fill(resultSet);

				List<SQL_SEL1805Unit> lista = new List<SQL_SEL1805Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1805Unit item = new SQL_SEL1805Unit();
						lista.Add(item);
						item.NEWNO = QueryEvaluator.ConvertToInt32(row["NEWNO"]);
					}
					Items = lista.ToArray();
				}

			} catch (System.Exception) {
				throw;
			}
			return 0;
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL1805Unit {
		
		private int nEWNOField;

        private bool nEWNOFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NEWNO {
			get {
				return this.nEWNOField;
			}
			set {
				this.nEWNOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NEWNOSpecified {
			get {
				return this.nEWNOFieldSpecified;
			}
			set {
				this.nEWNOFieldSpecified = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL1510 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1510Unit> {
		
		private SQL_SEL1510Unit[] itemsField;
		protected System.Data.DataSet resultSet;
		private SQL_SEL1510Parameters parameters;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1510Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id {
			get {
				return "SQL_SEL1510";
			}
		}

		public override string Query {
			get {
				return "SELECT DISTINCT EXTEND2, SIGINO, KIROKU FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND EXTEND2 = @EXTEND2";
			}
		}

		public SQL_SEL1510Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		/// <summary>
		/// 結果セットを取得する
		/// </summary>
		public DataSet ResultSet {
			get {
				return resultSet;
			}
		}

		/// <summary>
		/// インデクサーを提供する
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public SQL_SEL1510Unit this[int index] {
			get {
				return Items[index];
			}
		}

		#region IEnumerable<SQL_SEL1510Unit> メンバ
			
		IEnumerator<SQL_SEL1510Unit> IEnumerable<SQL_SEL1510Unit>.GetEnumerator() {
			foreach (SQL_SEL1510Unit unit in Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return (this as IEnumerable<SQL_SEL1510Unit>).GetEnumerator();
		}

		#endregion

		public SQL_SEL1510(SQL_SEL1510Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			// リザルトセットの初期化
			resultSet = new DataSet();
			try {
				// データセットに結果が戻り値として代入される。
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				// コマンドを取り出してトランザクションを貼る。
				System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				// 各パラメータのクエリに対する成約を定義する。
				System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
				prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				prms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				prms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				if (parameters.EXTEND2 != null) {
					prms.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
				} else {
					prms.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// Fillを行う。
				da.Fill(resultSet);

				List<SQL_SEL1510Unit> lista = new List<SQL_SEL1510Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1510Unit item = new SQL_SEL1510Unit();
						lista.Add(item);
						item.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
						item.SIGINO = QueryEvaluator.ConvertToInt32(row["SIGINO"]);
						item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
					}
					Items = lista.ToArray();
				}

			} catch (System.Exception) {
				throw;
			}
			return 0;
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL1607Unit {
		
		private int sYUMOKUNOField;

        private bool sYUMOKUNOFieldSpecified;
		
		private int sYUMOKUNO2Field;

        private bool sYUMOKUNO2FieldSpecified;
		
		private string sYUMOKUMEIField;
		
		private string sYUMOKUMEI2Field;
		
		private int pRINTNOField;

        private bool pRINTNOFieldSpecified;
		
		private int idField;

        private bool idFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUNO {
			get {
				return this.sYUMOKUNOField;
			}
			set {
				this.sYUMOKUNOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUNOSpecified {
			get {
				return this.sYUMOKUNOFieldSpecified;
			}
			set {
				this.sYUMOKUNOFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUNO2 {
			get {
				return this.sYUMOKUNO2Field;
			}
			set {
				this.sYUMOKUNO2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUNO2Specified {
			get {
				return this.sYUMOKUNO2FieldSpecified;
			}
			set {
				this.sYUMOKUNO2FieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUMOKUMEI {
			get {
				return this.sYUMOKUMEIField;
			}
			set {
				this.sYUMOKUMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUMOKUMEI2 {
			get {
				return this.sYUMOKUMEI2Field;
			}
			set {
				this.sYUMOKUMEI2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PRINTNO {
			get {
				return this.pRINTNOField;
			}
			set {
				this.pRINTNOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PRINTNOSpecified {
			get {
				return this.pRINTNOFieldSpecified;
			}
			set {
				this.pRINTNOFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IDSpecified {
			get {
				return this.idFieldSpecified;
			}
			set {
				this.idFieldSpecified = value;
			}
		}
	}
}
