/*
 * Updates the TBL_RESULT rows picked out by six key values, writing new values into six result
 * columns. A caller builds an SQL_UPD0609Parameters and hands it to the constructor or the
 * Parameters property, then calls ExecuteQuery. ExecuteQuery binds every field as a named SQL
 * parameter on the inherited Connection and Transaction and returns the row count the server
 * reports. Null set values become SQL NULL, while key values are bound as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0609 : QueryEvaluator
    {
        /// <summary>
        /// Holds the values for the next ExecuteQuery call. It is read only there, so it may be
        /// replaced between calls to reuse the same evaluator.
        /// </summary>
        SQL_UPD0609Parameters parameters;

        public override string Id {
            get {
                return "SQL_UPD0609";
            }
        }

        public override string Query {
            get {
                return "UPDATE TBL_RESULT SET JYUNI = @JYUNI, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, KIROKU = @KIROKU, EXTEND2 = @EXTEND2, EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        public SQL_UPD0609Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        #region Constructors
        public SQL_UPD0609(SQL_UPD0609Parameters parameters) {
            this.parameters = parameters;
        }
        #endregion

        #region Execution Methods
        /// <summary>
        /// Needs a non-null parameters object, because its fields are read without a check. A null
        /// one throws NullReferenceException before any SQL is sent.
        /// </summary>
        public override Int32 ExecuteQuery() {
            SqlCommand cmd;
            Int32 rowsAffected;
            SqlParameterCollection cmdParms;

            try {
                cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                // A null set value is sent as DBNull.Value, which writes SQL NULL to its column,
                // so a null does not leave the column unchanged. For example, JYUNI = null sets
                // JYUNI to NULL in every matched row.
                cmdParms = cmd.Parameters;

                // Set up parameters for the query.  This code is generated.
                if (this.parameters.JYUNI != null) {
                    cmdParms.Add("@JYUNI", SqlDbType.Int).Value = this.parameters.JYUNI;
                } else {
                    cmdParms.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;
                }

                if (this.parameters.EXTEND3 != null) {
                    cmdParms.Add("@EXTEND3", SqlDbType.VarChar).Value = this.parameters.EXTEND3;
                } else {
                    cmdParms.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.EXTEND4 != null) {
                    cmdParms.Add("@EXTEND4", SqlDbType.VarChar).Value = this.parameters.EXTEND4;
                } else {
                    cmdParms.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.KIROKU != null) {
                    cmdParms.Add("@KIROKU", SqlDbType.Decimal).Value = this.parameters.KIROKU;
                } else {
                    cmdParms.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
                }

                if (this.parameters.EXTEND2 != null) {
                    cmdParms.Add("@EXTEND2", SqlDbType.VarChar).Value = this.parameters.EXTEND2;
                } else {
                    cmdParms.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.EXTEND1 != null) {
                    cmdParms.Add("@EXTEND1", SqlDbType.VarChar).Value = this.parameters.EXTEND1;
                } else {
                    cmdParms.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value;
                }

                // The six key parameters get no null substitution, and together they form the
                // WHERE filter: only rows matching all six change. SqlClient matches parameters by
                // name, so the order of these Add calls need not follow the query text.
                cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cmdParms.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                cmdParms.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                cmdParms.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                cmdParms.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                cmdParms.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;


                // Returns 0 without an error when no row matches the key, so callers that expect
                // an update must check the count.
                rowsAffected = cmd.ExecuteNonQuery();
            } catch (Exception) {
                // Rethrows the caught exception unchanged, keeping its stack trace; rowsAffected
                // is then never read.
                throw;
            }

            return rowsAffected;
        }
        #endregion
    }
}
