/*
 * Inserts one row into TBL_LAP from the held SQL_INS0103Parameters object, binding SYUMOKUNO and
 * LAPNO as INT and ID as INT or NULL. The object is read only when ExecuteQuery runs, so it can be
 * replaced through Parameters between calls; each call builds a new command on the inherited
 * Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0103 : QueryEvaluator
    {
        private SQL_INS0103Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_INS0103";
            }
        }

        public override string Query
        {
            get
            {
                return @"INSERT INTO TBL_LAP (SYUMOKUNO,LAPNO,ID) VALUES(@SYUMOKUNO,@LAPNO,@ID)";
            }
        }

        public SQL_INS0103Parameters Parameters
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

        public SQL_INS0103(SQL_INS0103Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            try
            {
                #region QUERY
                SqlCommand command = new SqlCommand(
                    this.Query,
                    this.Connection,
                    this.Transaction);
                #endregion

                #region PARAMETERS
                SqlParameterCollection sqlParameters = command.Parameters;

                sqlParameters.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                sqlParameters.Add("@LAPNO", SqlDbType.Int).Value = this.parameters.LAPNO;
                // A null ID is sent as DBNull.Value and stored as NULL, while 7 goes out as INT 7;
                // a C# null as the Value would leave the parameter unsupplied and SQL Server would
                // reject the insert.
                if (this.parameters.ID.HasValue)
                {
                    sqlParameters.Add("@ID", SqlDbType.Int).Value = this.parameters.ID;
                }
                else
                {
                    sqlParameters.Add("@ID", SqlDbType.Int).Value = DBNull.Value;
                }
                #endregion

                // Returns the affected row count, 1 for the single VALUES row.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
