/*
 * Rewrites a TBL_SYUMOKU_MASTER row, matched on SYUMOKUNO, with eight new column values taken from
 * an SQL_UPDf101Parameters. ExecuteQuery builds a command on the inherited Connection and
 * Transaction, binds each value as a named parameter, runs it and returns the row count. All eight
 * SET values are optional and each null becomes SQL NULL. A caller must therefore fill in every
 * field it wants to keep, not just the ones it changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf101 : QueryEvaluator
    {
        /// <summary>
        /// Replaceable through Parameters between calls. ExecuteQuery reads whatever object is held
        /// at that moment, and that object must be non-null.
        /// </summary>
        SQL_UPDf101Parameters parameters;
        

        public override string Id {
            get {
                return "SQL_UPDf101";
            }
        }

        public override string Query {
            get {
                return "UPDATE TBL_SYUMOKU_MASTER SET SYUMOKUMEI = @SYUMOKUMEI, SYUMOKUKANA = @SYUMOKUKANA, KONSEIFLG = @KONSEIFLG, KONSEISYUMOKUSUU = @KONSEISYUMOKUSUU, KIROKUKUBUN = @KIROKUKUBUN, SYUMOKUKUBUN = @SYUMOKUKUBUN, PRINTNO = @PRINTNO, BIKOU = @BIKOU WHERE SYUMOKUNO = @SYUMOKUNO";
            }
        }



        public SQL_UPDf101Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        

        #region Constructors
        public SQL_UPDf101(SQL_UPDf101Parameters parameters) {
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
                // Two patterns follow: strings go in as VarChar and the Int32? fields as Int. For
                // either, null is swapped for DBNull.Value, because ADO.NET uses DBNull, not a C#
                // null, to represent a database NULL.
                cmdParms = cmd.Parameters;

                // Set up parameters for the query.  This code is generated.
                if (this.parameters.SYUMOKUMEI != null) {
                    cmdParms.Add("@SYUMOKUMEI", SqlDbType.VarChar).Value = this.parameters.SYUMOKUMEI;
                } else {
                    cmdParms.Add("@SYUMOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SYUMOKUKANA != null) {
                    cmdParms.Add("@SYUMOKUKANA", SqlDbType.VarChar).Value = this.parameters.SYUMOKUKANA;
                } else {
                    cmdParms.Add("@SYUMOKUKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.KONSEIFLG != null) {
                    // A nullable int that has a value, say KONSEIFLG = 1, is boxed as the plain
                    // int 1 for the parameter.
                    cmdParms.Add("@KONSEIFLG", SqlDbType.Int).Value = this.parameters.KONSEIFLG;
                } else {
                    cmdParms.Add("@KONSEIFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                if (this.parameters.KONSEISYUMOKUSUU != null) {
                    cmdParms.Add("@KONSEISYUMOKUSUU", SqlDbType.Int).Value = this.parameters.KONSEISYUMOKUSUU;
                } else {
                    cmdParms.Add("@KONSEISYUMOKUSUU", SqlDbType.Int).Value = DBNull.Value;
                }

                if (this.parameters.KIROKUKUBUN != null) {
                    cmdParms.Add("@KIROKUKUBUN", SqlDbType.Int).Value = this.parameters.KIROKUKUBUN;
                } else {
                    cmdParms.Add("@KIROKUKUBUN", SqlDbType.Int).Value = DBNull.Value;
                }

                if (this.parameters.SYUMOKUKUBUN != null) {
                    cmdParms.Add("@SYUMOKUKUBUN", SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN;
                } else {
                    cmdParms.Add("@SYUMOKUKUBUN", SqlDbType.Int).Value = DBNull.Value;
                }

                // PRINTNO here is a column of TBL_SYUMOKU_MASTER, and null clears it rather than
                // leaving the stored number.
                if (this.parameters.PRINTNO != null) {
                    cmdParms.Add("@PRINTNO", SqlDbType.Int).Value = this.parameters.PRINTNO;
                } else {
                    cmdParms.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
                }

                if (this.parameters.BIKOU != null) {
                    cmdParms.Add("@BIKOU", SqlDbType.VarChar).Value = this.parameters.BIKOU;
                } else {
                    cmdParms.Add("@BIKOU", SqlDbType.VarChar).Value = DBNull.Value;
                }

                // SYUMOKUNO is a non-nullable key and is always bound; if left unset, it is 0.
                cmdParms.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;


                // A result of 0 means no row had this SYUMOKUNO. The catch below only rethrows, so
                // SQL errors reach the caller unchanged.
                rowsAffected = cmd.ExecuteNonQuery();
            } catch (Exception) {
                throw;
            }

            return rowsAffected;
        } // end public int ExecuteQuery
	    #endregion
    }
}
