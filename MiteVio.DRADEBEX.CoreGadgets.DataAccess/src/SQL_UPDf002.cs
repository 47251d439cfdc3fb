/*
 * Sets the STATUS column of TBL_PRINT for the rows whose PRINTNO matches, using the values held in
 * an SQL_UPDf002Parameters. ExecuteQuery binds both values on the inherited Connection and
 * Transaction and returns the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf002 : QueryEvaluator
    {
        SQL_UPDf002Parameters parameters;
        

        public override string Id {
            get {
                return "SQL_UPDf002";
            }
        }

        public override string Query {
            get {
                return "UPDATE TBL_PRINT SET STATUS = @STATUS WHERE PRINTNO = @PRINTNO;";
            }
        }



        public SQL_UPDf002Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        

        #region Constructors
        public SQL_UPDf002(SQL_UPDf002Parameters parameters) {
            this.parameters = parameters;
        }
        #endregion

        #region Execution Methods
        public override Int32 ExecuteQuery() {
            SqlCommand cmd;
            Int32 rowsAffected;
            SqlParameterCollection cmdParms;

            try {
                cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                // STATUS is an Int32?. A value such as 2 is sent as the int 2, while null is sent
                // as DBNull.Value and sets STATUS to SQL NULL.
                cmdParms = cmd.Parameters;

                // Set up parameters for the query.  This code is generated.
                if (this.parameters.STATUS != null) {
                    cmdParms.Add("@STATUS", SqlDbType.Int).Value = this.parameters.STATUS;
                } else {
                    cmdParms.Add("@STATUS", SqlDbType.Int).Value = DBNull.Value;
                }

                // PRINTNO is a plain Int32, so it is always sent; if unset, it is 0.
                cmdParms.Add("@PRINTNO", SqlDbType.Int).Value = this.parameters.PRINTNO;


                // A result of 0 means no TBL_PRINT row had this PRINTNO, and no exception is
                // raised for that case.
                rowsAffected = cmd.ExecuteNonQuery();
            } catch (Exception) {
                throw;
            }

            return rowsAffected;
        } // end public int ExecuteQuery
	    #endregion
    }
}
