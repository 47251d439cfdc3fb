/*
 * Sets EXTEND2 in TBL_RESULT for the rows keyed by TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and
 * LANE. Unlike the TBL_RESULT_SIGI update in SQL_UPD0610, there is no SIGINO key. ExecuteQuery
 * reads the SQL_UPD0632Parameters held at call time, binds EXTEND2 and the six ints by name on the
 * inherited Connection and Transaction, and returns how many rows changed.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0632 : QueryEvaluator
    {

        private SQL_UPD0632Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0632"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_RESULT SET EXTEND2 = @EXTEND2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE;"; }
        }

        public SQL_UPD0632Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0632(SQL_UPD0632Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Setting Parameters between calls lets one instance run several updates. Each call builds
        /// a new SqlCommand, so no parameters carry over from an earlier run.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection queryParameters = cmd.Parameters;
                // A null EXTEND2 is replaced by DBNull.Value, so SQL Server receives an explicit
                // NULL rather than a missing parameter. An empty string is stored as an empty
                // string.
                if (parameters.EXTEND2 != null)
                    queryParameters.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
                else
                    queryParameters.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                queryParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                queryParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                queryParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                queryParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    /// <summary>
    /// A plain holder for one update. Here LANE is a key, not a nullable value, and all six int
    /// keys default to 0 when unset.
    /// </summary>
    public class SQL_UPD0632Parameters
    {

		private string EXTEND2_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;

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
