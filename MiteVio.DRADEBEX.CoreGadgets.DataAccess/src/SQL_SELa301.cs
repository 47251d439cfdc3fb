using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region ユニット

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SELa71aUnit
	{

		private int tAIKAINOField;

		private int kYOGINOField;

		private int sUBNOField;

		private int rOUNDNOField;

		private int kUMINOField;

		private int lANEField;

		private int kYOGISYANOField;

		private bool kYOGISYANOFieldSpecified;

		private string nUMBER1Field;

		private int nUMBER2Field;

		private bool nUMBER2FieldSpecified;

		private string kYOGISYAMEIField;

		private string gAKUNENField;

		private string sEINENField;

		private string kOJINSYOZOKUTIMEIField;

		private string sYOZOKUMEIField;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO
		{
			get
			{
				return this.tAIKAINOField;
			}
			set
			{
				this.tAIKAINOField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO
		{
			get
			{
				return this.kYOGINOField;
			}
			set
			{
				this.kYOGINOField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO
		{
			get
			{
				return this.sUBNOField;
			}
			set
			{
				this.sUBNOField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO
		{
			get
			{
				return this.rOUNDNOField;
			}
			set
			{
				this.rOUNDNOField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO
		{
			get
			{
				return this.kUMINOField;
			}
			set
			{
				this.kUMINOField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE
		{
			get
			{
				return this.lANEField;
			}
			set
			{
				this.lANEField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO
		{
			get
			{
				return this.kYOGISYANOField;
			}
			set
			{
				this.kYOGISYANOField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGISYANOSpecified
		{
			get
			{
				return this.kYOGISYANOFieldSpecified;
			}
			set
			{
				this.kYOGISYANOFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1
		{
			get
			{
				return this.nUMBER1Field;
			}
			set
			{
				this.nUMBER1Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2
		{
			get
			{
				return this.nUMBER2Field;
			}
			set
			{
				this.nUMBER2Field = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NUMBER2Specified
		{
			get
			{
				return this.nUMBER2FieldSpecified;
			}
			set
			{
				this.nUMBER2FieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI
		{
			get
			{
				return this.kYOGISYAMEIField;
			}
			set
			{
				this.kYOGISYAMEIField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN
		{
			get
			{
				return this.gAKUNENField;
			}
			set
			{
				this.gAKUNENField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN
		{
			get
			{
				return this.sEINENField;
			}
			set
			{
				this.sEINENField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI
		{
			get
			{
				return this.kOJINSYOZOKUTIMEIField;
			}
			set
			{
				this.kOJINSYOZOKUTIMEIField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI
		{
			get
			{
				return this.sYOZOKUMEIField;
			}
			set
			{
				this.sYOZOKUMEIField = value;
			}
		}

	}

	#endregion ユニット

	#region データセット

	/// <summary>
	/// [UNIT:SQL_SELa301Unit][PARAM:SYUMOKUKUBUN_KON, SYUMOKUNO_SUB, TAIKAINO, KYOGINO]
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class SQL_SELa301 : QueryEvaluator, IEnumerable<SQL_SELa301Unit>
    {
		/// <summary>
		/// パラメータ
		/// </summary>
		private SQL_SELa301Parameters parameters;

        /// <summary>
        /// 値取得結果
        /// </summary>
        protected System.Data.DataSet resultSet;

        #region IEnumerable<T>

        /// <summary>
        /// 要素
        /// </summary>
        private SQL_SELa301Unit[] itemsField;

        /// <summary>
        /// IEnumerible: For `foreach` statement
        /// </summary>
        IEnumerator<SQL_SELa301Unit> IEnumerable<SQL_SELa301Unit>.GetEnumerator()
        {
            foreach (SQL_SELa301Unit item in this.Items)
            {
                yield return item;
            }
        }

        /// <summary>
        /// IEnumerible: For Linq statement
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa301Unit>)this).GetEnumerator();
        }

        /// <summary>
        /// item より一個ずつ返すためのアクセス口。SqlDataRecord におけるものとほぼ同じ。
        /// </summary>
        public SQL_SELa301Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #endregion IEnumerable

        public override string Id
		{
			get
			{
				return "SQL_SELa301";
			}
		}

		public override string Query
		{
			get
			{
				return "SELECT (A.KYOGIMEI + CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN ' ' + C.SYUMOKUMEI ELSE '' END) AS KYOGIMEI, (CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.SYUMOKUKUBUN ELSE B.SYUMOKUKUBUN END) AS SYUMOKUKUBUN , (CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.KIROKUKUBUN ELSE B.KIROKUKUBUN END) AS KIROKUKUBUN FROM TBL_KYOGI AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON @SYUMOKUNO_SUB = C.SYUMOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO";
			}
		}

		/// <summary>
		/// パラメータ（※ 使用用途未定）
		/// </summary>
		public SQL_SELa301Parameters Parameters 
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

        /// <summary>
        /// 値取得結果（※ 使用用途未定）
        /// </summary>
        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        /// <summary>
        /// パラメータ付きコンストラクタ
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public SQL_SELa301(SQL_SELa301Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
			// 返却値を参照するためのリソースの初期化
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                SqlParameterCollection prms = adapter.SelectCommand.Parameters;

				//---------------------------------
				if ( this.parameters.SYUMOKUKUBUN_KON.HasValue ) {
					prms.Add("@SYUMOKUKUBUN_KON", SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_KON;
				} else {
					prms.Add("@SYUMOKUKUBUN_KON", SqlDbType.Int).Value = System.DBNull.Value;
				}
				prms.Add("@SYUMOKUNO_SUB", SqlDbType.Int).Value = this.parameters.SYUMOKUNO_SUB;
				prms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				prms.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

				//---------------------------------
				// 実行
				adapter.Fill(this.resultSet);

                // 欄ごとに、要素の型に則しているかどうかをチェック。
                // 型が違うなら、エラーにならないように（null などを代入して）セットする。
                // （※ DataSet は型の扱い方がゆるゆるである）
                List<SQL_SELa301Unit> ret = new List<SQL_SELa301Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
						SQL_SELa301Unit unit = new SQL_SELa301Unit();
                        ret.Add(unit);

                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                    }
                    this.Items = ret.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }

        /// <summary>
        /// ※ 配列
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa301Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
	}

	#endregion データセット

	#region パラメータ関係

	/// <summary>
	/// parameters that can not be pick up from external sources
	/// </summary>
	public class SQL_SELa301Parameters
	{
		/// <summary>
		/// パラメータ
		/// </summary>
		private int? SYUMOKUKUBUN_KON_;
		/// <summary>
		/// パラメータ
		/// </summary>
		private int SYUMOKUNO_SUB_;
		/// <summary>
		/// パラメータ
		/// </summary>
		private int TAIKAINO_;
		/// <summary>
		/// パラメータ
		/// </summary>
		private int KYOGINO_;

		/// <summary>
		/// パラメータ（※ フィールド参照呼出し用。実体は別メンバを参照している）
		/// </summary>
		public int? SYUMOKUKUBUN_KON { get { return SYUMOKUKUBUN_KON_; } set { SYUMOKUKUBUN_KON_ = value; } }
		/// <summary>
		/// パラメータ（※ フィールド参照呼出し用。実体は別メンバを参照している）
		/// </summary>
		public int SYUMOKUNO_SUB { get { return SYUMOKUNO_SUB_; } set { SYUMOKUNO_SUB_ = value; } }
		/// <summary>
		/// パラメータ（※ フィールド参照呼出し用。実体は別メンバを参照している）
		/// </summary>
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		/// <summary>
		/// パラメータ（※ フィールド参照呼出し用。実体は別メンバを参照している）
		/// </summary>
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
	}

	#endregion パラメータ

	#region ユニット

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SELa301Unit
	{

		private string kYOGIMEIField;

		private int sYUMOKUKUBUNField;

		private bool sYUMOKUKUBUNFieldSpecified;

		private int kIROKUKUBUNField;

		private bool kIROKUKUBUNFieldSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI
		{
			get
			{
				return this.kYOGIMEIField;
			}
			set
			{
				this.kYOGIMEIField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN
		{
			get
			{
				return this.sYUMOKUKUBUNField;
			}
			set
			{
				this.sYUMOKUKUBUNField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified
		{
			get
			{
				return this.sYUMOKUKUBUNFieldSpecified;
			}
			set
			{
				this.sYUMOKUKUBUNFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN
		{
			get
			{
				return this.kIROKUKUBUNField;
			}
			set
			{
				this.kIROKUKUBUNField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified
		{
			get
			{
				return this.kIROKUKUBUNFieldSpecified;
			}
			set
			{
				this.kIROKUKUBUNFieldSpecified = value;
			}
		}

	}

	#endregion ユニット
}

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELa307Parameters
	{

		private int TAIKAINO_;

		private int REKIDAINO_;

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int REKIDAINO
		{
			get
			{
				return this.REKIDAINO_;
			}
			set
			{
				this.REKIDAINO_ = value;
			}
		}
	}

	public class SQL_SELa304Parameters
	{

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return this.KYOGINO_;
			}
			set
			{
				this.KYOGINO_ = value;
			}
		}

		public int SUBNO
		{
			get
			{
				return this.SUBNO_;
			}
			set
			{
				this.SUBNO_ = value;
			}
		}
	}

	/// <summary>
	/// 一つの種目内の（間接種目等の）種類を取得
	/// </summary>
	public class SQL_SELa504Parameters
	{
		private int TAIKAINO_;
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
	}

	public class SQL_SELa707Parameters
	{

		private int TAIKAINO_;

		private int KYOGINO_;

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return this.KYOGINO_;
			}
			set
			{
				this.KYOGINO_ = value;
			}
		}
	}

	/// <summary>
	/// 開催日
	/// </summary>
	public class SQL_SELa714Parameters
	{

		private int TAIKAINO_;

		private int KYOGINO_;

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return this.KYOGINO_;
			}
			set
			{
				this.KYOGINO_ = value;
			}
		}
	}

	/// <summary>
	/// 逆引き
	/// </summary>
	public class SQL_SELa711Parameters
	{

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return this.KYOGINO_;
			}
			set
			{
				this.KYOGINO_ = value;
			}
		}

		public int SUBNO
		{
			get
			{
				return this.SUBNO_;
			}
			set
			{
				this.SUBNO_ = value;
			}
		}
	}

}
