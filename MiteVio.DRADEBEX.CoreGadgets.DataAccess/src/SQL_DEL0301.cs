/*
 * Deletes from TBL_LANE every row of one group, identified by TAIKAINO, KYOGINO, SUBNO, ROUNDNO
 * and KUMINO. SQL_DEL0301Parameters carries those five ints, and SQL_DEL0301 binds them as SQL
 * parameters when ExecuteQuery runs. LANE is not part of the filter, so all lanes of the group are
 * removed at once; a group with eight lane rows returns 8.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリクラス	SQL_DEL0301
	/// </summary>
	/// <remarks>
	/// レーン情報削除用SQLです
	/// 特定の組のレーン情報をTBL_LANEから削除します
	/// </remarks>
	public class SQL_DEL0301 : QueryEvaluator
	{
		/// <summary>
		/// This field is read only at execution time, so a value assigned through Parameters after
		/// construction replaces the one passed to the constructor. If it is null, ExecuteQuery
		/// throws when it reads the first value.
		/// </summary>
		private SQL_DEL0301Parameters parameters;
		/// <summary>
		/// ＩＤ
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL0301"; }
		}
		/// <summary>
		/// クエリ文字列
		/// </summary>
		public override string Query
		{
			get
			{
				return "DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
		/// <summary>
		/// SQL_DEL0301Parameters インスタンス
		/// </summary>
		public SQL_DEL0301Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		/// <summary>
		/// SQL_DEL0301 コンストラクタ
		/// </summary>
		/// <param name="parameters"></param>
		public SQL_DEL0301(SQL_DEL0301Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// クエリ実行
		/// </summary>
		/// <returns></returns>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				// This local hides the field of the same name, so the lines that add values must
				// keep this.parameters, or they would refer to the collection.
				SqlParameterCollection parameters = sqlCommand.Parameters;

				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

				// Once the foreign key added by SQL_ART0109 exists, this delete fails while
				// TBL_RESULT_SENSYUTU still has rows for any of these lanes, because that
				// constraint declares no cascade.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// SQL_DEL0301 パラメータクラス
	/// </summary>
	public class SQL_DEL0301Parameters
	{
		/// <summary>
		/// The fields default to 0, so a property the caller never sets matches rows whose column
		/// holds 0 and raises no error.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		
		/// <summary>
		/// 大会ＮＯ
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		/// <summary>
		/// 競技ＮＯ
		/// </summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		/// <summary>
		/// サブＮＯ
		/// </summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		/// <summary>
		/// ラウンドＮＯ
		/// </summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		/// <summary>
		/// 組ＮＯ
		/// </summary>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
	}
}
