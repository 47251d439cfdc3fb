/*
 * Inserts one row into TBL_REKIDAI_LAP, naming its six columns explicitly so the table's column
 * order does not matter. A SQL_INSf10bParameters object supplies the values. ExecuteQuery binds
 * them at call time to a command on the inherited Connection and Transaction and returns the
 * affected-row count. The three leading integers are always sent as values, while ID, KIROKU and
 * SOKUTEI are nullable and become SQL NULL when empty.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data.SqlClient;
    
    /// <summary>
    /// SQL_INSf10b
    /// </summary>
    public class SQL_INSf10b : QueryEvaluator {
        
        /// <summary>
        /// Read at each ExecuteQuery call, so the same evaluator can run again after its values are
        /// replaced through Parameters.
        /// </summary>
        private SQL_INSf10bParameters parameters;
        
        public override string Id {
            get {
                return "SQL_INSf10b";
            }
        }
        
        public override string Query {
            get {
                // Any table column not listed here is left to the table's own default rules. The
                // placeholder names must match those bound in ExecuteQuery.
                return "INSERT INTO TBL_REKIDAI_LAP (TAIKAINO, REKIDAINO, LAPNO, ID, KIROKU, SOKUTEI) VALUES (@TAIKAINO, @REKIDAINO, @LAPNO, @ID, @KIROKU, @SOKUTEI)";
            }
        }

        /// <summary>
        /// QueryEvaluatorに引き渡すことになるパラメーターを取得もしくは設定するプロパティ
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public SQL_INSf10bParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
    
        /// <summary>
        /// 指定された値を使用して、<see cref="SQL_INSf10b"/> クラスの 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parameters">SQL_INSf10bParameters parameters</param>
        public SQL_INSf10b(SQL_INSf10bParameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// Queryを実行する
        /// </summary>
        /// <returns>QueryのResult</returns>
        public override int ExecuteQuery() {
            try {
                SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection SPC = sqlCommand.Parameters;
                // The three non-nullable ints are bound directly, so one that was never set is
                // inserted as 0.
                SPC.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                SPC.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = parameters.REKIDAINO;
                SPC.Add("@LAPNO", System.Data.SqlDbType.Int).Value = parameters.LAPNO;
                // Each nullable field is sent as DBNull.Value when empty, because a SqlParameter
                // whose Value is null counts as not supplied. For example, KIROKU = null with
                // SOKUTEI = 2 inserts NULL and 2.
                if (parameters.ID.HasValue) {
                    SPC.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID;
                }
                else {
                    SPC.Add("@ID", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.KIROKU.HasValue) {
                    SPC.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else {
                    SPC.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                if (parameters.SOKUTEI.HasValue) {
                    SPC.Add("@SOKUTEI", System.Data.SqlDbType.Int).Value = parameters.SOKUTEI;
                }
                else {
                    SPC.Add("@SOKUTEI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // Returns SQL Server's affected-row count, normally 1 for this single-row insert.
                return sqlCommand.ExecuteNonQuery();
            }
            catch (System.Exception) {
                // Rethrows without wrapping, keeping the original stack trace.
                throw;
            }
        }
    }
    
    /// <summary>
    /// Holds one row's values without validation. Its self-returning Parameters property has no
    /// setter, so a nested initializer can only assign members of this same object.
    /// </summary>
    public class SQL_INSf10bParameters {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_INSf10bParameters Parameters {
            get { return this; }
        }

        
        private int TAIKAINO_ ;
        
        private int REKIDAINO_ ;
        
        private int LAPNO_ ;
        
        /// <summary>
        /// Nullable, so a row can be stored with no ID. Null is written as SQL NULL.
        /// </summary>
        private System.Nullable<int> ID_ ;
        
        private System.Nullable<decimal> KIROKU_ ;
        
        private System.Nullable<int> SOKUTEI_ ;

        /// <value>
        /// The TAIKAINO value.
        /// </value>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <value>
        /// The REKIDAINO value.
        /// </value>
        public int REKIDAINO {
            get {
                return this.REKIDAINO_;
            }
            set {
                this.REKIDAINO_ = value;
            }
        }
        
        /// <value>
        /// The LAPNO value.
        /// </value>
        public int LAPNO {
            get {
                return this.LAPNO_;
            }
            set {
                this.LAPNO_ = value;
            }
        }
        
        /// <value>
        /// The ID value.
        /// </value>
        public System.Nullable<int> ID {
            get {
                return this.ID_;
            }
            set {
                this.ID_ = value;
            }
        }
        
        /// <value>
        /// The KIROKU value.
        /// </value>
        public System.Nullable<decimal> KIROKU {
            get {
                return this.KIROKU_;
            }
            set {
                this.KIROKU_ = value;
            }
        }
        
        /// <value>
        /// The SOKUTEI value.
        /// </value>
        public System.Nullable<int> SOKUTEI {
            get {
                return this.SOKUTEI_;
            }
            set {
                this.SOKUTEI_ = value;
            }
        }
    }
}
