/*
 * Changes column EXTEND9 of TBL_TAIKAI_EXTE to VARCHAR(128) by running one fixed, parameterless
 * statement on the Connection and Transaction inherited from QueryEvaluator.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_ART0106 : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_ART0106";
            }
        }

        public override string Query
        {
            get
            {
                return @"ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND9 VARCHAR(128)";
            }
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

                // Returns -1 for this DDL statement, not a row count; any stored value longer than
                // 128 characters makes the ALTER fail.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
