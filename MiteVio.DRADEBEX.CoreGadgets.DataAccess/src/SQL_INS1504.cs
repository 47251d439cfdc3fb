/*
 * Inserts a single row into TBL_RESULT_LAP on each ExecuteQuery call, taking its thirteen column
 * values from a SQL_INS1504Parameters object. The caller gives that object to the constructor or
 * to the Parameters property. ExecuteQuery reads it only at that moment. It binds six integers
 * that are always sent and seven optional values that become SQL NULL when unset. The command runs
 * on the Connection and Transaction taken from the QueryEvaluator base, so both must be ready
 * before the call.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INS1504 : QueryEvaluator {
        
        /// <summary>
        /// Only a reference is held, and it is read when ExecuteQuery runs. Edits made to the same
        /// object after construction still reach the insert. If this is null, ExecuteQuery throws
        /// at the first parameter binding.
        /// </summary>
        private SQL_INS1504Parameters parameters;
    
        #region 実行クエリ・テキスト
        
        /// <summary>
        /// クエリーの識別キー
        /// </summary>
        /// <value>識別キーワードを表す文字列</value>
        public override string Id {
            get {
                return "SQL_INS1504";
            }
        }
        
        /// <summary>
        /// SQL本体
        /// </summary>
        /// <value>SQLを表す文字列</value>
        public override string Query {
            get {
                // Every @name placeholder here must match a name added in ExecuteQuery. SqlClient
                // binds by name, so the order of the Add calls does not matter, but a missing or
                // misspelt name fails when the command executes.
                return "INSERT INTO TBL_RESULT_LAP ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, KIROKU, NUMBER, RCOMMENT, KYOGIFLG, HOST, KYOGIFLG2, HOST2 ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO," +
                        " @ROUNDNO, @KUMINO, @LAPNO, @KIROKU, @NUMBER, @RCOMMENT, @KYOGIFLG, @HOST, @KYOG" +
                        "IFLG2, @HOST2 )";
            }
        }
        #endregion
        
        #region パラメータの設定
        
        /// <summary>
        /// パラメータ
        /// </summary>
        public SQL_INS1504Parameters Parameters {
            get {
                return parameters;
            }
            set {
                // Each ExecuteQuery builds a new command from whatever object is set at that time.
                // Swapping the object between calls lets one evaluator insert several rows.
                this.parameters = value;
            }
        }
        #endregion
    
    
        //	Constructor

        public SQL_INS1504(SQL_INS1504Parameters parameters) {
            this.parameters = parameters;
        }
    
    
        //	Execute
    
        public override int ExecuteQuery() {
            System.Data.SqlClient.SqlCommand cmd;
            
            try {
                // When the connection has a pending local transaction, SqlClient rejects a command
                // that is not enlisted in it. Transaction must therefore be that transaction, or
                // null when none is open.
                cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection param = cmd.Parameters;
                
                // The six key columns are plain ints with no unset state, so they are always sent;
                // one the caller never assigned goes in as 0.
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                param.Add("@LAPNO", System.Data.SqlDbType.Int).Value = this.parameters.LAPNO;
                // SqlClient treats a parameter whose value is C# null as not supplied and fails
                // the command. Each optional value is therefore replaced by DBNull.Value to write
                // SQL NULL. For example, KIROKU = null stores NULL, while KIROKU = 5m is boxed and
                // sent as a decimal.
                if (parameters.KIROKU != null) {
                    param.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.KIROKU;
                } else {
                    param.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if (parameters.NUMBER != null) {
                    // VarChar is declared without a size, so SqlClient sizes the parameter from
                    // the string itself. An empty string is sent as an empty value, not as NULL.
                    param.Add("@NUMBER", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER;
                } else {
                    param.Add("@NUMBER", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.RCOMMENT != null) {
                    param.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = this.parameters.RCOMMENT;
                } else {
                    param.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // KYOGIFLG and KYOGIFLG2 are nullable ints and follow the same null-to-DBNull rule
                // as KIROKU.
                if (parameters.KYOGIFLG != null) {
                    param.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGIFLG;
                } else {
                    param.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.HOST != null) {
                    param.Add("@HOST", System.Data.SqlDbType.VarChar).Value = this.parameters.HOST;
                } else {
                    param.Add("@HOST", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.KYOGIFLG2 != null) {
                    param.Add("@KYOGIFLG2", System.Data.SqlDbType.Int).Value = this.parameters.KYOGIFLG2;
                } else {
                    param.Add("@KYOGIFLG2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.HOST2 != null) {
                    param.Add("@HOST2", System.Data.SqlDbType.VarChar).Value = this.parameters.HOST2;
                } else {
                    param.Add("@HOST2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                
                // Returns the row count that SqlClient reports for the insert.
                return cmd.ExecuteNonQuery();
            } catch (System.Exception) {
                // Exceptions from binding or execution are rethrown unchanged with their stack
                // intact. Nothing here rolls back Transaction, so that is left to the caller.
                throw;
            } finally {
            }
        }
    }
    
    #region パラメータクラス
    
    /// <summary>
    /// Holds one lap row's values. The int properties always carry a number, while the nullable and
    /// string ones may be null, which ExecuteQuery turns into SQL NULL.
    /// </summary>
    public class SQL_INS1504Parameters  {
        int TAIKAINO_;
        
        int KYOGINO_;
        
        int SUBNO_;
        
        int ROUNDNO_;
        
        int KUMINO_;
        
        int LAPNO_;
        
        /// <summary>
        /// Nullable so that a missing value can be stored as NULL rather than 0.
        /// </summary>
        System.Nullable<decimal> KIROKU_;
        
        string NUMBER_;
        
        string RCOMMENT_;
        
        System.Nullable<int> KYOGIFLG_;
        
        string HOST_;
        
        System.Nullable<int> KYOGIFLG2_;
        
        string HOST2_;
        
        
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        
        
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        
        
        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
        
        
        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }
        
        
        public int KUMINO {
            get {
                return KUMINO_;
            }
            set {
                KUMINO_ = value;
            }
        }
        
        
        public int LAPNO {
            get {
                return LAPNO_;
            }
            set {
                LAPNO_ = value;
            }
        }
        
        
        public System.Nullable<decimal> KIROKU {
            get {
                return KIROKU_;
            }
            set {
                KIROKU_ = value;
            }
        }
        
        
        public string NUMBER {
            get {
                return NUMBER_;
            }
            set {
                NUMBER_ = value;
            }
        }
        
        
        public string RCOMMENT {
            get {
                return RCOMMENT_;
            }
            set {
                RCOMMENT_ = value;
            }
        }
        
        
        public System.Nullable<int> KYOGIFLG {
            get {
                return KYOGIFLG_;
            }
            set {
                KYOGIFLG_ = value;
            }
        }
        
        
        public string HOST {
            get {
                return HOST_;
            }
            set {
                HOST_ = value;
            }
        }
        
        
        public System.Nullable<int> KYOGIFLG2 {
            get {
                return KYOGIFLG2_;
            }
            set {
                KYOGIFLG2_ = value;
            }
        }
        
        
        public string HOST2 {
            get {
                return HOST2_;
            }
            set {
                HOST2_ = value;
            }
        }
    }
    #endregion
}
