/*
 * Rewrites a TBL_RSYUKEI_CONDITION row, found by ID, with new values for nine columns, and stamps
 * UPDATE_DATE with the server clock through GETDATE(). ExecuteQuery reads the
 * SQL_UPD2000Parameters held by the instance, binds each field as a named parameter on the
 * inherited Connection and Transaction, and returns the affected row count. The six string fields
 * from TENKI to BASYO are optional and become SQL NULL when null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD2000 : QueryEvaluator
    {
        /// <summary>
        /// Read on each ExecuteQuery call. It must be non-null by then, or the first field access
        /// throws NullReferenceException.
        /// </summary>
        SQL_UPD2000Parameters parameters;

        public override string Id {
            get {
                return "SQL_UPD2000";
            }
        }

        /// <summary>
        /// TAIKAINO is in the SET list, not the WHERE clause, so this statement can move a row to
        /// another TAIKAINO; only ID picks the row.
        /// </summary>
        public override string Query {
            get {
                return "UPDATE TBL_RSYUKEI_CONDITION SET TAIKAINO = @TAIKAINO, CATEGORYNO = @CATEGORYNO, JIKOKU = @JIKOKU, TENKI = @TENKI, KION = @KION, SITUDO = @SITUDO, FUSOKU = @FUSOKU, FUKO = @FUKO, KIATU = @KIATU, BASYO = @BASYO, UPDATE_DATE = GETDATE() WHERE ID = @ID";
            }
        }

        public SQL_UPD2000Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        #region Constructors
        public SQL_UPD2000(SQL_UPD2000Parameters parameters) {
            this.parameters = parameters;
        }
        #endregion

        #region Execution Methods
        public override Int32 ExecuteQuery() {
            try {
                SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                // TAIKAINO, CATEGORYNO and JIKOKU are bound directly, without the DBNull
                // substitution used for the later fields. JIKOKU is the only string handled this
                // way.
                SqlParameterCollection cmdParms = cmd.Parameters;

                // Set up parameters for the query.  This code is generated.
                cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cmdParms.Add("@CATEGORYNO", SqlDbType.Int).Value = this.parameters.CATEGORYNO;
                cmdParms.Add("@JIKOKU", SqlDbType.VarChar).Value = this.parameters.JIKOKU;

                // From here on, each optional string maps null to DBNull.Value. For example, TENKI
                // = null clears the TENKI column rather than keeping its old value.
                if (this.parameters.TENKI != null) {
                    cmdParms.Add("@TENKI", SqlDbType.VarChar).Value = this.parameters.TENKI;
                } else {
                    cmdParms.Add("@TENKI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.KION != null) {
                    cmdParms.Add("@KION", SqlDbType.VarChar).Value = this.parameters.KION;
                } else {
                    cmdParms.Add("@KION", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SITUDO != null) {
                    cmdParms.Add("@SITUDO", SqlDbType.VarChar).Value = this.parameters.SITUDO;
                } else {
                    cmdParms.Add("@SITUDO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.FUSOKU != null) {
                    cmdParms.Add("@FUSOKU", SqlDbType.VarChar).Value = this.parameters.FUSOKU;
                } else {
                    cmdParms.Add("@FUSOKU", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.FUKO != null) {
                    cmdParms.Add("@FUKO", SqlDbType.VarChar).Value = this.parameters.FUKO;
                } else {
                    cmdParms.Add("@FUKO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.KIATU != null) {
                    cmdParms.Add("@KIATU", SqlDbType.VarChar).Value = this.parameters.KIATU;
                } else {
                    cmdParms.Add("@KIATU", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.BASYO != null) {
                    cmdParms.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
                } else {
                    cmdParms.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                // ID alone selects the row. An ID left at its default of 0 updates only a row
                // whose ID is 0, if there is one.
                cmdParms.Add("@ID", SqlDbType.Int).Value = this.parameters.ID;


                // The count is returned from inside the try, and 0 means no row had this ID. The
                // catch below rethrows the exception unchanged.
                return cmd.ExecuteNonQuery();
            } catch (Exception) {
                throw;
            }
        } // end public int ExecuteQuery
	    #endregion
    }
}
