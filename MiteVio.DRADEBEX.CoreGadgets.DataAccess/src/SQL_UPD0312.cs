/*
 * Sets only the HOST column of one TBL_ROUND row keyed by TAIKAINO, KYOGINO, SUBNO and ROUNDNO,
 * and leaves KUMIWAKEFLG untouched. ExecuteQuery reads the held SQL_UPD0312Parameters when it
 * runs. It binds HOST as its string or as DBNull.Value, always binds the four key ints, and runs
 * the command on the inherited Connection and Transaction. The return value is the affected-row
 * count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0312
	///  ラウンド情報更新
	/// </summary>
	public class SQL_UPD0312 : QueryEvaluator
	{
		private SQL_UPD0312Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0312";  } }
		public override string    Query
		{
			get
			{
				return "UPDATE TBL_ROUND SET HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
		
		public SQL_UPD0312Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0312( SQL_UPD0312Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
	        try
	        {
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				

				SqlParameterCollection cols = cmd.Parameters;
				// A null HOST clears the column to SQL NULL.
				if ( parameters.HOST != null )
				{
					cols.Add( "@HOST", SqlDbType.VarChar ).Value = parameters.HOST;
				}
				else
				{
					cols.Add( "@HOST", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
			    // Unset key ints are 0 and are sent as 0, so the UPDATE can only hit a row whose
			    // key parts have those values.
			    cols.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				
				cols.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				
				cols.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				
				cols.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
				

				
				// Returns 0 when no round matches the key.
				return cmd.ExecuteNonQuery();
	        }
	        catch ( Exception e )
	        {
	            // Rethrows the exception unchanged.
	            throw;
	        }
		}
	}

    /// <summary>
	/// SQL_UPD0312で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0312Parameters
	{
		/// <summary>
		/// HOST is the only value this update writes. The other fields only select the row.
		/// </summary>
		private string HOST_;
		/// <summary>
		/// HOST
		/// </summary>
		public string HOST
		{
			get { return HOST_; }
			set { HOST_ = value; }
		}
		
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
		
		public SQL_UPD0312Parameters()
		{
		}
	}
}
