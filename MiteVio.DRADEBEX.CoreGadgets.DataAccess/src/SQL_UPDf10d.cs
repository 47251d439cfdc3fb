/*
 * Rewrites a TBL_TAIKAI row, chosen by TAIKAINO, with twenty new column values from an
 * SQL_UPDf10dParameters. The constructor or Parameters stores the input object. ExecuteQuery then
 * creates a command on the inherited Connection and Transaction, binds every field by name,
 * executes it and returns the affected row count. Every SET value is optional and a null one
 * becomes SQL NULL, so the row is overwritten as a whole rather than patched. Callers that change
 * one field must pass the current values of the other nineteen.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf10d : QueryEvaluator
    {
        /// <summary>
        /// Read field by field during ExecuteQuery, so it must be set and non-null before that
        /// call.
        /// </summary>
        SQL_UPDf10dParameters parameters;

        public override string Id {
            get {
                return "SQL_UPDf10d";
            }
        }

        /// <summary>
        /// TAIKAINO appears only in the WHERE clause, so this statement cannot change a row's key.
        /// Twenty-one parameters are bound in all, one for each placeholder.
        /// </summary>
        public override string Query {
            get {
                return "UPDATE TBL_TAIKAI SET TAIKAIMEI = @TAIKAIMEI, KYOGIKAICODE = @KYOGIKAICODE, KYOGIJOUMEI = @KYOGIJOUMEI, KYOGIJOCODE = @KYOGIJOCODE, RIKUKYOMEI = @RIKUKYOMEI, RIKUKYOCODE = @RIKUKYOCODE, SYUSAI = @SYUSAI, KAISI = @KAISI, SYURYO = @SYURYO, SOUMU = @SOUMU, KIROKU_SYUNIN = @KIROKU_SYUNIN, SINPAN_TRACK = @SINPAN_TRACK, SINPAN_JUMP = @SINPAN_JUMP, SINPAN_THROW = @SINPAN_THROW, SINPAN_KONSEI = @SINPAN_KONSEI, SINPAN_KYOHO = @SINPAN_KYOHO, SINPAN_KYOSO = @SINPAN_KYOSO, SINPAN_SYOSYUJO = @SINPAN_SYOSYUJO, SYOSAI = @SYOSAI, TAIKAIFLG = @TAIKAIFLG WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_UPDf10dParameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        #region Constructors
        public SQL_UPDf10d(SQL_UPDf10dParameters parameters) {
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
                // Each field follows one rule: a value is bound with its SqlDbType, and a null is
                // bound as DBNull.Value. If an Add were missing for any placeholder, SQL Server
                // would reject the batch because that variable would be undeclared.
                cmdParms = cmd.Parameters;

                // Set up parameters for the query.  This code is generated.
                if (this.parameters.TAIKAIMEI != null) {
                    cmdParms.Add("@TAIKAIMEI", SqlDbType.VarChar).Value = this.parameters.TAIKAIMEI;
                } else {
                    cmdParms.Add("@TAIKAIMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.KYOGIKAICODE != null) {
                    // KYOGIKAICODE is a Decimal? sent as SqlDbType.Decimal. For example, 12 is
                    // sent as the decimal 12, and null clears the column.
                    cmdParms.Add("@KYOGIKAICODE", SqlDbType.Decimal).Value = this.parameters.KYOGIKAICODE;
                } else {
                    cmdParms.Add("@KYOGIKAICODE", SqlDbType.Decimal).Value = DBNull.Value;
                }

                if (this.parameters.KYOGIJOUMEI != null) {
                    cmdParms.Add("@KYOGIJOUMEI", SqlDbType.VarChar).Value = this.parameters.KYOGIJOUMEI;
                } else {
                    cmdParms.Add("@KYOGIJOUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.KYOGIJOCODE != null) {
                    // Handled like KYOGIKAICODE: a Decimal? bound as Decimal.
                    cmdParms.Add("@KYOGIJOCODE", SqlDbType.Decimal).Value = this.parameters.KYOGIJOCODE;
                } else {
                    cmdParms.Add("@KYOGIJOCODE", SqlDbType.Decimal).Value = DBNull.Value;
                }

                if (this.parameters.RIKUKYOMEI != null) {
                    cmdParms.Add("@RIKUKYOMEI", SqlDbType.VarChar).Value = this.parameters.RIKUKYOMEI;
                } else {
                    cmdParms.Add("@RIKUKYOMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.RIKUKYOCODE != null) {
                    // RIKUKYOCODE is a string, unlike the two codes above, and is bound as
                    // VarChar.
                    cmdParms.Add("@RIKUKYOCODE", SqlDbType.VarChar).Value = this.parameters.RIKUKYOCODE;
                } else {
                    cmdParms.Add("@RIKUKYOCODE", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SYUSAI != null) {
                    cmdParms.Add("@SYUSAI", SqlDbType.VarChar).Value = this.parameters.SYUSAI;
                } else {
                    cmdParms.Add("@SYUSAI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                // KAISI and SYURYO are strings sent as VarChar exactly as given; this code does no
                // parsing or format check on them.
                if (this.parameters.KAISI != null) {
                    cmdParms.Add("@KAISI", SqlDbType.VarChar).Value = this.parameters.KAISI;
                } else {
                    cmdParms.Add("@KAISI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SYURYO != null) {
                    cmdParms.Add("@SYURYO", SqlDbType.VarChar).Value = this.parameters.SYURYO;
                } else {
                    cmdParms.Add("@SYURYO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SOUMU != null) {
                    cmdParms.Add("@SOUMU", SqlDbType.VarChar).Value = this.parameters.SOUMU;
                } else {
                    cmdParms.Add("@SOUMU", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.KIROKU_SYUNIN != null) {
                    cmdParms.Add("@KIROKU_SYUNIN", SqlDbType.VarChar).Value = this.parameters.KIROKU_SYUNIN;
                } else {
                    cmdParms.Add("@KIROKU_SYUNIN", SqlDbType.VarChar).Value = DBNull.Value;
                }

                // The seven SINPAN_ fields are independent optional strings, and each null clears
                // only its own column.
                if (this.parameters.SINPAN_TRACK != null) {
                    cmdParms.Add("@SINPAN_TRACK", SqlDbType.VarChar).Value = this.parameters.SINPAN_TRACK;
                } else {
                    cmdParms.Add("@SINPAN_TRACK", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SINPAN_JUMP != null) {
                    cmdParms.Add("@SINPAN_JUMP", SqlDbType.VarChar).Value = this.parameters.SINPAN_JUMP;
                } else {
                    cmdParms.Add("@SINPAN_JUMP", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SINPAN_THROW != null) {
                    cmdParms.Add("@SINPAN_THROW", SqlDbType.VarChar).Value = this.parameters.SINPAN_THROW;
                } else {
                    cmdParms.Add("@SINPAN_THROW", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SINPAN_KONSEI != null) {
                    cmdParms.Add("@SINPAN_KONSEI", SqlDbType.VarChar).Value = this.parameters.SINPAN_KONSEI;
                } else {
                    cmdParms.Add("@SINPAN_KONSEI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SINPAN_KYOHO != null) {
                    cmdParms.Add("@SINPAN_KYOHO", SqlDbType.VarChar).Value = this.parameters.SINPAN_KYOHO;
                } else {
                    cmdParms.Add("@SINPAN_KYOHO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SINPAN_KYOSO != null) {
                    cmdParms.Add("@SINPAN_KYOSO", SqlDbType.VarChar).Value = this.parameters.SINPAN_KYOSO;
                } else {
                    cmdParms.Add("@SINPAN_KYOSO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SINPAN_SYOSYUJO != null) {
                    cmdParms.Add("@SINPAN_SYOSYUJO", SqlDbType.VarChar).Value = this.parameters.SINPAN_SYOSYUJO;
                } else {
                    cmdParms.Add("@SINPAN_SYOSYUJO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.SYOSAI != null) {
                    cmdParms.Add("@SYOSAI", SqlDbType.VarChar).Value = this.parameters.SYOSAI;
                } else {
                    cmdParms.Add("@SYOSAI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (this.parameters.TAIKAIFLG != null) {
                    // TAIKAIFLG is the only Int32? in this update and is bound as Int.
                    cmdParms.Add("@TAIKAIFLG", SqlDbType.Int).Value = this.parameters.TAIKAIFLG;
                } else {
                    cmdParms.Add("@TAIKAIFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                // TAIKAINO is a non-nullable key and is always bound. If unset it is 0, and only a
                // row with TAIKAINO 0 would change.
                cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;


                // Returns 0, with no exception, when no TBL_TAIKAI row has this TAIKAINO.
                rowsAffected = cmd.ExecuteNonQuery();
            } catch (Exception) {
                // Rethrows unchanged, so connection, transaction and SQL errors reach the caller
                // with their stack trace intact.
                throw;
            }

            return rowsAffected;
        } // end public int ExecuteQuery
	    #endregion
    }
}
