/*
 * Sets HOST2 in TBL_RESULT_LAP for the rows identified by six integer keys, TAIKAINO through
 * LAPNO. SQL_UPD061c carries a SQL_UPD061cParameters instance, which is given to the constructor
 * or replaced through Parameters. ExecuteQuery turns that instance into named SqlCommand
 * parameters on the inherited Connection and Transaction, and returns the number of rows affected.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD061c : QueryEvaluator
    {

        private SQL_UPD061cParameters parameters;

        public override string Id
        {
            get { return "SQL_UPD061c"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_RESULT_LAP SET HOST2 = @HOST2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO"; }
        }

        public SQL_UPD061cParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD061c(SQL_UPD061cParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// When Transaction is set, the update commits or rolls back with it. The catch block
        /// rethrows with the original stack, so callers receive the SqlException exactly as it was
        /// raised.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection queryParameters = cmd.Parameters;
                // A null HOST2 becomes DBNull.Value, which clears the column. Without this swap
                // the parameter would be left out of the command, and the command would fail.
                if (parameters.HOST2 != null)
                    queryParameters.Add("@HOST2", System.Data.SqlDbType.VarChar).Value = parameters.HOST2;
                else
                    queryParameters.Add("@HOST2", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                // The keys are plain ints and are bound as given. SqlClient matches parameters by
                // name, so these Add calls need not follow the order of the query text.
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                queryParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                queryParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                queryParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                queryParameters.Add("@LAPNO", System.Data.SqlDbType.Int).Value = parameters.LAPNO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    /// <summary>
    /// Holds the values for one SQL_UPD061c call. Every int key defaults to 0 when it is never set,
    /// so an unset key matches only rows whose column is 0.
    /// </summary>
    public class SQL_UPD061cParameters
    {

		private string HOST2_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LAPNO_;

		public string HOST2
		{
			get
			{
			return HOST2_;
			}
			set
			{
			HOST2_ = value;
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

		public int LAPNO
		{
			get
			{
			return LAPNO_;
			}
			set
			{
			LAPNO_ = value;
			}
		}

	}

}
