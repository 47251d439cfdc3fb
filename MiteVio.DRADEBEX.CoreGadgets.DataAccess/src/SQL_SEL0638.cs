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
    public class SQL_SEL0638 : QueryEvaluator, IEnumerable<SQL_SEL0638Unit> {
		private SQL_SEL0638Parameters parameters;
		
		/// <remarks/>
		protected DataSet resultSet;
		
		private SQL_SEL0638Unit[] itemsField;
		
		/// <remarks/>
		public override string Id {
			get {
				return "SQL_SEL0638";
			}
		}
		
		/// <remarks/>
		public override string Query {
			get {
				return "SELECT ISNULL(MAX(SIGINO),0) AS MAX FROM TBL_RESULT_SIGI AS RS WHERE RS.TAIKAIN" +
					"O = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND RS.SUBNO = @SUBNO AND RS.ROUNDNO = @RO" +
					"UNDNO AND RS.KUMINO = @KUMINO";
			}
		}
		
		public SQL_SEL0638Parameters Parameters {
			get {
				return this.parameters;
			}
			set {
				this.parameters = value;
			}
		}
		
		/// <remarks/>
		public DataSet ResultSet {
			get {
				return this.resultSet;
			}
		}
		
		/// <remarks/>
		public SQL_SEL0638Unit this[int index] {
			get {
				return this.Items[index];
			}
		}
		
		#region IEnumerable<SQL_SEL0638Unit> メンバ

		IEnumerator<SQL_SEL0638Unit> IEnumerable<SQL_SEL0638Unit>.GetEnumerator() {
			foreach (SQL_SEL0638Unit sQL_SEL0638Unit in  this.Items) {
				yield return sQL_SEL0638Unit;
			}
		}

		#endregion

		#region IEnumerable メンバ

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL0638Unit>)this).GetEnumerator();
		}

		#endregion

		public SQL_SEL0638(SQL_SEL0638Parameters parameters) {
			this.parameters = parameters;
		}

        /// <remarks/>
        public override int ExecuteQuery() {
			// 一連のSQLの結果が収まるDataSetインスタンスを用意する
            this.resultSet = new DataSet();
			try {
				// 元になるSQLを使い、Fillメソッドを呼び出す
				// -> 元になるSQLを実行して得られた結果が、すぐ上で用意したDataSetインスタンスに収められる
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				da.SelectCommand.Transaction = Transaction;
				SqlParameterCollection param = da.SelectCommand.Parameters;
				param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				param.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				param.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				param.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				da.Fill(this.resultSet);
				List<SQL_SEL0638Unit> temporaryList = new List<SQL_SEL0638Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow dr in this.resultSet.Tables[0].Rows) {
						SQL_SEL0638Unit unit = new SQL_SEL0638Unit();
						temporaryList.Add(unit);
						unit.MAX = ConvertToInt32(dr["MAX"]);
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
		public SQL_SEL0638Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0638Unit {
		
		private int mAXField;
		
		private bool mAXFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MAX {
			get {
				return this.mAXField;
			}
			set {
				this.mAXField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MAXSpecified {
			get {
				return this.mAXFieldSpecified;
			}
			set {
				this.mAXFieldSpecified = value;
			}
		}
	}
	
	public class SQL_SEL0638Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
		
		public int KYOGINO {
			get {
				return this.KYOGINO_;
			}
			set {
				this.KYOGINO_ = value;
			}
		}
		
		public int SUBNO {
			get {
				return this.SUBNO_;
			}
			set {
				this.SUBNO_ = value;
			}
		}
		
		public int ROUNDNO {
			get {
				return this.ROUNDNO_;
			}
			set {
				this.ROUNDNO_ = value;
			}
		}
		
		public int KUMINO {
			get {
				return this.KUMINO_;
			}
			set {
				this.KUMINO_ = value;
			}
		}
	}
}
