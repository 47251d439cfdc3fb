using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{ 
	/// <summary>
	/// 印刷指示台帳削除クエリー
	/// </summary>
	public class SQL_DELf001 : QueryEvaluator
	{
		/// <summary>
		/// 実行クラス定数
		/// </summary>
		private SQL_DELf001Parameters parameters;

		///<summary>
		/// QueryEvaluator.Id をオーバーライドします
		/// 識別コードを返します
		/// </summary>
		public override string Id
		{ 
			get { return "SQL_DELf001"; }
		}

		///<summary>
		/// QueryEvaluator.Query をオーバーライドします
		/// クエリの実行文を返します
		/// </summary>
		public override string Query
		{ 
			// Rows are matched with "=", and in SQL a comparison with NULL never holds. A null
			// STATUS therefore deletes nothing, not the rows whose STATUS is NULL.
			get { return "DELETE FROM TBL_PRINT WHERE STATUS = @STATUS"; }
		}

		///<summary>
		/// 実行クラスプロパティ - プロパティの説明
		/// </summary>
		public SQL_DELf001Parameters Parameters
		{ 
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		///<summary>
		///	SQL_DELf001 のデフォルトコンストラクタ
		///	クエリと接続情報のみで実行を行うときに使ってください
		///</summary>
		public SQL_DELf001( SQL_DELf001Parameters parameters )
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
				// Sends DBNull when STATUS has no value; by the rule above such a call always
				// returns 0.
				if( this.parameters.STATUS != null )
				{
					parameterCollection.Add("@STATUS", System.Data.SqlDbType.Int).Value = this.parameters.STATUS;
				}
				else
				{
					parameterCollection.Add("@STATUS", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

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
	///	印刷指示台帳削除クエリーパラメーター
	///</summary>
	public class SQL_DELf001Parameters
	{ 
		///<summary>
		///Status
		///</summary>
		private System.Nullable<int> STATUS_; 


		///<summary>
		///Status
		///</summary>
		public System.Nullable<int> STATUS
		{
			get
			{
				return this.STATUS_;
			}
			set
			{
				this.STATUS_=value;
			}
		}
	}
}
