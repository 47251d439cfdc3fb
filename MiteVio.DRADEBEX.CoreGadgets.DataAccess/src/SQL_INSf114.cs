/*
 * Inserts one row into TBL_LANE from a SQL_INSf114Parameters object. ExecuteQuery binds the six
 * ints TAIKAINO through LANE directly. The two nullable ints, SYUKKETU and KYOGISYANO, are bound
 * as their value or as DBNull. It then runs the command on the inherited Connection and
 * Transaction and returns the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_INSf114 : QueryEvaluator {
        /// <summary>
        /// Read only inside ExecuteQuery. If it is null, the first parameter access throws
        /// NullReferenceException before anything is sent to the database.
        /// </summary>
        private SQL_INSf114Parameters parameters;

        public override string Id {
            get {
                return "SQL_INSf114";
            }
        }

        public override string Query {
            get {
                return "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SYUKKETU, KYOGISYANO) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SYUKKETU, @KYOGISYANO)";
            }
        }

        public SQL_INSf114Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public SQL_INSf114(SQL_INSf114Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                SqlCommand _sqlCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection _sqlParameterCollection = _sqlCommand.Parameters;
                // These six are non-nullable ints, so one that was never set is inserted as 0.
                _sqlParameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                _sqlParameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                _sqlParameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                _sqlParameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                _sqlParameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                _sqlParameterCollection.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                // HasValue false writes SQL NULL. For example, leaving KYOGISYANO unset inserts a
                // lane row with a NULL KYOGISYANO, whereas setting it to 0 stores 0.
                if (this.parameters.SYUKKETU.HasValue) {
                    _sqlParameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
                } else {
                    _sqlParameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.KYOGISYANO.HasValue) {
                    _sqlParameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                } else {
                    _sqlParameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;
                }
                // Normally 1. Database errors are not turned into a return value; they arrive as
                // SqlException through the rethrowing catch.
                int _result = _sqlCommand.ExecuteNonQuery();
                return _result;
            } catch (Exception) {
                throw;
            }
        }
    }
}
