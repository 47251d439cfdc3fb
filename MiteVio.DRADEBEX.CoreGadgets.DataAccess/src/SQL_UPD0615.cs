/*
 * Sets only the EXTEND5 text column of one TBL_RESULT row, keyed by TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO, KUMINO and LANE. KIROKU, JYUNI and the row's other columns are left as they are. The
 * values come from SQL_UPD0615Parameters, and the UPDATE runs on the inherited Connection and
 * Transaction, returning the changed row count.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	
	public class SQL_UPD0615 : QueryEvaluator
	{
		private SQL_UPD0615Parameters parameters;
		
		public override string Id
		{
			get 
			{
				return "SQL_UPD0615";
			}
		}
		
		public override string Query
		{
			get
			{
				return "UPDATE TBL_RESULT SET EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
		
		public SQL_UPD0615Parameters Parameters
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
		
		public SQL_UPD0615(SQL_UPD0615Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery()
		{
			try
			{
					SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
					SqlParameterCollection localparams = cmd.Parameters;
					// A null EXTEND5 is sent as DBNull and clears the column. Any non-null string,
					// an empty one included, is stored as given.
					if (parameters.EXTEND5 != null) {
						localparams.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5;
					}
					else {
						localparams.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value;
					}
					// These keys are the same six columns that SQL_UPD0604 uses, so given the same
					// six values both evaluators address the same TBL_RESULT row.
					localparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
					localparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
					localparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
					localparams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
					localparams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
					localparams.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
					// Returns 0 when no row matches all six keys.
					return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
	}
	

	
	public class SQL_UPD0615Parameters
	{
		/// <summary>
		/// EXTEND5 is the only nullable field; the six keys are ints that default to 0.
		/// </summary>
		private string EXTEND5_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		
		public string EXTEND5
		{
			get
			{
				return EXTEND5_;
			}
			set
			{
				EXTEND5_ = value;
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
	
		public int LANE
		{
			get
			{
				return LANE_;
			}
			set
			{
				LANE_ = value;
			}
		}
	}
}
