/*
 * Overwrites ROUNDMEI_E and the nine EXTEND columns of one TBL_ROUND_EXTE row, chosen by TAIKAINO,
 * KYOGINO, SUBNO and ROUNDNO. SQL_UPD0319Parameters carries the values. ExecuteQuery turns each
 * value into a typed SqlParameter, substituting DBNull for absent values, and runs the UPDATE on
 * the inherited Connection and Transaction. It returns the number of rows updated.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	
	public class SQL_UPD0319 : QueryEvaluator
	{
		private SQL_UPD0319Parameters parameters;
		
		public override string Id
		{
			get 
			{
				return "SQL_UPD0319";
			}
		}
		
		public override string Query
		{
			get
			{
				// Every listed column is set on each call, so a property left null writes NULL and
				// clears whatever the row held; only some of the columns cannot be updated. If no
				// row has the key, 0 rows change.
				return "UPDATE TBL_ROUND_EXTE SET ROUNDMEI_E = @ROUNDMEI_E, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
		
		public SQL_UPD0319Parameters Parameters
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
		
		public SQL_UPD0319(SQL_UPD0319Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery()
		{
			try
			{
					SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
					SqlParameterCollection localparams = cmd.Parameters;
					// A null reference becomes DBNull.Value because SqlClient treats a parameter
					// whose Value is null as not supplied. An empty string is not null and is
					// stored as an empty string.
					if (parameters.ROUNDMEI_E != null) {
						localparams.Add("@ROUNDMEI_E", SqlDbType.VarChar).Value = parameters.ROUNDMEI_E;
					}
					else {
						localparams.Add("@ROUNDMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
					}
					// For the int? and decimal? fields the test is HasValue. When it holds, boxing
					// the nullable yields the plain int or decimal, so the parameter receives the
					// number itself.
					if (parameters.EXTEND1.HasValue) {
						localparams.Add("@EXTEND1", SqlDbType.Int).Value = parameters.EXTEND1;
					}
					else {
						localparams.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
					}
					if (parameters.EXTEND2.HasValue) {
						localparams.Add("@EXTEND2", SqlDbType.Int).Value = parameters.EXTEND2;
					}
					else {
						localparams.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;
					}
					if (parameters.EXTEND3.HasValue) {
						localparams.Add("@EXTEND3", SqlDbType.Int).Value = parameters.EXTEND3;
					}
					else {
						localparams.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;
					}
					if (parameters.EXTEND4.HasValue) {
						// EXTEND4 to EXTEND6 are sent as Decimal, EXTEND1 to EXTEND3 as Int and
						// EXTEND7 to EXTEND9 as VarChar, matching the field types of
						// SQL_UPD0319Parameters.
						localparams.Add("@EXTEND4", SqlDbType.Decimal).Value = parameters.EXTEND4;
					}
					else {
						localparams.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;
					}
					if (parameters.EXTEND5.HasValue) {
						localparams.Add("@EXTEND5", SqlDbType.Decimal).Value = parameters.EXTEND5;
					}
					else {
						localparams.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;
					}
					if (parameters.EXTEND6.HasValue) {
						localparams.Add("@EXTEND6", SqlDbType.Decimal).Value = parameters.EXTEND6;
					}
					else {
						localparams.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;
					}
					if (parameters.EXTEND7 != null) {
						localparams.Add("@EXTEND7", SqlDbType.VarChar).Value = parameters.EXTEND7;
					}
					else {
						localparams.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;
					}
					if (parameters.EXTEND8 != null) {
						localparams.Add("@EXTEND8", SqlDbType.VarChar).Value = parameters.EXTEND8;
					}
					else {
						localparams.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;
					}
					if (parameters.EXTEND9 != null) {
						localparams.Add("@EXTEND9", SqlDbType.VarChar).Value = parameters.EXTEND9;
					}
					else {
						localparams.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;
					}
					// The four key parameters are non-nullable ints and are always bound.
					// Parameters are matched by name, so the order of the Add calls need not
					// follow the order in the SQL text.
					localparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
					localparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
					localparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
					localparams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
					return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows the exception as it is, keeping its stack trace.
				throw;
			}
		}
	}
	

	
	public class SQL_UPD0319Parameters
	{
		/// <summary>
		/// Reference fields default to null and nullable fields to no value, so a freshly built
		/// object clears all ten columns of its row when executed. The four key ints default to 0.
		/// </summary>
		private string ROUNDMEI_E_;
		private int? EXTEND1_;
		private int? EXTEND2_;
		private int? EXTEND3_;
		private decimal? EXTEND4_;
		private decimal? EXTEND5_;
		private decimal? EXTEND6_;
		private string EXTEND7_;
		private string EXTEND8_;
		private string EXTEND9_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		
		public string ROUNDMEI_E
		{
			get
			{
				return ROUNDMEI_E_;
			}
			set
			{
				ROUNDMEI_E_ = value;
			}
		}
	
		public int? EXTEND1
		{
			get
			{
				return EXTEND1_;
			}
			set
			{
				EXTEND1_ = value;
			}
		}
	
		public int? EXTEND2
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
	
		public int? EXTEND3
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
	
		public decimal? EXTEND4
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
	
		public decimal? EXTEND5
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
	
		public decimal? EXTEND6
		{
			get
			{
				return EXTEND6_;
			}
			set
			{
				EXTEND6_ = value;
			}
		}
	
		public string EXTEND7
		{
			get
			{
				return EXTEND7_;
			}
			set
			{
				EXTEND7_ = value;
			}
		}
	
		public string EXTEND8
		{
			get
			{
				return EXTEND8_;
			}
			set
			{
				EXTEND8_ = value;
			}
		}
	
		public string EXTEND9
		{
			get
			{
				return EXTEND9_;
			}
			set
			{
				EXTEND9_ = value;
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
	}
}
