using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{ 
	/// <summary>
	/// オペレート使用台帳削除クエリー
	/// </summary>
	public class SQL_DELf111 : QueryEvaluator
	{
		/// <summary>
		/// 実行クラス定数
		/// </summary>
		private SQL_DELf111Parameters parameters;

		///<summary>
		/// QueryEvaluator.Id をオーバーライドします
		/// 識別コードを返します
		/// </summary>
		public override string Id
		{ 
			get { return "SQL_DELf111"; }
		}

		///<summary>
		/// QueryEvaluator.Query をオーバーライドします
		/// クエリの実行文を返します
		/// </summary>
		public override string Query
		{ 
			// Removes every TBL_OPERATE row of the given meet; no other condition narrows it.
			get { return "DELETE FROM TBL_OPERATE WHERE TAIKAINO = @TAIKAINO"; }
		}

		///<summary>
		/// 実行クラスプロパティ - プロパティの説明
		/// </summary>
		public SQL_DELf111Parameters Parameters
		{ 
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		///<summary>
		///	SQL_DELf111 のデフォルトコンストラクタ
		///	クエリと接続情報のみで実行を行うときに使ってください
		///</summary>
		public SQL_DELf111( SQL_DELf111Parameters parameters )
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
				// TAIKAINO is a plain int, so an unset value deletes the rows of meet 0.
				parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

				// The count is the number of rows deleted; 0 when the meet has none, which is not
				// an error.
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
	///	オペレート使用台帳削除クエリーパラメーター
	///</summary>
	public class SQL_DELf111Parameters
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
