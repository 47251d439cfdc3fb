/*
 * Adds one row to TBL_PRINT_OBSERVER. The row's PRINTNO is worked out inside the statement, and
 * its 21 other supplied columns come from a SQL_INS200bParameters object. ExecuteQuery builds a
 * SqlCommand from Query on the inherited Connection and Transaction. It binds every field of the
 * parameters object by name, sending DBNull.Value for each one left unset, and returns the row
 * count that ExecuteNonQuery reports. Every field in the parameters class is nullable, so a
 * freshly created, empty parameters object still produces a row. That row holds only the generated
 * number, the two GETDATE() timestamps and NULLs. The caller cannot choose PRINTNO; it is always
 * computed from the rows already in the table.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// 200(帳票抽出)用帳票モニターへの印刷待ち状態へのINSERTを行うクエリークラス
    /// 
    /// 作成日時 : 2008/06/23
    /// </summary>
    public class SQL_INS200b : QueryEvaluator {
        /// <summary>
        /// ユーザ用データ
        /// </summary>
        private SQL_INS200bParameters parameters;
        
        /// <summary>
        /// 識別子です。
        /// </summary>
        public override string Id {
            get { return "SQL_INS200b"; }
        }

        /// <summary>
        /// クエリーを返します。
        /// </summary>
        public override string Query {
            get {
                // The explicit column list names 24 columns: PRINTNO first, then the 21 bound
                // parameters in the same order as the SELECT list, then CREATE_DATE and
                // UPDATE_DATE. Because the columns are named, any other table columns are left to
                // their defaults, and the statement does not depend on the table's physical column
                // order.
                string ret = "INSERT INTO TBL_PRINT_OBSERVER " +
                       "(PRINTNO, TYPENO, KINOUNO, STATUS, TAIKAINO, CATEGORYNO, KYOGINO, SUBNO, ROUNDNO, " +
                       "KUMINO, KUKANNO, KYOGISYANO, CYOHYOFLG, KAITEI, SAIHAKKOU, TABLETMEI, BACKUPFILEMEI, " +
                       "EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, CREATE_DATE, UPDATE_DATE) " +
                       "(" +
                       " SELECT" +
                       " (CASE WHEN (SELECT COUNT(PRINTNO) FROM TBL_PRINT_OBSERVER) = 0 THEN 0 ELSE (SELECT MAX(PRINTNO) + 1 FROM TBL_PRINT_OBSERVER) END), " +
                       "@TYPENO, @KINOUNO, @STATUS, @TAIKAINO, @CATEGORYNO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, " +
                       "@KUKANNO, @KYOGISYANO, @CYOHYOFLG, @KAITEI, @SAIHAKKOU, @TABLETMEI, @BACKUPFILEMEI, " +
                       "@EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, GETDATE(), GETDATE()" +
                       ")";
                return ret;
            }
        }



        /// <summary>
        /// パラメータを取得・設定します。
        /// </summary>
        public SQL_INS200bParameters Parameters {
            // Swapping the object here changes what the next ExecuteQuery sends. Fields are read
            // only when the command is built.
            set { this.parameters = value; }
            get { return this.parameters; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SQL_INS200b(SQL_INS200bParameters parameters) {
            // Stores the reference as given, with no copy and no null check. A null here goes
            // unnoticed until ExecuteQuery reads the first field and throws
            // NullReferenceException.
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリーを実行します。
        /// </summary>
        public override int ExecuteQuery() {
            SqlCommand cmd;
            SqlParameterCollection param;
            int ret;

            try {
                // The command uses the base class's Connection and Transaction. The connection
                // must be open, and any transaction running on it must be the one passed here, or
                // SqlClient refuses to execute.
                cmd = new SqlCommand(Query, Connection, Transaction);

                param = cmd.Parameters;

                //type
                if (parameters.TYPENO.HasValue) {
                    // Assigning the int? to Value boxes the underlying int, because HasValue has
                    // just been checked.
                    param.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO;
                }
                else {
                    param.Add("@TYPENO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //KINOU
                if (parameters.KINOUNO.HasValue) {
                    param.Add("@KINOUNO", System.Data.SqlDbType.Int).Value = parameters.KINOUNO;
                }
                else {
                    param.Add("@KINOUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //STATUS
                if (parameters.STATUS.HasValue) {
                    param.Add("@STATUS", System.Data.SqlDbType.Int).Value = parameters.STATUS;
                }
                else {
                    param.Add("@STATUS", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //TAIKAINO
                if (parameters.TAIKAINO.HasValue) {
                    param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                }
                else {
                    param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //CATEGORYNO
                if (parameters.CATEGORYNO.HasValue) {
                    param.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
                }
                else {
                    param.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //KYOGINO
                if (parameters.KYOGINO.HasValue) {
                    param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                }
                else {
                    param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //SUBNO
                if (parameters.SUBNO.HasValue) {
                    param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                }
                else {
                    param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //ROUNDNO
                if (parameters.ROUNDNO.HasValue) {
                    param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                }
                else {
                    param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //KUMINO
                if (parameters.KUMINO.HasValue) {
                    param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                }
                else {
                    param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //KUKANNO
                if (parameters.KUKANNO.HasValue) {
                    param.Add("@KUKANNO", System.Data.SqlDbType.Int).Value = parameters.KUKANNO;
                }
                else {
                    param.Add("@KUKANNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //KYOGISYANO
                if (parameters.KYOGISYANO.HasValue) {
                    param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                }
                else {
                    param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //CYOHYOFLG
                if (parameters.CYOHYOFLG.HasValue) {
                    param.Add("@CYOHYOFLG", System.Data.SqlDbType.Int).Value = parameters.CYOHYOFLG;
                }
                else {
                    param.Add("@CYOHYOFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //KAITEI
                if (parameters.KAITEI.HasValue) {
                    param.Add("@KAITEI", System.Data.SqlDbType.Int).Value = parameters.KAITEI;
                }
                else {
                    param.Add("@KAITEI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //SAIHAKKOU
                if (parameters.SAIHAKKOU.HasValue) {
                    param.Add("@SAIHAKKOU", System.Data.SqlDbType.Int).Value = parameters.SAIHAKKOU;
                }
                else {
                    param.Add("@SAIHAKKOU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //TABLETMEI
                if (parameters.TABLETMEI != null) {
                    param.Add("@TABLETMEI", System.Data.SqlDbType.VarChar).Value = parameters.TABLETMEI;
                }
                else {
                    param.Add("@TABLETMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                //BACKUPFILEMEI
                if (parameters.BACKUPFILEMEI != null) {
                    param.Add("@BACKUPFILEMEI", System.Data.SqlDbType.VarChar).Value = parameters.BACKUPFILEMEI;
                }
                else {
                    param.Add("@BACKUPFILEMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                //EXTEND1
                if (parameters.EXTEND1 != null) {
                    // EXTEND1 to EXTEND5 are bound the same way as the other strings. Leaving them
                    // unset simply stores NULL in those columns.
                    param.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
                }
                else {
                    param.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                //EXTEND2
                if (parameters.EXTEND2 != null) {
                    param.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
                }
                else {
                    param.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                //EXTEND3
                if (parameters.EXTEND3 != null) {
                    param.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND3;
                }
                else {
                    param.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                //EXTEND4
                if (parameters.EXTEND4 != null) {
                    param.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND4;
                }
                else {
                    param.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                //EXTEND5
                if (parameters.EXTEND5 != null) {
                    param.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND5;
                }
                else {
                    param.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }



                // For this single-row INSERT ... SELECT, the value returned is the row count that
                // ExecuteNonQuery reports.
                ret = cmd.ExecuteNonQuery();

            }
            catch (Exception) {
                // Rethrows the original exception and stack trace unchanged, leaving rollback to
                // whoever owns the transaction.
                throw;
            }

            return ret;
        }
    }

    /// <summary>
    /// INSERTに使用するパラメータ格納用クラス
    /// </summary>
    public class SQL_INS200bParameters {
        
        /// <summary>
        /// SQL_INS200b.TYPENO
        /// </summary>
        private int? TYPENO_;


        /// <summary>
        /// SQL_INS200b.KINOUNO
        /// </summary>
        private int? KINOUNO_;

        /// <summary>
        /// SQL_INS200b.STATUS
        /// </summary>
        private int? STATUS_;

        /// <summary>
        /// SQL_INS200b.TAIKAINO
        /// </summary>
        private int? TAIKAINO_;

        /// <summary>
        /// SQL_INS200b.CATEGORYNO
        /// </summary>
        private int? CATEGORYNO_;

        /// <summary>
        /// SQL_INS200b.KYOGINO
        /// </summary>
        private int? KYOGINO_;

        /// <summary>
        /// SQL_INS200b.SUBNO
        /// </summary>
        private int? SUBNO_;

        /// <summary>
        /// SQL_INS200b.ROUNDNO
        /// </summary>
        private int? ROUNDNO_;

        /// <summary>
        /// SQL_INS200b.KUMINO
        /// </summary>
        private int? KUMINO_;

        /// <summary>
        /// SQL_INS200b.KUKANNO
        /// </summary>
        private int? KUKANNO_;

        /// <summary>
        /// SQL_INS200b.KYOGISYANO
        /// </summary>
        private int? KYOGISYANO_;

        /// <summary>
        /// SQL_INS200b.CYOHYOFLG
        /// </summary>
        private int? CYOHYOFLG_;

        /// <summary>
        /// SQL_INS200b.KAITEI
        /// </summary>
        private int? KAITEI_;

        /// <summary>
        /// SQL_INS200b.SAIHAKKOU
        /// </summary>
        private int? SAIHAKKOU_;

        /// <summary>
        /// SQL_INS200b.TABLETMEI
        /// </summary>
        private string TABLETMEI_;

        /// <summary>
        /// SQL_INS200b.BACKUPFILEMEI
        /// </summary>
        private string BACKUPFILEMEI_;

        /// <summary>
        /// SQL_INS200b.EXTEND1
        /// </summary>
        private string EXTEND1_;

        /// <summary>
        /// SQL_INS200b.EXTEND2
        /// </summary>
        private string EXTEND2_;

        /// <summary>
        /// SQL_INS200b.EXTEND3
        /// </summary>
        private string EXTEND3_;

        /// <summary>
        /// SQL_INS200b.EXTEND4
        /// </summary>
        private string EXTEND4_;

        /// <summary>
        /// SQL_INS200b.EXTEND5
        /// </summary>
        private string EXTEND5_;
        /// <summary>
        /// Every field of this class is nullable. Null in any property means the matching column is
        /// written as SQL NULL, not as 0 or an empty string.
        /// </summary>
        public int? TYPENO {
            get { return this.TYPENO_; }
            set { this.TYPENO_ = value; }
        }
        public int? KINOUNO {
            get { return this.KINOUNO_; }
            set { this.KINOUNO_ = value; }
        }
        public int? STATUS {
            get { return this.STATUS_; }
            set { this.STATUS_ = value; }
        }
        public int? TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        public int? CATEGORYNO {
            get { return this.CATEGORYNO_; }
            set { this.CATEGORYNO_ = value; }
        }
        public int? KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        public int? SUBNO {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
        public int? ROUNDNO {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }
        public int? KUMINO {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }
        public int? KUKANNO {
            get { return this.KUKANNO_; }
            set { this.KUKANNO_ = value; }
        }
        public int? KYOGISYANO {
            get { return this.KYOGISYANO_; }
            set { this.KYOGISYANO_ = value; }
        }
        public int? CYOHYOFLG {
            get { return this.CYOHYOFLG_; }
            set { this.CYOHYOFLG_ = value; }
        }
        public int? KAITEI {
            get { return this.KAITEI_; }
            set { this.KAITEI_ = value; }
        }
        public int? SAIHAKKOU {
            get { return this.SAIHAKKOU_; }
            set { this.SAIHAKKOU_ = value; }
        }
        /// <summary>
        /// A null here is sent as SQL NULL, while an empty string is stored as an empty value.
        /// </summary>
        public string TABLETMEI {
            get { return this.TABLETMEI_; }
            set { this.TABLETMEI_ = value; }
        }
        public string BACKUPFILEMEI {
            get { return this.BACKUPFILEMEI_; }
            set { this.BACKUPFILEMEI_ = value; }
        }
        public string EXTEND1 {
            get { return this.EXTEND1_; }
            set { this.EXTEND1_ = value; }
        }
        public string EXTEND2 {
            get { return this.EXTEND2_; }
            set { this.EXTEND2_ = value; }
        }
        public string EXTEND3 {
            get { return this.EXTEND3_; }
            set { this.EXTEND3_ = value; }
        }
        public string EXTEND4 {
            get { return this.EXTEND4_; }
            set { this.EXTEND4_ = value; }
        }
        public string EXTEND5 {
            get { return this.EXTEND5_; }
            set { this.EXTEND5_ = value; }
        }
    }

}
