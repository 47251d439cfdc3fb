using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {


	#region SQL_SEL041a

	/// <summary>
	/// 種目情報取得 (班別判定用)
	/// </summary>
	public class SQL_SEL041aParameters {

		private int TAIKAINO_;
		private int KYOGISYANO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int KYOGISYANO {
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
	}
	#endregion


	#region SQL_SEL0341

	/// <summary>
	/// 競技者毎の東西レーン割当て
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0341 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0341Unit> {
    
		private SQL_SEL0341Unit[] itemsField;
		private SQL_SEL0341Parameters parameters;

		protected DataSet resultSet;
    
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0341Unit[] Items {
			get { return itemsField; }
			set { itemsField = value; }
		}

		/// <summary>
		/// 識別子
		/// </summary>
		public override string Id { get { return "SQL_SEL0341"; } }

		/// <summary>
		/// クエリ
		/// </summary>
		public override string Query { get {
			return "SELECT RS_SIGI.TAIKAINO , RS_SIGI.KYOGINO , RS_SIGI.SUBNO , RS_SIGI.ROUNDNO , RS_SIGI.KUMINO , RS_SIGI.LANE , RS_SIGI.SIGINO , RS_SIGI.KIROKU FROM ( SELECT TAIKAINO , KYOGINO , SUBNO , ROUNDNO , KUMINO , MIN(LANE) AS LANE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO GROUP BY TAIKAINO , KYOGINO , SUBNO , ROUNDNO , KUMINO ) MIN_LANE INNER JOIN TBL_RESULT_SIGI RS_SIGI ON MIN_LANE.TAIKAINO = RS_SIGI.TAIKAINO AND MIN_LANE.KYOGINO = RS_SIGI.KYOGINO AND MIN_LANE.SUBNO = RS_SIGI.SUBNO AND MIN_LANE.ROUNDNO = RS_SIGI.ROUNDNO AND MIN_LANE.KUMINO = RS_SIGI.KUMINO AND MIN_LANE.LANE = RS_SIGI.LANE ORDER BY RS_SIGI.TAIKAINO , RS_SIGI.KYOGINO , RS_SIGI.SUBNO , RS_SIGI.ROUNDNO , RS_SIGI.KUMINO , RS_SIGI.LANE , RS_SIGI.SIGINO"; } }


		public SQL_SEL0341Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		#region 配列から取り出し

		/// <summary>
		/// インデックスにより配列から取り出し
		/// </summary>
		public SQL_SEL0341Unit this[int index] { get { return Items[index]; } }

		/// <summary>
		/// 配列からの反復子を返す
		/// </summary>
		System.Collections.Generic.IEnumerator<SQL_SEL0341Unit> System.Collections.Generic.IEnumerable<SQL_SEL0341Unit>.GetEnumerator() {
			foreach (SQL_SEL0341Unit item in Items)
				yield return item;
		}

		/// <summary>
		/// 配列からの反復子を返す
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0341Unit>)this).GetEnumerator();
		}
		#endregion


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SQL_SEL0341(SQL_SEL0341Parameters parameters) {
			this.parameters = parameters;
		}


		/// <summary>
		/// クエリ実行
		/// </summary>
		public override int ExecuteQuery() {
			
			resultSet = new DataSet();

			try {

				SqlDataAdapter mysqlDataAdapter = new SqlDataAdapter(Query, Connection);

				SqlCommand mysqlCommand = mysqlDataAdapter.SelectCommand;
				mysqlCommand.Transaction = Transaction;

				SqlParameterCollection mysqlParamColl = mysqlCommand.Parameters;
				mysqlParamColl.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				mysqlParamColl.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				mysqlParamColl.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				mysqlParamColl.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				mysqlParamColl.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				

				mysqlDataAdapter.Fill(resultSet);

				List<SQL_SEL0341Unit> queryEvalUnitList = new List<SQL_SEL0341Unit>();

				if (resultSet.Tables.Count > 0) {

					SQL_SEL0341Unit queryEvalUnit;
					foreach (DataRow dr in resultSet.Tables[0].Rows) {

						queryEvalUnit = new SQL_SEL0341Unit();
						
						queryEvalUnitList.Add(queryEvalUnit);

						queryEvalUnit.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
						queryEvalUnit.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
						queryEvalUnit.SUBNO = ConvertToInt32(dr["SUBNO"]);
						queryEvalUnit.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
						queryEvalUnit.KUMINO = ConvertToInt32(dr["KUMINO"]);
						queryEvalUnit.LANE = ConvertToInt32(dr["LANE"]);
						queryEvalUnit.SIGINO = ConvertToInt32(dr["SIGINO"]);
						queryEvalUnit.KIROKU = ConvertToDecimal(dr["KIROKU"]);
					}
					
					this.Items = queryEvalUnitList.ToArray();
				}
				return 0;
			}
			catch (System.Exception) {
				throw;
			}
		}


	}
	#endregion

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0341Unit {
    
		private int tAIKAINOField;
		
		private int kYOGINOField;
		
		private int sUBNOField;
		
		private int rOUNDNOField;
		
		private int kUMINOField;
		
		private int lANEField;
		
		private int sIGINOField;
		
		private decimal kIROKUField;
		
		private bool kIROKUFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO {
			get {
				return this.tAIKAINOField;
			}
			set {
				this.tAIKAINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO {
			get {
				return this.sUBNOField;
			}
			set {
				this.sUBNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO {
			get {
				return this.rOUNDNOField;
			}
			set {
				this.rOUNDNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE {
			get {
				return this.lANEField;
			}
			set {
				this.lANEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SIGINO {
			get {
				return this.sIGINOField;
			}
			set {
				this.sIGINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified {
			get {
				return this.kIROKUFieldSpecified;
			}
			set {
				this.kIROKUFieldSpecified = value;
			}
		}
	}
}
