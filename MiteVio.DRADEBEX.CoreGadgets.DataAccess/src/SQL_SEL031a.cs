using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {


	#region SQL_SEL031a

	/// <summary>
	/// 出力対象データの存在の確認
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL031a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL031aUnit> {
    
		private SQL_SEL031aUnit[] itemsField;
		private SQL_SEL031aParameters parameters;

		protected DataSet resultSet;
    
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL031aUnit[] Items {
			get { return itemsField; }
			set { itemsField = value; }
		}

		/// <summary>
		/// 識別子
		/// </summary>
		public override string Id { get { return "SQL_SEL031a"; } }

		/// <summary>
		/// クエリ
		/// </summary>
		public override string Query { get {
			return "SELECT COUNT(*) AS CNT FROM TBL_RESULT_SIGI AS TRS WHERE TRS.TAIKAINO = @TAIKAINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO"; } }


		public SQL_SEL031aParameters Parameters {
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
		public SQL_SEL031aUnit this[int index] { get { return Items[index]; } }

		/// <summary>
		/// 配列からの反復子を返す
		/// </summary>
		System.Collections.Generic.IEnumerator<SQL_SEL031aUnit> System.Collections.Generic.IEnumerable<SQL_SEL031aUnit>.GetEnumerator() {
			foreach (SQL_SEL031aUnit item in Items)
				yield return item;
		}

		/// <summary>
		/// 配列からの反復子を返す
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL031aUnit>)this).GetEnumerator();
		}
		#endregion


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SQL_SEL031a(SQL_SEL031aParameters parameters) {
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
				

				mysqlDataAdapter.Fill(resultSet);

				List<SQL_SEL031aUnit> queryEvalUnitList = new List<SQL_SEL031aUnit>();

				if (resultSet.Tables.Count > 0) {

					SQL_SEL031aUnit queryEvalUnit;
					foreach (DataRow dr in resultSet.Tables[0].Rows) {

						queryEvalUnit = new SQL_SEL031aUnit();
						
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
	public class SQL_SEL031aUnit {
    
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
