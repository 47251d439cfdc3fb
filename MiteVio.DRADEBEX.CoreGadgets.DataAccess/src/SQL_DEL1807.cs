using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{ 
	/// <summary>
	/// 連続スケジュール個別種目削除クエリー
	/// </summary>
	public class SQL_DEL1807 : QueryEvaluator
	{
		/// <summary>
		/// 実行クラス定数
		/// </summary>
		private SQL_DEL1807Parameters parameters;

		///<summary>
		/// QueryEvaluator.Id をオーバーライドします
		/// 識別コードを返します
		/// </summary>
		public override string Id
		{ 
			get { return "SQL_DEL1807"; }
		}

		///<summary>
		/// QueryEvaluator.Query をオーバーライドします
		/// クエリの実行文を返します
		/// </summary>
		public override string Query
		{ 
			// All three keys must match, so the delete touches only one checkpoint of one category
			// in one meet.
			get { return "DELETE FROM TBL_RSYUKEI_KOBETU WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO AND KANMONNO = @KANMONNO"; }
		}

		///<summary>
		/// 実行クラスプロパティ - プロパティの説明
		/// </summary>
		public SQL_DEL1807Parameters Parameters
		{ 
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		///<summary>
		///	SQL_DEL1807 のデフォルトコンストラクタ
		///	クエリと接続情報のみで実行を行うときに使ってください
		///</summary>
		public SQL_DEL1807( SQL_DEL1807Parameters parameters )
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
				// Plain ints, never NULL; each unset value is 0, and a 0 key matches only rows
				// stored with 0.
				parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameterCollection.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = this.parameters.CATEGORYNO;
				parameterCollection.Add("@KANMONNO", System.Data.SqlDbType.Int).Value = this.parameters.KANMONNO;

				// Rows removed; 0 when the combination does not exist.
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
	///	連続スケジュール個別種目削除クエリーパラメーター
	///</summary>
	public class SQL_DEL1807Parameters
	{ 
		///<summary>
		///大会№
		///</summary>
		private int TAIKAINO_; 


		///<summary>
		///カテゴリーNo
		///</summary>
		private int CATEGORYNO_; 


		///<summary>
		///関門No
		///</summary>
		private int KANMONNO_; 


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

		///<summary>
		///カテゴリーNo
		///</summary>
		public int CATEGORYNO
		{
			get
			{
				return this.CATEGORYNO_;
			}
			set
			{
				this.CATEGORYNO_=value;
			}
		}

		///<summary>
		///関門No
		///</summary>
		public int KANMONNO
		{
			get
			{
				return this.KANMONNO_;
			}
			set
			{
				this.KANMONNO_=value;
			}
		}
	}
}
