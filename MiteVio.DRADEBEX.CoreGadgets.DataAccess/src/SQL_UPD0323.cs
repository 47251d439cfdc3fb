/*
 * Resets the ranking of one round in TBL_RESULT, keyed by TAIKAINO, KYOGINO, SUBNO and ROUNDNO.
 * ExecuteQuery binds the four ints from SQL_UPD0323Parameters and returns how many rows changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0323
	/// </summary>
	public class SQL_UPD0323 : QueryEvaluator
	{
		private SQL_UPD0323Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0323";  } }
		public override string    Query
		{
			get
			{
				// Only rows with RANK above 0 are touched. Each of them gets RANK 0, and PLUS is
				// set to 0 only where it was 2. Example: (PLUS 2, RANK 3) becomes (0, 0), and
				// (PLUS 1, RANK 5) becomes (1, 0). A row already at RANK 0 is left as it is and is
				// not counted.
				return "UPDATE TBL_RESULT SET PLUS = CASE WHEN PLUS = 2 THEN 0 ELSE PLUS END , RANK = 0 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND RANK > 0";
			}
		}
		
		public SQL_UPD0323Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0323( SQL_UPD0323Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
	        try
	        {
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				

				SqlParameterCollection cols = cmd.Parameters;
				// No value here can be NULL; unset key fields are sent as 0.
				cols.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				
				cols.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				
				cols.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				
				cols.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
				

				
				// A second call on the same round finds no RANK above 0, changes nothing and
				// returns 0.
				return cmd.ExecuteNonQuery();
	        }
	        catch ( Exception e )
	        {
	            throw;
	        }
		}
	}

    /// <summary>
	/// SQL_UPD0323で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0323Parameters
	{
		private int TAIKAINO_;
		/// <summary>
		/// 大会NO
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		
		private int KYOGINO_;
		/// <summary>
		/// 競技NO
		/// </summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		
		private int SUBNO_;
		/// <summary>
		/// サブNO
		/// </summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		
		private int ROUNDNO_;
		/// <summary>
		/// ラウンドNO
		/// </summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		
		public SQL_UPD0323Parameters()
		{
		}
	}
}
