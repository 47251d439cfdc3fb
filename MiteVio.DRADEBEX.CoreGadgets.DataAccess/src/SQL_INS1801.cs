/*
 * Inserts one row into TBL_RSYUKEI from the values in a SQL_INS1801Parameters object, letting the
 * database fill CREATE_DATE and UPDATE_DATE with GETDATE(). The object comes from the constructor
 * or the Parameters property and is read only when ExecuteQuery runs. ExecuteQuery binds six
 * required values plus the optional SIBORI on the Connection and Transaction from the
 * QueryEvaluator base, then returns the affected-row count.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INS1801 : QueryEvaluator {
        
        private SQL_INS1801Parameters parameters;
    
        #region 実行クエリ・テキスト
        
        /// <summary>
        /// クエリーの識別キー
        /// </summary>
        /// <value>識別キーワードを表す文字列</value>
        public override string Id {
            get {
                return "SQL_INS1801";
            }
        }
        
        /// <summary>
        /// SQL本体
        /// </summary>
        /// <value>SQLを表す文字列</value>
        public override string Query {
            get {
                // Both timestamp columns take the server clock at insert time, so callers pass no
                // dates and no parameters exist for them.
                return "INSERT INTO TBL_RSYUKEI (TAIKAINO, CATEGORYNO, CATEGORYMEI, STATUS, SIBORI, NETTIME, DATAOUTPUTFLG, CREATE_DATE, UPDATE_DATE) VALUES (@TAIKAINO,@CATEGORYNO,@CATEGORYMEI,@STATUS,@SIB" +
                        "ORI, @NETTIME, @DATAOUTPUTFLG, GETDATE(), GETDATE())";
            }
        }
        #endregion
        
        #region パラメータの設定
        
        /// <summary>
        /// パラメータ
        /// </summary>
        public SQL_INS1801Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }
        #endregion
    
    
        //	Constructor

        public SQL_INS1801(SQL_INS1801Parameters parameters) {
            // Only the reference is stored; ExecuteQuery reads the object when it runs, and a null
            // object makes it throw at the first binding.
            this.parameters = parameters;
        }
    
    
        //	Execute
    
        public override int ExecuteQuery() {
            System.Data.SqlClient.SqlCommand cmd;
            
            try {
                cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection param = cmd.Parameters;
                
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                param.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = this.parameters.CATEGORYNO;
                // CATEGORYMEI is bound as is, unlike SIBORI. SqlClient treats a null value as a
                // missing parameter, so it must be a non-null string before calling; an empty
                // string is accepted.
                param.Add("@CATEGORYMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.CATEGORYMEI;
                param.Add("@STATUS", System.Data.SqlDbType.Int).Value = this.parameters.STATUS;

                // SIBORI is the only optional value here; null becomes DBNull.Value and is stored
                // as SQL NULL.
                if (parameters.SIBORI != null) {
                    param.Add("@SIBORI", System.Data.SqlDbType.VarChar).Value = this.parameters.SIBORI;
                } else {
                    param.Add("@SIBORI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // NETTIME and DATAOUTPUTFLG are plain ints, so one that was never assigned is
                // inserted as 0 rather than NULL.
                param.Add("@NETTIME", System.Data.SqlDbType.Int).Value = this.parameters.NETTIME;
                param.Add("@DATAOUTPUTFLG", System.Data.SqlDbType.Int).Value = this.parameters.DATAOUTPUTFLG;
                
                return cmd.ExecuteNonQuery();
            } catch (System.Exception) {
                // Rethrows with the original stack and leaves any rollback of Transaction to the
                // caller.
                throw;
            } finally {
            }
        }
    }
    
    #region パラメータクラス
    
    /// <summary>
    /// Holds one row's values. Every property except SIBORI and CATEGORYMEI has a value type, and
    /// only SIBORI is turned into SQL NULL when null.
    /// </summary>
    public class SQL_INS1801Parameters  {
        int TAIKAINO_;
        
        int CATEGORYNO_;
        
        string CATEGORYMEI_;
        
        int STATUS_;
        
        string SIBORI_;
        
        int NETTIME_;
        
        int DATAOUTPUTFLG_;
        
        
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        
        
        public int CATEGORYNO {
            get {
                return CATEGORYNO_;
            }
            set {
                CATEGORYNO_ = value;
            }
        }
        
        
        public string CATEGORYMEI {
            get {
                return CATEGORYMEI_;
            }
            set {
                CATEGORYMEI_ = value;
            }
        }
        
        
        public int STATUS {
            get {
                return STATUS_;
            }
            set {
                STATUS_ = value;
            }
        }
        
        
        public string SIBORI {
            get {
                return SIBORI_;
            }
            set {
                SIBORI_ = value;
            }
        }
        
        
        public int NETTIME {
            get {
                return NETTIME_;
            }
            set {
                NETTIME_ = value;
            }
        }
        
        
        public int DATAOUTPUTFLG {
            get {
                return DATAOUTPUTFLG_;
            }
            set {
                DATAOUTPUTFLG_ = value;
            }
        }
    }
    #endregion
}
