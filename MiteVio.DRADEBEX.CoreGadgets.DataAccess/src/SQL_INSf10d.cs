/*
 * Inserts one row into TBL_SANKAKYOGI from a SQL_INSf10dParameters object, using the same build,
 * bind and execute path as the other query classes: a SqlCommand on the inherited Connection and
 * Transaction, named parameters, and the row count from ExecuteNonQuery. The three number fields
 * are plain ints and always sent. The decimal and the two int fields are nullable and sent as SQL
 * NULL when null.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// c915
    /// 作成日時 : 2012/08/10
    /// 
    /// 概要 : 参加競技データ登録クエリー
    /// </summary>
    public class SQL_INSf10d : QueryEvaluator {
        /// <summary>パラメータ格納用</summary>
        private SQL_INSf10dParameters parameters;

        /// <summary>識別子を返します。</summary>
        public override string Id {
            get { return "SQL_INSf10d"; }
        }

        /// <summary>クエリーを返します。</summary>
        public override string Query {
            get {
                // Six named columns and no timestamp columns. Any other columns in the table take
                // their defaults.
                return "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGINO, KYOGISYANO, KIROKU, OPENFLG, KIROKUFLG) VALUES (@TAIKAINO, @KYOGINO, @KYOGISYANO, @KIROKU, @OPENFLG, @KIROKUFLG)";
            }
        }

        /// <summary>パラメータを取得・設定します。</summary>
        public SQL_INSf10dParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>コンストラクタ</summary>
        public SQL_INSf10d(SQL_INSf10dParameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>クエリーを実行します。</summary>
        public override int ExecuteQuery() {
            SqlCommand cmd;
            SqlParameterCollection param;
            int ret;

            try {
                cmd = new SqlCommand(Query, Connection, Transaction);

                param = cmd.Parameters;
                // These three plain int fields are never null, so they are always sent, as 0 when
                // never set.
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                // KIROKU is the one decimal field. A null decimal? becomes SQL NULL; otherwise the
                // boxed decimal is sent.
                if ( parameters.KIROKU != null ) {
                    param.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                } else {
                    param.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if ( parameters.OPENFLG != null ) {
                    param.Add("@OPENFLG", System.Data.SqlDbType.Int).Value = parameters.OPENFLG;
                } else {
                    param.Add("@OPENFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ( parameters.KIROKUFLG != null ) {
                    param.Add("@KIROKUFLG", System.Data.SqlDbType.Int).Value = parameters.KIROKUFLG;
                } else {
                    param.Add("@KIROKUFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // Returns the row count that ExecuteNonQuery reports. The catch that follows
                // rethrows unchanged, leaving rollback to the transaction's owner.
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
    /// 概要 : 参加競技データ登録パラメータクラス
    /// </summary>
    public class SQL_INSf10dParameters {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_INSf10dParameters Parameters {
            // The getter returns the same instance and there is no setter. An initializer written
            // as Parameters = { ... } therefore sets fields on this object itself, and no new
            // object is created.
            get { return this; }
        }

        
        /// <summary>SQL_INSf10d.TAIKAINO</summary>
        private int TAIKAINO_;
        
        /// <summary>SQL_INSf10d.KYOGINO</summary>
        private int KYOGINO_;
        
        /// <summary>SQL_INSf10d.KYOGISYANO</summary>
        private int KYOGISYANO_;
        
        /// <summary>SQL_INSf10d.KIROKU</summary>
        private decimal? KIROKU_;
        
        /// <summary>SQL_INSf10d.OPENFLG</summary>
        private int? OPENFLG_;

        /// <summary>SQL_INSf10d.KIROKUFLG</summary>
        private int? KIROKUFLG_;
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        public int KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        public int KYOGISYANO {
            get { return this.KYOGISYANO_; }
            set { this.KYOGISYANO_ = value; }
        }
        public decimal? KIROKU {
            get { return this.KIROKU_; }
            set { this.KIROKU_ = value; }
        }
        public int? OPENFLG {
            get { return this.OPENFLG_; }
            set { this.OPENFLG_ = value; }
        }
        public int? KIROKUFLG {
            get { return this.KIROKUFLG_; }
            set { this.KIROKUFLG_ = value; }
        }
    }
}
