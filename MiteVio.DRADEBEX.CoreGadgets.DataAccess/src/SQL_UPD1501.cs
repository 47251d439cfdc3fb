/*
 * Sets GATTAIFLG in TBL_KYOGI for the rows matching TAIKAINO and KYOGINO. The values are read from
 * SQL_UPD1501Parameters, and the statement runs on the inherited Connection and Transaction and
 * returns the affected row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1501 : QueryEvaluator
    {

        private SQL_UPD1501Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD1501"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_KYOGI SET GATTAIFLG = @GATTAIFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"; }
        }

        public SQL_UPD1501Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD1501(SQL_UPD1501Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Returns the number of rows changed. With only two keys, a single call updates every row
        /// that shares that TAIKAINO and KYOGINO.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection queryParameters = cmd.Parameters;
                // A GATTAIFLG without a value is sent as DBNull.Value, which clears the flag. A
                // value such as 1 is bound as Int.
                if (parameters.GATTAIFLG.HasValue)
                    queryParameters.Add("@GATTAIFLG", System.Data.SqlDbType.Int).Value = parameters.GATTAIFLG;
                else
                    queryParameters.Add("@GATTAIFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    /// <summary>
    /// Holds the values for one GATTAIFLG update. TAIKAINO and KYOGINO default to 0 when they are
    /// not set.
    /// </summary>
    public class SQL_UPD1501Parameters
    {

		private int? GATTAIFLG_;
		private int TAIKAINO_;
		private int KYOGINO_;

		public int? GATTAIFLG
		{
			get
			{
			return GATTAIFLG_;
			}
			set
			{
			GATTAIFLG_ = value;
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

	}

}
