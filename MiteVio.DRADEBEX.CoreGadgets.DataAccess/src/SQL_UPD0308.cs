/*
 * Copies the round settings stored under one round number onto another round number with the same
 * TAIKAINO, KYOGINO and SUBNO in TBL_ROUND. SQL_UPD0308 holds a SQL_UPD0308Parameters object and
 * binds its five integers to the command. It runs the command on the Connection and Transaction it
 * inherits from QueryEvaluator and returns the affected row count. The source row is only read,
 * and the key columns of the target row are not changed.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	
	public class SQL_UPD0308 : QueryEvaluator
	{
		private SQL_UPD0308Parameters parameters;
		
		public override string Id
		{
			get 
			{
				return "SQL_UPD0308";
			}
		}
		
		public override string Query
		{
			get
			{
				// Each of the sixteen SET columns takes its value from a scalar subquery on R2
				// that selects the @ROUNDNO_OLD row. Example: OLD 1 and NEW 2 make round 2 a copy
				// of round 1's settings and leave round 1 as it is. If no round 1 row exists,
				// every subquery yields NULL, so all sixteen columns of round 2 become NULL. SQL
				// Server raises an error if a subquery returns more than one row.
				return "UPDATE TBL_ROUND SET ROUNDMEI = (SELECT R2.ROUNDMEI FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), KUMISUU = (SELECT R2.KUMISUU FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), KUMINONINZUU = (SELECT R2.KUMINONINZUU FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), HIDUKE = (SELECT R2.HIDUKE FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), KAISI = (SELECT R2.KAISI FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), SYOSYU = (SELECT R2.SYOSYU FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), TYAKUDORI = (SELECT R2.TYAKUDORI FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), PLUS = (SELECT R2.PLUS FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), BASYO = (SELECT R2.BASYO FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), TUKAKIROKU = (SELECT R2.TUKAKIROKU FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), KUMIWAKEFLG = (SELECT R2.KUMIWAKEFLG FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), ROLLCALLFLG = (SELECT R2.ROLLCALLFLG FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), KYOGIFLG = (SELECT R2.KYOGIFLG FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), HOST = (SELECT R2.HOST FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), KAISILANE = (SELECT R2.KAISILANE FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD), LANESUU = (SELECT R2.LANESUU FROM TBL_ROUND AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD) WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_NEW";
			}
		}
		
		public SQL_UPD0308Parameters Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}
		
		/// <summary>
		/// The argument is stored without a null check, and ExecuteQuery reads it without one too,
		/// so a null here surfaces there as a NullReferenceException.
		/// </summary>
		public SQL_UPD0308(SQL_UPD0308Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery()
		{
			try
			{
					// The command is enlisted in the inherited Transaction, so the copy takes
					// effect only under whatever commit or rollback is applied to that
					// transaction.
					SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
					SqlParameterCollection localparams = cmd.Parameters;
					localparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
					localparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
					localparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
					localparams.Add("@ROUNDNO_OLD", SqlDbType.Int).Value = parameters.ROUNDNO_OLD;
					localparams.Add("@ROUNDNO_NEW", SqlDbType.Int).Value = parameters.ROUNDNO_NEW;
					// Returns the number of target rows changed, which is 0 when no row matches
					// the @ROUNDNO_NEW key.
					return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows the exception unchanged, keeping its stack trace; nothing is logged or
				// rolled back here.
				throw;
			}
		}
	}
	

	
	public class SQL_UPD0308Parameters
	{
		/// <summary>
		/// All five keys are plain ints, so any key that is never set stays 0, and the query then
		/// matches rows whose column holds 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_OLD_;
		private int ROUNDNO_NEW_;
		
		public int TAIKAINO
		{
			get
			{
				return TAIKAINO_;
			}
			set
			{
				TAIKAINO_ = value;
			}
		}
	
		public int KYOGINO
		{
			get
			{
				return KYOGINO_;
			}
			set
			{
				KYOGINO_ = value;
			}
		}
	
		public int SUBNO
		{
			get
			{
				return SUBNO_;
			}
			set
			{
				SUBNO_ = value;
			}
		}
	
		public int ROUNDNO_OLD
		{
			get
			{
				return ROUNDNO_OLD_;
			}
			set
			{
				ROUNDNO_OLD_ = value;
			}
		}
	
		public int ROUNDNO_NEW
		{
			get
			{
				return ROUNDNO_NEW_;
			}
			set
			{
				ROUNDNO_NEW_ = value;
			}
		}
	}
}
