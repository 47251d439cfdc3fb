/*
 * Inserts one TBL_LANE row built from a SQL_INS0307Parameters object. The six int keys, TAIKAINO
 * through LANE, are always bound as values. SYUKKETU and KYOGISYANO are nullable and become SQL
 * NULL when they hold no value. ExecuteQuery creates the command on the inherited Connection and
 * Transaction and returns the affected-row count.
 */
using System.Data.SqlClient;
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// リザルト競技結果削除レーン情報を追加する
	/// </summary>
	public class SQL_INS0307 : QueryEvaluator
	{
		private SQL_INS0307Parameters parameters;
		public override string Id => "SQL_INS0307";
		public override string Query => @"INSERT INTO 
	TBL_LANE (
		TAIKAINO,
		KYOGINO,
		SUBNO,
		ROUNDNO,
		KUMINO,
		LANE,
		SYUKKETU,
		KYOGISYANO
	)VALUES(
		@TAIKAINO,
		@KYOGINO,
		@SUBNO,
		@ROUNDNO,
		@KUMINO,
		@LANE,
		@SYUKKETU,
		@KYOGISYANO
	)
";
		public SQL_INS0307Parameters Parameters
		{
			get => parameters;
			set => parameters = value;
		}

		public SQL_INS0307(SQL_INS0307Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command;
				SqlParameterCollection param;

				command = new SqlCommand(this.Query, this.Connection, this.Transaction);
				param = command.Parameters;

				#region パラメータ
				param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				param.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				// For a Nullable<int>, != null tests HasValue, and boxing a set value gives the
				// parameter a plain int. An empty one is replaced by DBNull.Value, because a null
				// Value would count as an unsupplied parameter and fail the INSERT.
				if (parameters.SYUKKETU!=null)
				{
					param.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = parameters.SYUKKETU;
				}
				else
				{
					param.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.KYOGISYANO!=null)
				{
					param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
				}
				else
				{
					param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				#endregion
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// Holds the values that SQL_INS0307.ExecuteQuery binds. The int properties are 0 if never set,
	/// while the two Nullable&lt;int&gt; properties start with no value and are stored as NULL.
	/// </summary>
	public class SQL_INS0307Parameters
	{
		
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SUBNO_;
		
		private int ROUNDNO_;
		
		private int KUMINO_;
		
		private int LANE_;
		
		/// <summary>
		/// Nullable so the row can be written without this value, in which case ExecuteQuery binds
		/// DBNull.Value.
		/// </summary>
		private System.Nullable<int> SYUKKETU_;
		
		private System.Nullable<int> KYOGISYANO_;

		public int TAIKAINO
		{
			get => TAIKAINO_;
			set => TAIKAINO_ = value;
		}
		public int KYOGINO
		{
			get => KYOGINO_;
			set => KYOGINO_ = value;
		}
		public int SUBNO
		{
			get => SUBNO_;
			set => SUBNO_ = value;
		}
		public int ROUNDNO
		{
			get => ROUNDNO_;
			set => ROUNDNO_ = value;
		}
		public int KUMINO
		{
			get => KUMINO_;
			set => KUMINO_ = value;
		}
		public int LANE
		{
			get => LANE_;
			set => LANE_ = value;
		}
		public System.Nullable<int> SYUKKETU
		{
			get => SYUKKETU_;
			set => SYUKKETU_ = value;
		}
		public System.Nullable<int> KYOGISYANO
		{
			get => KYOGISYANO_;
			set => KYOGISYANO_ = value;
		}
	}
}
