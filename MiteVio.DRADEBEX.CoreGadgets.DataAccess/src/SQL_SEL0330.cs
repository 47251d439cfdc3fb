using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {


	#region SQL_SEL0330

	/// <summary>
	/// 試技順データの件数を取得
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0330 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0330Unit> {
    
		private SQL_SEL0330Unit[] itemsField;
		private SQL_SEL0330Parameters parameters;

		protected DataSet resultSet;
    
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0330Unit[] Items {
			get { return itemsField; }
			set { itemsField = value; }
		}

		/// <summary>
		/// 識別子
		/// </summary>
		public override string Id { get { return "SQL_SEL0330"; } }

		/// <summary>
		/// クエリ
		/// </summary>
		public override string Query { get {
			return "SELECT COUNT(*) AS CNT FROM TBL_ORDER AS TOR WHERE TOR.TAIKAINO = @TAIKAINO AND TOR.KYOGINO = @KYOGINO AND TOR.SUBNO = @SUBNO AND TOR.ROUNDNO = @ROUNDNO AND TOR.KUMINO = @KUMINO"; } }


		public SQL_SEL0330Parameters Parameters {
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
		public SQL_SEL0330Unit this[int index] { get { return Items[index]; } }

		/// <summary>
		/// 配列からの反復子を返す
		/// </summary>
		System.Collections.Generic.IEnumerator<SQL_SEL0330Unit> System.Collections.Generic.IEnumerable<SQL_SEL0330Unit>.GetEnumerator() {
			foreach (SQL_SEL0330Unit item in Items)
				yield return item;
		}

		/// <summary>
		/// 配列からの反復子を返す
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0330Unit>)this).GetEnumerator();
		}
		#endregion


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SQL_SEL0330(SQL_SEL0330Parameters parameters) {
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

				List<SQL_SEL0330Unit> queryEvalUnitList = new List<SQL_SEL0330Unit>();

				if (resultSet.Tables.Count > 0) {

					SQL_SEL0330Unit queryEvalUnit;
					foreach (DataRow dr in resultSet.Tables[0].Rows) {

						queryEvalUnit = new SQL_SEL0330Unit();
						
						queryEvalUnitList.Add(queryEvalUnit);

						queryEvalUnit.CNT = ConvertToInt32(dr["CNT"]);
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0330Unit {
    
		private int cNTField;
		
		private bool cNTFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CNT {
			get {
				return this.cNTField;
			}
			set {
				this.cNTField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CNTSpecified {
			get {
				return this.cNTFieldSpecified;
			}
			set {
				this.cNTFieldSpecified = value;
			}
		}
	}
}
