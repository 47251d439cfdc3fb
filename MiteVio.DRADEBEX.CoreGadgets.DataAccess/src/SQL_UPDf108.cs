/*
 * Updates SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU, SYOZOKUSEISIKI and SYOZOKUTINO in TBL_SYOZOKU for
 * the rows matching TAIKAINO and SYOZOKUNO. SQL_UPDf108Parameters carries all seven values.
 * ExecuteQuery binds the four strings with a null-to-DBNull swap and the three ints directly, runs
 * the statement on the inherited Connection and Transaction, and returns the number of rows
 * changed. All five columns are overwritten on every call.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf108 : QueryEvaluator
    {

        private SQL_UPDf108Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPDf108"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_SYOZOKU SET SYOZOKUMEI = @SYOZOKUMEI, SYOZOKUKANA = @SYOZOKUKANA, SYOZOKURYAKU = @SYOZOKURYAKU, SYOZOKUSEISIKI = @SYOZOKUSEISIKI, SYOZOKUTINO = @SYOZOKUTINO WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO;"; }
        }

        public SQL_UPDf108Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPDf108(SQL_UPDf108Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// A result of 0 means no row had the given TAIKAINO and SYOZOKUNO. That case is returned
        /// rather than raised, so this count is the only way a caller learns the row was missing.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection queryParameters = cmd.Parameters;
                // A null string is stored as NULL. The parameter still has to be added, because
                // SQL Server rejects a statement that names @SYOZOKUMEI without supplying a value
                // for it.
                if (parameters.SYOZOKUMEI != null)
                    queryParameters.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUMEI;
                else
                    queryParameters.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.SYOZOKUKANA != null)
                    queryParameters.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUKANA;
                else
                    queryParameters.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.SYOZOKURYAKU != null)
                    queryParameters.Add("@SYOZOKURYAKU", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKURYAKU;
                else
                    queryParameters.Add("@SYOZOKURYAKU", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.SYOZOKUSEISIKI != null)
                    queryParameters.Add("@SYOZOKUSEISIKI", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUSEISIKI;
                else
                    queryParameters.Add("@SYOZOKUSEISIKI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                // SYOZOKUTINO is a plain int with no null branch, so this update can never store
                // NULL in that column. An unset field writes 0.
                queryParameters.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUTINO;
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParameters.Add("@SYOZOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUNO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    /// <summary>
    /// Holds the values for one update. The strings may be null, while SYOZOKUTINO and the two keys
    /// are ints that default to 0.
    /// </summary>
    public class SQL_UPDf108Parameters
    {

		private string SYOZOKUMEI_;
		private string SYOZOKUKANA_;
		private string SYOZOKURYAKU_;
		private string SYOZOKUSEISIKI_;
		private int SYOZOKUTINO_;
		private int TAIKAINO_;
		private int SYOZOKUNO_;

		public string SYOZOKUMEI
		{
			get
			{
			return SYOZOKUMEI_;
			}
			set
			{
			SYOZOKUMEI_ = value;
			}
		}

		public string SYOZOKUKANA
		{
			get
			{
			return SYOZOKUKANA_;
			}
			set
			{
			SYOZOKUKANA_ = value;
			}
		}

		public string SYOZOKURYAKU
		{
			get
			{
			return SYOZOKURYAKU_;
			}
			set
			{
			SYOZOKURYAKU_ = value;
			}
		}

		public string SYOZOKUSEISIKI
		{
			get
			{
			return SYOZOKUSEISIKI_;
			}
			set
			{
			SYOZOKUSEISIKI_ = value;
			}
		}

		public int SYOZOKUTINO
		{
			get
			{
			return SYOZOKUTINO_;
			}
			set
			{
			SYOZOKUTINO_ = value;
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

		public int SYOZOKUNO
		{
			get
			{
			return SYOZOKUNO_;
			}
			set
			{
			SYOZOKUNO_ = value;
			}
		}

	}

}
