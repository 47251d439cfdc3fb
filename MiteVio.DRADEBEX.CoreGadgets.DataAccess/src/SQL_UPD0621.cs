/*
 * Rewrites KIROKU and EXTEND1 through EXTEND5 in TBL_RESULT_SIGI for the rows selected by the same
 * seven integer keys that SQL_UPD0610 uses. SQL_UPD0621Parameters holds the values. ExecuteQuery
 * binds each nullable value as either itself or DBNull.Value, then binds the seven keys, and
 * returns the count of updated rows. Every SET column is written on each call, so a caller who
 * wants to change one column must pass the current values of the other five, or those columns
 * become NULL.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0621 : QueryEvaluator
    {

        private SQL_UPD0621Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0621"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO"; }
        }

        public SQL_UPD0621Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0621(SQL_UPD0621Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Returns the number of rows changed, or 0 when no row matches. Exceptions from building
        /// or running the command pass through unchanged.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection queryParameters = cmd.Parameters;
                // KIROKU is a decimal? bound as SqlDbType.Decimal. A value such as 12.34m is sent
                // as it is, while null becomes DBNull.Value and clears the stored KIROKU.
                if (parameters.KIROKU != null)
                    queryParameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                else
                    queryParameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
                // Each EXTEND string follows the same rule: null clears the column. An empty
                // string is not null, so it is stored as an empty string rather than NULL.
                if (parameters.EXTEND1 != null)
                    queryParameters.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
                else
                    queryParameters.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.EXTEND2 != null)
                    queryParameters.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
                else
                    queryParameters.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.EXTEND3 != null)
                    queryParameters.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND3;
                else
                    queryParameters.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.EXTEND4 != null)
                    queryParameters.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND4;
                else
                    queryParameters.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.EXTEND5 != null)
                    queryParameters.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND5;
                else
                    queryParameters.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                // The WHERE keys are non-nullable ints, so they are bound directly. Because
                // SqlClient binds by name, they may be added in any order relative to the SET
                // values.
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                queryParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                queryParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                queryParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                queryParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                queryParameters.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    /// <summary>
    /// Holds the values for one SQL_UPD0621 call, with no validation. Ints left unset stay 0.
    /// Strings and KIROKU left unset stay null, and the update writes them as NULL.
    /// </summary>
    public class SQL_UPD0621Parameters
    {

		private decimal? KIROKU_;
		private string EXTEND1_;
		private string EXTEND2_;
		private string EXTEND3_;
		private string EXTEND4_;
		private string EXTEND5_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		private int SIGINO_;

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

		public string EXTEND1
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

		public int SIGINO
		{
			get
			{
			return SIGINO_;
			}
			set
			{
			SIGINO_ = value;
			}
		}

	}

}
