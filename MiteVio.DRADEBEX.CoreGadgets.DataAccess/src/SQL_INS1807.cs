/*
 * Inserts one row into TBL_RSYUKEI_KOBETU from a SQL_INS1807Parameters object. The query class
 * supplies the SQL text, binds each field of the parameters object as a named SqlClient parameter,
 * and runs the command on the Connection and Transaction inherited from QueryEvaluator. The
 * parameters object only holds settable values. It must be filled and handed over, through the
 * constructor or Parameters, before ExecuteQuery reads it. The two nullable rank fields and a null
 * comment are sent as SQL NULL; every other field is a plain int or decimal, so a field never set
 * goes in as 0. The last two columns get the server time from GETDATE().
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// c915
    /// 作成日時 : 2009/05/01
    /// 
    /// 概要 : リアルタイムテーブル成績個人レコード追加クエリー
    /// 
    /// </summary>
    public class SQL_INS1807 : QueryEvaluator {
        /// <summary>パラメータ格納用</summary>
        private SQL_INS1807Parameters parameters;

        /// <summary>識別子を返します。</summary>
        public override string Id {
            get { return "SQL_INS1807"; }
        }

        /// <summary>クエリーを返します。</summary>
        public override string Query {
            get {
                string query;

                // There is no column list, so the 19 values fill the table's columns strictly by
                // position. If a column is added, removed or reordered in TBL_RSYUKEI_KOBETU, this
                // order must change with it, or the statement fails or puts values into the wrong
                // columns. Note that @JYUSHINJIKOKU sits here between @TUKANETTIME and
                // @KUKANJYUNI.
                query = "INSERT INTO TBL_RSYUKEI_KOBETU " +
                        "VALUES " +
                        "( " +
                        "@TAIKAINO, " +
                        "@CATEGORYNO, " +
                        "@KANMONNO, " +
                        "@KYOGINO, " +
                        "@SUBNO, " +
                        "@ROUNDNO, " +
                        "@KUMINO, " +
                        "@LANE, " +
                        "@TUKAJYUNI, " +
                        "@TUKAKIROKU, " +
                        "@TUKAKIROKUKUBUN, " +
                        "@TUKANETTIME, " +
                        "@JYUSHINJIKOKU, " +
                        "@KUKANJYUNI, " +
                        "@KUKANKIROKU, " +
                        "@KUKANKIROKUKUBUN, " +
                        "@RCOMMENT, " +
                        "GETDATE(), " +
                        "GETDATE()" +
                        ")";
                return query;
            }
        }

        /// <summary>パラメータを取得・設定します。</summary>
        public SQL_INS1807Parameters Parameters {
            // Replaces the object that the next ExecuteQuery reads. Values are taken when the
            // command runs, not when the object is assigned, so later changes to the same instance
            // are also sent.
            set { parameters = value; }
            get { return parameters; }
        }

        /// <summary>コンストラクタ</summary>
        public SQL_INS1807(SQL_INS1807Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>クエリーを実行します。</summary>
        public override int ExecuteQuery() {
            SqlCommand cmd;
            SqlParameterCollection param;
            int ret;

            try {
                // Connection and Transaction come from the base class. ExecuteNonQuery needs the
                // connection open. If a transaction is in progress on that connection, SqlClient
                // requires the command to carry that same transaction, which is why it is passed
                // here.
                cmd = new SqlCommand(Query, Connection, Transaction);

                param = cmd.Parameters;

                // SqlClient binds parameters by name, so the order of these Add calls does not
                // have to match the VALUES order. For example, @JYUSHINJIKOKU is added near the
                // end but fills the 14th column. The plain int fields here cannot be null and are
                // always sent, as 0 when never set.
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
                param.Add("@KANMONNO", System.Data.SqlDbType.Int).Value = parameters.KANMONNO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                param.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                // A parameter whose Value is a C# null is reported by SqlClient as not supplied,
                // and the statement fails. A missing rank therefore has to be sent as DBNull.Value
                // to store SQL NULL.
                if ( parameters.TUKAJYUNI != null ) {
                    param.Add("@TUKAJYUNI", System.Data.SqlDbType.Int).Value = parameters.TUKAJYUNI;
                } else {
                    param.Add("@TUKAJYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // The decimal fields are not nullable, so they are always sent, as 0 when never
                // set; there is no NULL path for them.
                param.Add("@TUKAKIROKU", System.Data.SqlDbType.Decimal).Value = parameters.TUKAKIROKU;
                param.Add("@TUKAKIROKUKUBUN", System.Data.SqlDbType.Int).Value = parameters.TUKAKIROKUKUBUN;
                param.Add("@TUKANETTIME", System.Data.SqlDbType.Decimal).Value = parameters.TUKANETTIME;
                if ( parameters.KUKANJYUNI != null ) {
                    param.Add("@KUKANJYUNI", System.Data.SqlDbType.Int).Value = parameters.KUKANJYUNI;
                } else {
                    param.Add("@KUKANJYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                param.Add("@KUKANKIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KUKANKIROKU;
                param.Add("@KUKANKIROKUKUBUN", System.Data.SqlDbType.Int).Value = parameters.KUKANKIROKUKUBUN;
                param.Add("@JYUSHINJIKOKU", System.Data.SqlDbType.Decimal).Value = parameters.JYUSHINJIKOKU;
                // Only a null reference becomes SQL NULL. An empty string is sent as an empty
                // VarChar value.
                if ( parameters.RCOMMENT != null ) {
                    param.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
                } else {
                    param.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // Returns the row count reported by ExecuteNonQuery for this single-row insert.
                ret = cmd.ExecuteNonQuery();

            } catch ( Exception ) {
                // A bare throw rethrows the same exception with its original stack trace. The
                // caller that owns the transaction gets the SqlException unchanged and decides
                // whether to roll back.
                throw;
            }

            return ret;
        }
    }

    /// <summary>
    /// c915
    /// 作成日時 : 2009/05/01
    /// 
    /// 概要 : リアルタイムテーブル成績個人レコード追加パラメータクラス
    /// 
    /// </summary>
    public class SQL_INS1807Parameters {
        /// <summary>SQL_INS1807.TAIKAINO</summary>
        private int TAIKAINO_;
        /// <summary>SQL_INS1807.CATEGORYNO</summary>
        private int CATEGORYNO_;
        /// <summary>SQL_INS1807.KANMONNO</summary>
        private int KANMONNO_;
        /// <summary>SQL_INS1807.KYOGINO</summary>
        private int KYOGINO_;
        /// <summary>SQL_INS1807.SUBNO</summary>
        private int SUBNO_;
        /// <summary>SQL_INS1807.ROUNDNO</summary>
        private int ROUNDNO_;
        /// <summary>SQL_INS1807.KUMINO</summary>
        private int KUMINO_;
        /// <summary>SQL_INS1807.LANE</summary>
        private int LANE_;
        /// <summary>SQL_INS1807.TUKAJYUNI</summary>
        private int? TUKAJYUNI_;
        /// <summary>SQL_INS1807.TUKAKIROKU</summary>
        private decimal TUKAKIROKU_;
        /// <summary>SQL_INS1807.TUKAKIROKUKUBUN</summary>
        private int TUKAKIROKUKUBUN_;
        /// <summary>SQL_INS1807.TUKANETTIME</summary>
        private decimal TUKANETTIME_;
        /// <summary>SQL_INS1807.KUKANJYUNI</summary>
        private int? KUKANJYUNI_;
        /// <summary>SQL_INS1807.KUKANKIROKU</summary>
        private decimal KUKANKIROKU_;
        /// <summary>SQL_INS1807.KUKANKIROKUKUBUN</summary>
        private int KUKANKIROKUKUBUN_;
        /// <summary>SQL_INS1807.JYUSHINJIKOKU</summary>
        private decimal JYUSHINJIKOKU_;
        /// <summary>SQL_INS1807.RCOMMENT</summary>
        private string RCOMMENT_;
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        public int CATEGORYNO {
            get { return this.CATEGORYNO_; }
            set { this.CATEGORYNO_ = value; }
        }
        public int KANMONNO {
            get { return this.KANMONNO_; }
            set { this.KANMONNO_ = value; }
        }
        public int KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        public int SUBNO {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
        public int ROUNDNO {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }
        public int KUMINO {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }
        public int LANE {
            get { return this.LANE_; }
            set { this.LANE_ = value; }
        }
        /// <summary>
        /// This is one of the two nullable fields in this class, along with KUKANJYUNI. Null here
        /// is what ExecuteQuery turns into a NULL rank column.
        /// </summary>
        public int? TUKAJYUNI {
            get { return this.TUKAJYUNI_; }
            set { this.TUKAJYUNI_ = value; }
        }
        public decimal TUKAKIROKU {
            get { return this.TUKAKIROKU_; }
            set { this.TUKAKIROKU_ = value; }
        }
        public int TUKAKIROKUKUBUN {
            get { return this.TUKAKIROKUKUBUN_; }
            set { this.TUKAKIROKUKUBUN_ = value; }
        }
        public decimal TUKANETTIME {
            get { return this.TUKANETTIME_; }
            set { this.TUKANETTIME_ = value; }
        }
        public int? KUKANJYUNI {
            get { return this.KUKANJYUNI_; }
            set { this.KUKANJYUNI_ = value; }
        }
        public decimal KUKANKIROKU {
            get { return this.KUKANKIROKU_; }
            set { this.KUKANKIROKU_ = value; }
        }
        public int KUKANKIROKUKUBUN {
            get { return this.KUKANKIROKUKUBUN_; }
            set { this.KUKANKIROKUKUBUN_ = value; }
        }
        public decimal JYUSHINJIKOKU {
            get { return this.JYUSHINJIKOKU_; }
            set { this.JYUSHINJIKOKU_ = value; }
        }
        public string RCOMMENT {
            get { return this.RCOMMENT_; }
            set { this.RCOMMENT_ = value; }
        }
    }
}
