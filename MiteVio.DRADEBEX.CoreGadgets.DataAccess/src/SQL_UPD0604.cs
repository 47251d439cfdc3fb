/*
 * Writes KIROKU, JYUNI and the EXTEND2, EXTEND3 and EXTEND4 text columns of one TBL_RESULT row,
 * located by TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE. The caller fills
 * SQL_UPD0604Parameters. ExecuteQuery binds each value with a fixed SqlDbType and runs the UPDATE
 * on the inherited Connection and Transaction. The row count comes back as the result.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	
	public class SQL_UPD0604 : QueryEvaluator
	{
		private SQL_UPD0604Parameters parameters;
		
		public override string Id
		{
			get 
			{
				return "SQL_UPD0604";
			}
		}
		
		public override string Query
		{
			get
			{
				// All five SET columns are written on every call, so a value left null clears its
				// column. EXTEND3, EXTEND2 and EXTEND4 appear out of numeric order, but they are
				// bound by name, so the order has no effect.
				return "UPDATE TBL_RESULT SET KIROKU = @KIROKU, JYUNI = @JYUNI, EXTEND3 = @EXTEND3, EXTEND2 = @EXTEND2, EXTEND4 = @EXTEND4 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
		
		public SQL_UPD0604Parameters Parameters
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
		
		public SQL_UPD0604(SQL_UPD0604Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery()
		{
			try
			{
					SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
					SqlParameterCollection localparams = cmd.Parameters;
					// KIROKU goes out as Decimal and JYUNI as Int, and absent values become
					// DBNull. For example, KIROKU set with JYUNI null writes the number to KIROKU
					// and NULL to JYUNI.
					if (parameters.KIROKU.HasValue) {
						localparams.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
					}
					else {
						localparams.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
					}
					if (parameters.JYUNI.HasValue) {
						localparams.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
					}
					else {
						localparams.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;
					}
					// The text fields are checked only against null, so an empty string is written
					// as an empty string, not as NULL.
					if (parameters.EXTEND3 != null) {
						localparams.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3;
					}
					else {
						localparams.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;
					}
					if (parameters.EXTEND2 != null) {
						localparams.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
					}
					else {
						localparams.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
					}
					if (parameters.EXTEND4 != null) {
						localparams.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4;
					}
					else {
						localparams.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;
					}
					// The six key ints are always bound. A key that was never set is 0 and limits
					// the match to rows whose column holds 0.
					localparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
					localparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
					localparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
					localparams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
					localparams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
					localparams.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
					// A result of 0 means no row had all six keys.
					return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
	}
	

	
	public class SQL_UPD0604Parameters
	{
		/// <summary>
		/// KIROKU is decimal? and JYUNI is int?, matching the Decimal and Int parameter types they
		/// are bound with.
		/// </summary>
		private decimal? KIROKU_;
		private int? JYUNI_;
		private string EXTEND3_;
		private string EXTEND2_;
		private string EXTEND4_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		
		public decimal? KIROKU
		{
			get
			{
				return KIROKU_;
			}
			set
			{
				KIROKU_ = value;
			}
		}
	
		public int? JYUNI
		{
			get
			{
				return JYUNI_;
			}
			set
			{
				JYUNI_ = value;
			}
		}
	
		public string EXTEND3
		{
			get
			{
				return EXTEND3_;
			}
			set
			{
				EXTEND3_ = value;
			}
		}
	
		public string EXTEND2
		{
			get
			{
				return EXTEND2_;
			}
			set
			{
				EXTEND2_ = value;
			}
		}
	
		public string EXTEND4
		{
			get
			{
				return EXTEND4_;
			}
			set
			{
				EXTEND4_ = value;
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
