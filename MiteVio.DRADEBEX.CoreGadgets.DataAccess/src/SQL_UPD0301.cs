/*
 * Sets the KUMIWAKEFLG and HOST columns of one TBL_ROUND row, addressed by TAIKAINO, KYOGINO,
 * SUBNO and ROUNDNO. ExecuteQuery turns the held SQL_UPD0301Parameters into command parameters and
 * runs the command on the inherited Connection and Transaction. A null flag or host is sent as
 * DBNull.Value. It returns the row count from ExecuteNonQuery, which is 0 when no round has that
 * four-part key.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0301
	///  ラウンド情報更新
	/// </summary>
	public class SQL_UPD0301 : QueryEvaluator
	{
		private SQL_UPD0301Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0301";  } }
		public override string    Query
		{
			get
			{
				return "UPDATE TBL_ROUND SET KUMIWAKEFLG = @KUMIWAKEFLG, HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
		
		public SQL_UPD0301Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0301( SQL_UPD0301Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
	        try
	        {
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				

				SqlParameterCollection cols = cmd.Parameters;
				// KUMIWAKEFLG is int?, so null writes SQL NULL. Any integer value is passed
				// through without a range check.
				if ( parameters.KUMIWAKEFLG != null )
				{
					cols.Add( "@KUMIWAKEFLG", SqlDbType.Int ).Value = parameters.KUMIWAKEFLG;
				}
				else
				{
					cols.Add( "@KUMIWAKEFLG", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				if ( parameters.HOST != null )
				{
					cols.Add( "@HOST", SqlDbType.VarChar ).Value = parameters.HOST;
				}
				else
				{
					cols.Add( "@HOST", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
			    // All four key parts are non-nullable ints and are always bound. A key part left
			    // unset is 0; for example, an unset ROUNDNO targets round 0 only.
			    cols.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				
				cols.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				
				cols.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
				
				cols.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
				

				
				return cmd.ExecuteNonQuery();
	        }
	        catch ( Exception e )
	        {
	            throw;
	        }
		}
	}

    /// <summary>
	/// SQL_UPD0301で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0301Parameters
	{
		/// <summary>
		/// This field is nullable so the flag can be cleared to SQL NULL instead of holding a
		/// number.
		/// </summary>
		private int? KUMIWAKEFLG_;
		/// <summary>
		/// 組分けフラグ
		/// </summary>
		public int? KUMIWAKEFLG
		{
			get { return KUMIWAKEFLG_; }
			set { KUMIWAKEFLG_ = value; }
		}
		
		private string HOST_;
		/// <summary>
		/// HOST
		/// </summary>
		public string HOST
		{
			get { return HOST_; }
			set { HOST_ = value; }
		}
		
		/// <summary>
		/// The key fields from here on are used only in the WHERE clause.
		/// </summary>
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
		
		public SQL_UPD0301Parameters()
		{
		}
	}
}
