/*
 * Inserts one row of four integers into TBL_TEAM: TAIKAINO, TEAMNO, ID and KYOGISYANO. The caller
 * fills a SQL_INSf110Parameters object and hands it to the constructor or to Parameters. It then
 * calls ExecuteQuery, which binds the four values and runs the insert on the inherited Connection
 * and Transaction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data.SqlClient;
    
    /// <summary>
    /// SQL_INSf110
    /// </summary>
    public class SQL_INSf110 : QueryEvaluator {
        
        /// <summary>
        /// Not checked for null. ExecuteQuery reads it at call time and throws
        /// NullReferenceException if it is missing.
        /// </summary>
        private SQL_INSf110Parameters parameters;
        
        public override string Id {
            get {
                return "SQL_INSf110";
            }
        }
        
        public override string Query {
            get {
                // Explicit column list, so the four values map by name regardless of the table's
                // column order.
                return "INSERT INTO TBL_TEAM (TAIKAINO, TEAMNO, ID, KYOGISYANO) VALUES(@TAIKAINO, @TEAMNO, @ID, @KYOGISYANO)";
            }
        }

        /// <summary>
        /// QueryEvaluatorに引き渡すことになるパラメーターを取得もしくは設定するプロパティ
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public SQL_INSf110Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
    
        /// <summary>
        /// 指定された値を使用して、<see cref="SQL_INSf110"/> クラスの 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parameters">SQL_INSf110Parameters parameters</param>
        public SQL_INSf110(SQL_INSf110Parameters parameters) {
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
                // All four fields are plain ints with no null path, so every column gets a value.
                // A field never set is inserted as 0; for example, leaving ID unset stores ID = 0.
                SPC.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                SPC.Add("@TEAMNO", System.Data.SqlDbType.Int).Value = parameters.TEAMNO;
                SPC.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID;
                SPC.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                // Returns the affected-row count from SQL Server, normally 1.
                return sqlCommand.ExecuteNonQuery();
            }
            catch (System.Exception) {
                // Rethrows unchanged, so any SqlException surfaces to the caller.
                throw;
            }
        }
    }
    
    /// <summary>
    /// Value holder with no validation. Every field stays 0 until it is set.
    /// </summary>
    public class SQL_INSf110Parameters {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_INSf110Parameters Parameters {
            get { return this; }
        }

        
        private int TAIKAINO_ ;
        
        private int TEAMNO_ ;
        
        private int ID_ ;
        
        private int KYOGISYANO_ ;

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
        /// The TEAMNO value.
        /// </value>
        public int TEAMNO {
            get {
                return this.TEAMNO_;
            }
            set {
                this.TEAMNO_ = value;
            }
        }
        
        /// <value>
        /// The ID value.
        /// </value>
        public int ID {
            get {
                return this.ID_;
            }
            set {
                this.ID_ = value;
            }
        }
        
        /// <value>
        /// The KYOGISYANO value.
        /// </value>
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
