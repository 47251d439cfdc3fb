using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{ 
	/// <summary>
	/// 選手外部情報適用台帳削除クエリー
	/// </summary>
	public class SQL_DEL1906 : QueryEvaluator
	{
		/// <summary>
		/// 実行クラス定数
		/// </summary>
		private SQL_DEL1906Parameters parameters;

		///<summary>
		/// QueryEvaluator.Id をオーバーライドします
		/// 識別コードを返します
		/// </summary>
		public override string Id
		{ 
			get { return "SQL_DEL1906"; }
		}

		///<summary>
		/// QueryEvaluator.Query をオーバーライドします
		/// クエリの実行文を返します
		/// </summary>
		public override string Query
		{ 
			// Deletes every extended-data row of the given meet in TBL_SANKAKYOGI_EXTE.
			get { return "DELETE FROM TBL_SANKAKYOGI_EXTE WHERE TAIKAINO = @TAIKAINO"; }
		}

		///<summary>
		/// 実行クラスプロパティ - プロパティの説明
		/// </summary>
		public SQL_DEL1906Parameters Parameters
		{ 
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		///<summary>
		///	SQL_DEL1906 のデフォルトコンストラクタ
		///	クエリと接続情報のみで実行を行うときに使ってください
		///</summary>
		public SQL_DEL1906( SQL_DEL1906Parameters parameters )
		{
			this.parameters = parameters;
		}
		
		///<summary>
		/// クエリを実行します
		/// </summary>
		/// <returns>クエリの実行結果</returns>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction );
				SqlParameterCollection parameterCollection = cmd.Parameters;
				// Always sent; 0 when unset, which targets meet 0.
				parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

				// Number of rows removed; 0 when none matched.
				int retVal = cmd.ExecuteNonQuery();

				return retVal;
			}
			catch(Exception)
			{
				throw;
			}
		}

	}

	///<summary>
	///	選手外部情報適用台帳削除クエリーパラメーター
	///</summary>
	public class SQL_DEL1906Parameters
	{ 
		///<summary>
		///大会№
		///</summary>
		private int TAIKAINO_; 


		///<summary>
		///大会№
		///</summary>
		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_=value;
			}
		}
	}
}
