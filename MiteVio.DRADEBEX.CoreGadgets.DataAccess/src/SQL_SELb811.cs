using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Itemインデクサの書き換えに伴い、呼出し側のコードも書き換えてください。書き換える際は、<see cref="SQL_SELb811Unit"/>型を利用してください。
	/// <example>
	/// 修正前のコード：
	/// <code>
	/// IEnumerable&lt;DataRow&gt; items = tbl_yoku5308Controller.Items;
	/// foreach(DataRow item in items)
	/// {
	/// 	int num = QueryEvaluator.ConvertToInt32(dataRow[&quot;num&quot;]);
	/// 	string str = QueryEvaluator.ConvertToString(dataRow[&quot;str&quot;]);
	/// }
	/// </code>
	/// <para></para>
	/// 修正後のコード：
	/// <code>
	/// class SQL_SELb811Unit
	/// {
	/// 	int num;
	/// 	string str;
	/// }
	/// 
	/// IEnumerable&lt;SQL_SELb811Unit&gt; SQL_SELb811s = tbl_yoku5308Controller;
	/// foreach(SQL_SELb811Unit SQL_SELb811 in SQL_SELb811s)
	/// {
	/// 	int num = SQL_SELb811.num;
	/// 	string str = SQL_SELb811.str;
	/// }
	/// </code>
	/// </example>
	/// </summary>
	/// <summary><pre>
	/// SELECT KKUK.TAIKAINO, KKUK.KYOGINO, KKUK.KYOGISYANO, KM.ID, KKUK.SYUMOKUNO, SM.SYUMOKUMEI, KKUK.KIROKU, KKUK.KIROKUFLG, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU AS KKUK LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = KKUK.TAIKAINO AND KG.KYOGINO = KKUK.KYOGINO LEFT JOIN TBL_KONSEI_MASTER AS KM ON KM.SYUMOKUNO = KG.SYUMOKUNO AND KM.KONSEINO = KKUK.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KM.KONSEINO WHERE KKUK.TAIKAINO = @TAIKAINO AND KKUK.KYOGINO = @KYOGINO ORDER BY KKUK.KYOGINO, KM.ID, KKUK.KYOGISYANO
	/// 
	/// **********************************************
	/// 
	/// (Query Details)<br/>
	/// * Item Name:           SQL_SELb811<br/>
	/// * Created Date:        2016-10-19 21:15:13<br/>
	/// * Connection String:   AP16ALTOSDTTNDWA_ConnectionString<br/>
	/// * Connection Instance: 1<br/>
	/// </pre></summary>
	[SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELb811 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb811Unit>
	{
		private SQL_SELb811Parameters parameters;
		protected DataSet resultSet;
		
		private SQL_SELb811Unit[] itemsField;
		
		public override string Id
		{
			get
			{
				return "SQL_SELb811";
			}
		}
		
		public override string Query
		{
			get
			{
				return "SELECT KKUK.TAIKAINO, KKUK.KYOGINO, KKUK.KYOGISYANO, KM.ID, KKUK.SYUMOKUNO, SM.SYUMOKUMEI, KKUK.KIROKU, KKUK.KIROKUFLG, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU AS KKUK LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = KKUK.TAIKAINO AND KG.KYOGINO = KKUK.KYOGINO LEFT JOIN TBL_KONSEI_MASTER AS KM ON KM.SYUMOKUNO = KG.SYUMOKUNO AND KM.KONSEINO = KKUK.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KM.KONSEINO WHERE KKUK.TAIKAINO = @TAIKAINO AND KKUK.KYOGINO = @KYOGINO ORDER BY KKUK.KYOGINO, KM.ID, KKUK.KYOGISYANO";
			}
		}
		
		/// <summary>
		/// クエリに利用するパラメータをセットします
		/// </summary>
		public SQL_SELb811Parameters Parameters
		{
			get
			{
				return parameters;
			}
			set
			{
				parameters = value;
			}
		}
		
		/// <summary>
		/// 問い合わせ結果のリストです
		/// </summary>
		public DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}
		
		/// <summary>
		/// インデクサ
		/// </summary>
		public SQL_SELb811Unit this[int index]
		{
			get
			{
				return Items[index];
			}
		}
		
		/// <summary>
		/// IEnumerable&lt;SQL_SELb811Unit&gt;のインターフェース実装メソッドです
		/// </summary>
		System.Collections.Generic.IEnumerator<SQL_SELb811Unit> System.Collections.Generic.IEnumerable<SQL_SELb811Unit>.GetEnumerator()
		{
			foreach (SQL_SELb811Unit item in Items)
			{
				yield return item;
			}
		}

		/// <summary>
		/// IEnumerableのインターフェース実装メソッドです
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SELb811Unit>)this).GetEnumerator();
		}
		
		/// <summary>
		/// クエリを実行する前に、必ずこの<see cref="SQL_SELb811"/>のコンストラクタを利用し、必要なパラメータを指定してください。
		/// </summary>
		/// <param name="parameters">
		/// クエリに利用するパラメータをセットします
		/// </param>
		/// <example>
		/// クエリを実行する際は、単なるSelectのみ行うために、trans/@try節は省略可能です。
		/// <code>
		/// // はじめに、接続文字列に合わせて、SqlConnectionインスタンスを生成します。
		/// using(SqlConnection conn1 = new SqlConnection(AP16ALTOSDTTNDWA_ConnectionString))
		/// {
		/// 	//　パラメータを指定して、<see cref="SQL_SELb811"/>のインスタンスを生成します。
		/// 	SQL_SELb811 obj = new SQL_SELb811(parameters){
		/// 		Connection = conn1;
		/// 	};
		/// 	
		/// 	try
		/// 	{
		/// 		// (DataBaseAccessor)クエリを実行するメソッド
		/// 		obj.ExecuteQuery();
		/// 	}
		/// 	catch(Exception ex)
		/// 	{
		/// 		// (ApplicationUtil)SQLにまつわる、RecordLockExceptionとNoDataExceptionの例外処理の簡易実装メソッド/
		/// 		// (柔軟な処理を行いたい場合は catch ブロックで分岐してください)
		/// 		ApplicationUtil.ShowSQLException(ex, obj);
		/// 		return;
		/// 	}
		/// 	
		/// 	// (結果の取得)
		/// 	// Iterator loop（全ループ　Iterate）
		/// 	foreach (DataRow dataRow in obj.ResultSet.Tables[0]) // 帰ってくるテーブルは0から始まります。
		/// 	{
		/// 		int num = QueryEvaluator.ConvertToInt32(dataRow[&quot;num&quot;]);
		/// 		string str = QueryEvaluator.ConvertToString(dataRow[&quot;str&quot;]);
		/// 		Console.WriteLine(&quot;{0}: {1}&quot;, num, str);
		/// 	}
		/// 	
		/// 	// (Note)DataTableのクラスプロパティも利用できます。
		/// 	// DataTable tbl = obj.ResultSet.Tables[0];
		/// 	// tbl.Rows.Count;
		/// }
		/// </code>
		/// <para></para>
		/// クエリ中のselect文を複数行った場合は、strings[1], strings[2] ... strings[n] で操作できます。
		/// </example>
		public SQL_SELb811(SQL_SELb811Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		/// <summary>
		/// クエリを実行します
		/// </summary>
		/// <returns> result </returns>
		/// <exception cref="Exception"> 例外 </exception>
		public override int ExecuteQuery()
		{
			resultSet = new System.Data.DataSet();
			
			try
			{
				// (DBアクセス) アダプター, コマンド, (パラメータ)宣言
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				System.Data.SqlClient.SqlParameterCollection paramters = command.Parameters;
				
				// (パラメータの格納)
				paramters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				// (docurl)https://msdn.microsoft.com/ja-jp/library/35cf856g(v=vs.110).aspx
				
				// 因みに、パラメータの追加は影響を及ぼしません・・・Executeメソッドの前に呼ばれていればね…。
				paramters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				// (docurl)https://msdn.microsoft.com/ja-jp/library/35cf856g(v=vs.110).aspx
				
				// 因みに、パラメータの追加は影響を及ぼしません・・・Executeメソッドの前に呼ばれていればね…。
				adapter.Fill(resultSet);
				
				// (配列を作成)
				List<SQL_SELb811Unit> SQL_SELb811Items = new List<SQL_SELb811Unit>();
	
				if(resultSet.Tables.Count > 0)
				{
					// Iterator loop（全ループ　Iterate）
					foreach (DataRow dataRow in resultSet.Tables[0].Rows) // 帰ってくるテーブルは0から始まります。
					{
						var SQL_SELb811 = new SQL_SELb811Unit();
						SQL_SELb811Items.Add(SQL_SELb811);
			
						SQL_SELb811.TAIKAINO = QueryEvaluator.ConvertToInt32(dataRow["TAIKAINO"]);SQL_SELb811.KYOGINO = QueryEvaluator.ConvertToInt32(dataRow["KYOGINO"]);SQL_SELb811.KYOGISYANO = QueryEvaluator.ConvertToInt32(dataRow["KYOGISYANO"]);SQL_SELb811.ID = QueryEvaluator.ConvertToInt32(dataRow["ID"]);SQL_SELb811.SYUMOKUNO = QueryEvaluator.ConvertToInt32(dataRow["SYUMOKUNO"]);SQL_SELb811.SYUMOKUMEI = QueryEvaluator.ConvertToString(dataRow["SYUMOKUMEI"]);SQL_SELb811.KIROKU = QueryEvaluator.ConvertToDecimal(dataRow["KIROKU"]);SQL_SELb811.KIROKUFLG = QueryEvaluator.ConvertToInt32(dataRow["KIROKUFLG"]);SQL_SELb811.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(dataRow["KIROKUKUBUN"]);SQL_SELb811.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(dataRow["SYUMOKUKUBUN"]);
					}
					// (配列を返す) ※Querying方の場合は、Getterのみです。
					Items = SQL_SELb811Items.ToArray();
				}
				return 0;
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb811Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	/// <summary>
	/// クエリで使われるパラメータを指定してください。
	/// </summary>
	public class SQL_SELb811Parameters
	{
		private System.Int32 TAIKAINO_;
		private System.Int32 KYOGINO_;
		
		public System.Int32 TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public System.Int32 KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
	}
}
