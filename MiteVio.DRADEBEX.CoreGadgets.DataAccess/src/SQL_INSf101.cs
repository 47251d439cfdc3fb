/*
 * Inserts one row into TBL_SYUMOKU_MASTER with nine named columns taken from a
 * SQL_INSf101Parameters object. ExecuteQuery builds the command on the inherited Connection and
 * Transaction, binds each field by name, and returns the row count from ExecuteNonQuery. SYUMOKUNO
 * is the only field that is not nullable, so it is always sent. Each of the other eight fields
 * becomes SQL NULL when it is null. Unlike the other inserts in this document, no timestamp
 * columns are written here.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// c915
    /// 作成日時 : 2012/08/10
    /// 
    /// 概要 : 種目テーブル新規追加クエリー
    /// </summary>
    public class SQL_INSf101 : QueryEvaluator {
        /// <summary>パラメータ格納用</summary>
        private SQL_INSf101Parameters parameters;

        /// <summary>識別子を返します。</summary>
        public override string Id {
            get { return "SQL_INSf101"; }
        }

        /// <summary>クエリーを返します。</summary>
        public override string Query {
            get {
                // The column list names all nine target columns, so values bind by name, and any
                // unlisted table columns take their defaults. No GETDATE() columns appear, so
                // creation and update times are not set by this statement.
                return "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKANA, KONSEIFLG, KONSEISYUMOKUSUU, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, BIKOU) VALUES (@SYUMOKUNO, @SYUMOKUMEI, @SYUMOKUKANA, @KONSEIFLG, @KONSEISYUMOKUSUU, @KIROKUKUBUN, @SYUMOKUKUBUN, @PRINTNO, @BIKOU)";
            }
        }

        /// <summary>パラメータを取得・設定します。</summary>
        public SQL_INSf101Parameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>コンストラクタ</summary>
        public SQL_INSf101(SQL_INSf101Parameters parameters) {
            // Keeps the given reference without copying it. A null is only noticed when
            // ExecuteQuery first reads a field.
            this.parameters = parameters;
        }

        /// <summary>クエリーを実行します。</summary>
        public override int ExecuteQuery() {
            SqlCommand cmd;
            SqlParameterCollection param;
            int ret;

            try {
                // The connection must already be open. If a transaction is running on it, the same
                // transaction must be the one passed here.
                cmd = new SqlCommand(Query, Connection, Transaction);

                param = cmd.Parameters;
                // SYUMOKUNO is a plain int, so it is always sent, and a value never set goes in as
                // 0.
                param.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                // SqlClient reports a parameter with a C# null Value as not supplied, so null
                // strings are sent as DBNull.Value to store SQL NULL. An empty string stays an
                // empty value.
                if ( parameters.SYUMOKUMEI != null ) {
                    param.Add("@SYUMOKUMEI", System.Data.SqlDbType.VarChar).Value = parameters.SYUMOKUMEI;
                } else {
                    param.Add("@SYUMOKUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if ( parameters.SYUMOKUKANA != null ) {
                    param.Add("@SYUMOKUKANA", System.Data.SqlDbType.VarChar).Value = parameters.SYUMOKUKANA;
                } else {
                    param.Add("@SYUMOKUKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // For an int?, comparing with null is the same test as HasValue. When a value is
                // present, it is boxed as its underlying int.
                if ( parameters.KONSEIFLG != null ) {
                    param.Add("@KONSEIFLG", System.Data.SqlDbType.Int).Value = parameters.KONSEIFLG;
                } else {
                    param.Add("@KONSEIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if ( parameters.KONSEISYUMOKUSUU != null ) {
                    param.Add("@KONSEISYUMOKUSUU", System.Data.SqlDbType.Int).Value = parameters.KONSEISYUMOKUSUU;
                } else {
                    param.Add("@KONSEISYUMOKUSUU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if ( parameters.KIROKUKUBUN != null ) {
                    param.Add("@KIROKUKUBUN", System.Data.SqlDbType.Int).Value = parameters.KIROKUKUBUN;
                } else {
                    param.Add("@KIROKUKUBUN", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if ( parameters.SYUMOKUKUBUN != null ) {
                    param.Add("@SYUMOKUKUBUN", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUKUBUN;
                } else {
                    param.Add("@SYUMOKUKUBUN", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if ( parameters.PRINTNO != null ) {
                    param.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
                } else {
                    param.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if ( parameters.BIKOU != null ) {
                    param.Add("@BIKOU", System.Data.SqlDbType.VarChar).Value = parameters.BIKOU;
                } else {
                    param.Add("@BIKOU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // Returns the row count that ExecuteNonQuery reports. Any exception goes through
                // the catch below unchanged, with its original stack trace.
                ret = cmd.ExecuteNonQuery();
            } catch ( Exception ) {
                throw;
            }

            return ret;
        }
    }

    /// <summary>
    /// c915
    /// 作成日時 : 2012/08/08
    /// 
    /// 概要 : 種目テーブル新規追加パラメータクラス
    /// </summary>
    public class SQL_INSf101Parameters {
        
        /// <summary>SQL_INSf101.SYUMOKUNO</summary>
        private int SYUMOKUNO_;
        
        /// <summary>SQL_INSf101.SYUMOKUMEI</summary>
        private string SYUMOKUMEI_;
        
        /// <summary>SQL_INSf101.SYUMOKUKANA</summary>
        private string SYUMOKUKANA_;
        
        /// <summary>SQL_INSf101.KONSEIFLG</summary>
        private int? KONSEIFLG_;
        
        /// <summary>SQL_INSf101.KONSEISYUMOKUSUU</summary>
        private int? KONSEISYUMOKUSUU_;
        
        /// <summary>SQL_INSf101.KIROKUKUBUN</summary>
        private int? KIROKUKUBUN_;
        
        /// <summary>SQL_INSf101.SYUMOKUKUBUN</summary>
        private int? SYUMOKUKUBUN_;
        
        /// <summary>SQL_INSf101.PRINTNO</summary>
        private int? PRINTNO_;

        /// <summary>SQL_INSf101.BIKOU</summary>
        private string BIKOU_;
        /// <summary>
        /// This is the one field of this class with no null state. Every other property here can be
        /// null, which ExecuteQuery writes as SQL NULL.
        /// </summary>
        public int SYUMOKUNO {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }
        public string SYUMOKUMEI {
            get { return SYUMOKUMEI_; }
            set { SYUMOKUMEI_ = value; }
        }
        public string SYUMOKUKANA {
            get { return SYUMOKUKANA_; }
            set { SYUMOKUKANA_ = value; }
        }
        public int? KONSEIFLG {
            get { return KONSEIFLG_; }
            set { KONSEIFLG_ = value; }
        }
        public int? KONSEISYUMOKUSUU {
            get { return KONSEISYUMOKUSUU_; }
            set { KONSEISYUMOKUSUU_ = value; }
        }
        public int? KIROKUKUBUN {
            get { return KIROKUKUBUN_; }
            set { KIROKUKUBUN_ = value; }
        }
        public int? SYUMOKUKUBUN {
            get { return SYUMOKUKUBUN_; }
            set { SYUMOKUKUBUN_ = value; }
        }
        public int? PRINTNO {
            get { return PRINTNO_; }
            set { PRINTNO_ = value; }
        }
        public string BIKOU {
            get { return BIKOU_; }
            set { BIKOU_ = value; }
        }
    }
}
