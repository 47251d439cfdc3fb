/*
 * Copies FURYOKU and ENTRY_TIME for one ID from an old round's TBL_FURYOKU row into the matching
 * row of a new round. Both rows share ID, TAIKAINO, KYOGINO, SUBNO and KUMINO, and differ only in
 * ROUNDNO, given as ROUNDNO_OLD and ROUNDNO_NEW. ExecuteQuery binds the six values, sending
 * nullable ones as DBNull.Value when they are empty. It returns how many new-round rows were
 * updated.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD030d
	///  ラウンド消去時、新規ラウンドの力量・エントリー時間再設定
	/// </summary>
	public class SQL_UPD030d : QueryEvaluator
	{
		private SQL_UPD030dParameters parameters;
		
		public override string    Id        { get { return "SQL_UPD030d";  } }
		public override string    Query
		{
			get
			{
				// Each column comes from its own scalar subquery on the same old-round key. If no
				// old-round row matches, the subquery yields NULL and the new row's value becomes
				// NULL. If more than one matches, SQL Server raises an error and nothing is
				// updated. For example, with ROUNDNO_OLD 1 and ROUNDNO_NEW 2, the round-2 row
				// takes round 1's FURYOKU and ENTRY_TIME.
				return "UPDATE TBL_FURYOKU SET FURYOKU = (SELECT R.FURYOKU FROM TBL_FURYOKU AS R WHERE R.ID = @ID AND R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO_OLD AND R.KUMINO = @KUMINO), ENTRY_TIME = (SELECT R.ENTRY_TIME FROM TBL_FURYOKU AS R WHERE R.ID = @ID AND R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO_OLD AND R.KUMINO = @KUMINO) WHERE ID = @ID AND TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_NEW AND KUMINO = @KUMINO";
			}
		}
		
		public SQL_UPD030dParameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD030d( SQL_UPD030dParameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
	        try
	        {
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				

				SqlParameterCollection cols = cmd.Parameters;
				// ID is a non-nullable int and is bound directly, so unlike the other keys it can
				// never be NULL.
				cols.Add( "@ID", SqlDbType.Int ).Value = parameters.ID;
				
				// A null key part is bound as DBNull.Value. Under SQL Server's default ANSI_NULLS
				// setting, a comparison with NULL is never true, so such a call matches no rows
				// and returns 0.
				if ( parameters.TAIKAINO != null )
				{
					cols.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				}
				else
				{
					cols.Add( "@TAIKAINO", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				if ( parameters.KYOGINO != null )
				{
					cols.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				}
				else
				{
					cols.Add( "@KYOGINO", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				if ( parameters.SUBNO != null )
				{
					cols.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				}
				else
				{
					cols.Add( "@SUBNO", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				// ROUNDNO_OLD picks the source row inside both subqueries, and ROUNDNO_NEW, bound
				// last, picks the row being written. Swapping the two copies in the other
				// direction.
				if ( parameters.ROUNDNO_OLD != null )
				{
					cols.Add( "@ROUNDNO_OLD", SqlDbType.Int ).Value = parameters.ROUNDNO_OLD;
				}
				else
				{
					cols.Add( "@ROUNDNO_OLD", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				if ( parameters.KUMINO != null )
				{
					cols.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
				}
				else
				{
					cols.Add( "@KUMINO", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				if ( parameters.ROUNDNO_NEW != null )
				{
					cols.Add( "@ROUNDNO_NEW", SqlDbType.Int ).Value = parameters.ROUNDNO_NEW;
				}
				else
				{
					cols.Add( "@ROUNDNO_NEW", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				

				
				return cmd.ExecuteNonQuery();
	        }
	        catch ( Exception e )
	        {
	            throw;
	        }
		}
	}

    /// <summary>
	/// SQL_UPD030dで必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD030dParameters
	{
		private int ID_;
		/// <summary>
		/// 選手番号
		/// </summary>
		public int ID
		{
			get { return ID_; }
			set { ID_ = value; }
		}
		
		private int? TAIKAINO_;
		/// <summary>
		/// 大会NO
		/// </summary>
		public int? TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		
		private int? KYOGINO_;
		/// <summary>
		/// 競技NO
		/// </summary>
		public int? KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		
		private int? SUBNO_;
		/// <summary>
		/// サブNO
		/// </summary>
		public int? SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		
		private int? ROUNDNO_OLD_;
		/// <summary>
		/// ラウンドNO
		/// </summary>
		public int? ROUNDNO_OLD
		{
			get { return ROUNDNO_OLD_; }
			set { ROUNDNO_OLD_ = value; }
		}
		
		private int? KUMINO_;
		/// <summary>
		/// 組番号
		/// </summary>
		public int? KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
		
		private int? ROUNDNO_NEW_;
		/// <summary>
		/// ラウンドNO
		/// </summary>
		public int? ROUNDNO_NEW
		{
			get { return ROUNDNO_NEW_; }
			set { ROUNDNO_NEW_ = value; }
		}
		
		public SQL_UPD030dParameters()
		{
		}
	}
}
