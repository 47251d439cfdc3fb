/*
 * Sets HOST and KINOUFLG in TBL_KUMI for the rows keyed by TAIKAINO, KYOGINO, SUBNO, ROUNDNO and
 * KUMINO. A SQL_UPD062dParameters instance supplies both the new values and the keys. ExecuteQuery
 * binds them by name to a SqlCommand on the inherited Connection and Transaction and returns the
 * affected row count. Both columns are written every time, so a null in either field stores NULL.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD062d : QueryEvaluator
    {

        private SQL_UPD062dParameters parameters;

        public override string Id
        {
            get { return "SQL_UPD062d"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_KUMI SET HOST = @HOST, KINOUFLG = @KINOUFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
        }

        public SQL_UPD062dParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD062d(SQL_UPD062dParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// A result of 0 means no TBL_KUMI row matched all five keys. That result is returned, not
        /// raised as an error.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection queryParameters = cmd.Parameters;
                if (parameters.HOST != null)
                    queryParameters.Add("@HOST", System.Data.SqlDbType.VarChar).Value = parameters.HOST;
                else
                    queryParameters.Add("@HOST", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                // KINOUFLG is an int?. HasValue chooses between the boxed int value, for example
                // 1, and DBNull.Value when the flag is missing.
                if (parameters.KINOUFLG.HasValue)
                    queryParameters.Add("@KINOUFLG", System.Data.SqlDbType.Int).Value = parameters.KINOUFLG;
                else
                    queryParameters.Add("@KINOUFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                queryParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                queryParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                queryParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    /// <summary>
    /// Holds the values for one update. KINOUFLG is nullable so that callers can clear the flag,
    /// while the five int keys default to 0.
    /// </summary>
    public class SQL_UPD062dParameters
    {

		private string HOST_;
		private int? KINOUFLG_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;

		public string HOST
		{
			get
			{
			return HOST_;
			}
			set
			{
			HOST_ = value;
			}
		}

		public int? KINOUFLG
		{
			get
			{
			return KINOUFLG_;
			}
			set
			{
			KINOUFLG_ = value;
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
