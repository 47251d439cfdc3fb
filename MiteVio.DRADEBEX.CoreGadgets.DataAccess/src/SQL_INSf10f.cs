/*
 * Inserts one row into TBL_CONDITION, taking all twelve column values from the
 * SQL_INSf10fParameters held in the parameters field. ExecuteQuery builds a new command on the
 * inherited Connection and Transaction. It binds ID and TAIKAINO as Int and HIDUKE and JIKOKU as
 * VarChar without a null check. The other eight strings are bound as VarChar, with null turned
 * into DBNull. The result is the row count from ExecuteNonQuery, and any failure reaches the
 * caller unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_INSf10f : QueryEvaluator {
        /// <summary>
        /// Can be replaced through Parameters, so one instance can insert several rows by resetting
        /// it between ExecuteQuery calls. Each call builds a new command and parameter set.
        /// </summary>
        private SQL_INSf10fParameters parameters;

        public override string Id {
            get {
                return "SQL_INSf10f";
            }
        }

        public override string Query {
            get {
                return "INSERT INTO TBL_CONDITION (ID, TAIKAINO, HIDUKE, JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO, KIATU, WBGT, BASYO) VALUES (@ID, @TAIKAINO, @HIDUKE, @JIKOKU, @TENKI, @KION, @SITUDO, @FUSOKU, @FUKO, @KIATU, @WBGT, @BASYO)";
            }
        }

        public SQL_INSf10fParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public SQL_INSf10f(SQL_INSf10fParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                SqlCommand _sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection _sqlParameterCollection = _sqlCommand.Parameters;
                // ID and TAIKAINO are plain ints in SQL_INSf10fParameters, so if a caller never
                // sets one it is inserted as 0, not NULL.
                _sqlParameterCollection.Add("@ID", SqlDbType.Int).Value = this.parameters.ID;
                _sqlParameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                // HIDUKE and JIKOKU are bound without the null-to-DBNull step, so callers must set
                // both before calling. A null value here leaves the parameter unsupplied, and the
                // insert fails instead of storing NULL.
                _sqlParameterCollection.Add("@HIDUKE", SqlDbType.VarChar).Value = this.parameters.HIDUKE;
                _sqlParameterCollection.Add("@JIKOKU", SqlDbType.VarChar).Value = this.parameters.JIKOKU;
                // The same pattern is used for all eight optional strings. Null becomes
                // DBNull.Value and is stored as SQL NULL, while an empty string is stored as an
                // empty string.
                if (this.parameters.TENKI != null) {
                    _sqlParameterCollection.Add("@TENKI", SqlDbType.VarChar).Value = this.parameters.TENKI;
                } else {
                    _sqlParameterCollection.Add("@TENKI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.KION != null) {
                    _sqlParameterCollection.Add("@KION", SqlDbType.VarChar).Value = this.parameters.KION;
                } else {
                    _sqlParameterCollection.Add("@KION", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.SITUDO != null) {
                    _sqlParameterCollection.Add("@SITUDO", SqlDbType.VarChar).Value = this.parameters.SITUDO;
                } else {
                    _sqlParameterCollection.Add("@SITUDO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.FUSOKU != null) {
                    _sqlParameterCollection.Add("@FUSOKU", SqlDbType.VarChar).Value = this.parameters.FUSOKU;
                } else {
                    _sqlParameterCollection.Add("@FUSOKU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.FUKO != null) {
                    _sqlParameterCollection.Add("@FUKO", SqlDbType.VarChar).Value = this.parameters.FUKO;
                } else {
                    _sqlParameterCollection.Add("@FUKO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.KIATU != null) {
                    _sqlParameterCollection.Add("@KIATU", SqlDbType.VarChar).Value = this.parameters.KIATU;
                } else {
                    _sqlParameterCollection.Add("@KIATU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.WBGT != null) {
                    _sqlParameterCollection.Add("@WBGT", SqlDbType.VarChar).Value = this.parameters.WBGT;
                } else {
                    _sqlParameterCollection.Add("@WBGT", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.BASYO != null) {
                    _sqlParameterCollection.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
                } else {
                    _sqlParameterCollection.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // A successful single-row insert returns 1.
                int result = _sqlCommand.ExecuteNonQuery();
                return result;
            } catch (Exception) {
                throw;
            }
        }
    }
}
