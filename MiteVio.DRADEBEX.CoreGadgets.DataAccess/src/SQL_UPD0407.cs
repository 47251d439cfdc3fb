/*
 * Sets or clears ROLLCALLFLG on one TBL_KUMI row, identified by TAIKAINO, KYOGINO, SUBNO, ROUNDNO
 * and KUMINO. It follows the same pattern as the other evaluators here: it binds the parameter
 * object's values and executes on the inherited Connection and Transaction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	
	public class SQL_UPD0407 : QueryEvaluator
	{
		private SQL_UPD0407Parameters parameters;
		
		public override string Id
		{
			get 
			{
				return "SQL_UPD0407";
			}
		}
		
		public override string Query
		{
			get
			{
				return "UPDATE TBL_KUMI SET ROLLCALLFLG = @ROLLCALLFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
		
		public SQL_UPD0407Parameters Parameters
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
		/// Stores the reference as given. The object is read only when ExecuteQuery runs, so any
		/// change made to it before then is the one that gets used.
		/// </summary>
		public SQL_UPD0407(SQL_UPD0407Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery()
		{
			try
			{
					SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
					SqlParameterCollection localparams = cmd.Parameters;
					// A ROLLCALLFLG without a value is sent as DBNull, so the UPDATE stores NULL
					// rather than skipping the column. For example, a null ROLLCALLFLG with KUMINO
					// 3 blanks the flag of that KUMINO's row.
					if (parameters.ROLLCALLFLG.HasValue) {
						localparams.Add("@ROLLCALLFLG", SqlDbType.Int).Value = parameters.ROLLCALLFLG;
					}
					else {
						localparams.Add("@ROLLCALLFLG", SqlDbType.Int).Value = DBNull.Value;
					}
					localparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
					localparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
					localparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
					localparams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
					localparams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
					// Returns the number of rows changed, which is 0 when no row matches all five
					// keys.
					return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
	}
	

	
	public class SQL_UPD0407Parameters
	{
		/// <summary>
		/// Only ROLLCALLFLG is nullable; the five key fields default to 0 when they are not set.
		/// </summary>
		private int? ROLLCALLFLG_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		
		public int? ROLLCALLFLG
		{
			get
			{
				return ROLLCALLFLG_;
			}
			set
			{
				ROLLCALLFLG_ = value;
			}
		}
	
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
	
		public int ROUNDNO
		{
			get
			{
				return ROUNDNO_;
			}
			set
			{
				ROUNDNO_ = value;
			}
		}
	
		public int KUMINO
		{
			get
			{
				return KUMINO_;
			}
			set
			{
				KUMINO_ = value;
			}
		}
	}
}
