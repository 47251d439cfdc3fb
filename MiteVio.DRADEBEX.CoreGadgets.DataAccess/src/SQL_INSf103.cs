/*
 * Inserts one row into TBL_COMMENT using the values in a SQL_INSf103Parameters object. The
 * constructor or the Parameters setter supplies those values. ExecuteQuery then runs a
 * parameterised insert on the Connection and Transaction inherited from QueryEvaluator, so both
 * must be set, and the connection open, before the call. A null string or an empty nullable int is
 * bound as DBNull, so that column is stored as SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_INSf103 : QueryEvaluator {
        /// <summary>
        /// ExecuteQuery reads this field at call time, so replacing it through Parameters changes
        /// what the next call inserts. If it is null, ExecuteQuery throws NullReferenceException
        /// before any SQL is sent.
        /// </summary>
        private SQL_INSf103Parameters parameters;

        public override string Id {
            get {
                return "SQL_INSf103";
            }
        }

        public override string Query {
            get {
                // Each @name here must match a parameter added in ExecuteQuery. If one is left
                // out, SQL Server rejects the statement as using an undeclared variable.
                return "INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO) VALUES (@COMMENTNO, @COMMENTRYAKU, @BUNRUI, @UTIWAKE, @COMMENTMEI, @PRINTNO)";
            }
        }

        public SQL_INSf103Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public SQL_INSf103(SQL_INSf103Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                // Passing this.Transaction enlists the command in the caller's transaction.
                // ADO.NET refuses to run a command on a connection with a pending transaction
                // unless the command belongs to it.
                SqlCommand _sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection _sqlParameterCollection = _sqlCommand.Parameters;
                _sqlParameterCollection.Add("@COMMENTNO", SqlDbType.Int).Value = this.parameters.COMMENTNO;
                // A parameter whose Value is null counts as not supplied and makes the statement
                // fail. So null strings are bound as DBNull.Value, which stores SQL NULL.
                if (this.parameters.COMMENTRYAKU != null) {
                    _sqlParameterCollection.Add("@COMMENTRYAKU", SqlDbType.VarChar).Value = this.parameters.COMMENTRYAKU;
                } else {
                    _sqlParameterCollection.Add("@COMMENTRYAKU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.BUNRUI != null) {
                    _sqlParameterCollection.Add("@BUNRUI", SqlDbType.VarChar).Value = this.parameters.BUNRUI;
                } else {
                    _sqlParameterCollection.Add("@BUNRUI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // For the nullable ints, HasValue false means no value. For example, a PRINTNO
                // with no value inserts NULL, not 0.
                if (this.parameters.UTIWAKE.HasValue) {
                    _sqlParameterCollection.Add("@UTIWAKE", SqlDbType.Int).Value = this.parameters.UTIWAKE;
                } else {
                    _sqlParameterCollection.Add("@UTIWAKE", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.COMMENTMEI != null) {
                    _sqlParameterCollection.Add("@COMMENTMEI", SqlDbType.VarChar).Value = this.parameters.COMMENTMEI;
                } else {
                    _sqlParameterCollection.Add("@COMMENTMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.PRINTNO.HasValue) {
                    _sqlParameterCollection.Add("@PRINTNO", SqlDbType.Int).Value = this.parameters.PRINTNO;
                } else {
                    _sqlParameterCollection.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
                }
                // Returns the affected row count, which is 1 when the insert succeeds. Database
                // errors arrive as SqlException, and the catch rethrows them with their stack
                // trace intact.
                int result = _sqlCommand.ExecuteNonQuery();
                return result;
            } catch (Exception) {
                throw;
            }
        }
    }
}
