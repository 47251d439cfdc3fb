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
	public class SQL_SEL0642 : QueryEvaluator, IEnumerable<SQL_SEL0642Unit> {
		private SQL_SEL0642Parameters parameters;
		
		/// <remarks/>
		protected DataSet resultSet;
		
		private SQL_SEL0642Unit[] itemsField;
		
		/// <remarks/>
		public override string Id {
			get {
				return "SQL_SEL0642";
			}
		}
		
		/// <remarks/>
		public override string Query {
			get {
				return "SELECT HIDUKE FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO" +
					" AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
			}
		}
		
		public SQL_SEL0642Parameters Parameters {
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
		public SQL_SEL0642Unit this[int index] {
			get {
				return this.Items[index];
			}
		}
		
		#region IEnumerable<SQL_SEL0642Unit> メンバ

		IEnumerator<SQL_SEL0642Unit> IEnumerable<SQL_SEL0642Unit>.GetEnumerator() {
			foreach (SQL_SEL0642Unit sQL_SEL0642Unit in  this.Items) {
				yield return sQL_SEL0642Unit;
			}
		}

		#endregion

		#region IEnumerable メンバ

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL0642Unit>)this).GetEnumerator();
		}

		#endregion

        public SQL_SEL0642(SQL_SEL0642Parameters parameters) {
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
				da.Fill(this.resultSet);
				List<SQL_SEL0642Unit> temporaryList = new List<SQL_SEL0642Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow dr in this.resultSet.Tables[0].Rows) {
						SQL_SEL0642Unit unit = new SQL_SEL0642Unit();
						temporaryList.Add(unit);
						unit.HIDUKE = ConvertToString(dr["HIDUKE"]);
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
		public SQL_SEL0642Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	
	public class SQL_SEL0642Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		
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
	}
	
	public class SQL_SEL063bParameters {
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
