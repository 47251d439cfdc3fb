/*
 * Inserts one row into TBL_RSYUKEI_CONDITION from an SQL_INS2001Parameters object supplied through
 * the constructor or Parameters and read when ExecuteQuery runs. ID, TAIKAINO and CATEGORYNO are
 * plain ints and JIKOKU is bound as given, while the seven remaining strings each become SQL NULL
 * when null. The last two values come from the server clock, not from the caller. The command runs
 * on the inherited Connection and Transaction and returns ExecuteNonQuery's row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 連スケ共通条件登録クエリー
    /// </summary>
    public class SQL_INS2001 : QueryEvaluator
    {
        /// <summary>
        /// 実行クラス定数
        /// </summary>
        private SQL_INS2001Parameters parameters;

        /// <summary>
        /// QueryEvaluator.Id をオーバーライドします
        /// 識別コードを返します
        /// </summary>
        public override string Id
        {
            get { return "SQL_INS2001"; }
        }

        /// <summary>
        /// QueryEvaluator.Query をオーバーライドします
        /// クエリの実行文を返します
        /// </summary>
        public override string Query
        {
            // There is no column list, so the thirteen values fill the table's insertable columns
            // in declaration order: eleven parameters, then two GETDATE() calls taken from the
            // database server's clock; a column added or moved in the table makes this insert fail
            // or store values in the wrong place.
            get { return "INSERT INTO TBL_RSYUKEI_CONDITION VALUES (@ID, @TAIKAINO, @CATEGORYNO, @JIKOKU, @TENKI, @KION, @SITUDO, @FUSOKU, @FUKO, @KIATU, @BASYO, GETDATE(), GETDATE())"; }
        }

        /// <summary>
        /// 実行クラスプロパティ - プロパティの説明
        /// </summary>
        public SQL_INS2001Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// SQL_INS2001 のデフォルトコンストラクタ
        /// クエリと接続情報のみで実行を行うときに使ってください
        /// </summary>
        public SQL_INS2001(SQL_INS2001Parameters parameters)
        {
            // Only the reference is stored, so edits made to the object before ExecuteQuery are
            // what gets inserted.
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行します
        /// </summary>
        /// <returns>クエリの実行結果</returns>
        public override int ExecuteQuery()
        {
            try
            {
                // Passing the inherited Transaction enlists the command; SqlClient will not
                // execute on a connection with a pending transaction otherwise.
                SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection parameterCollection = cmd.Parameters;
                // ID has no null form; an object whose ID was never set inserts 0.
                parameterCollection.Add("@ID", System.Data.SqlDbType.Int).Value = this.parameters.ID;
                // Reads the same field as this.parameters; TAIKAINO, like CATEGORYNO, is a plain
                // int and defaults to 0.
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = this.parameters.CATEGORYNO;
                // JIKOKU is taken as given, with no null check before binding.
                parameterCollection.Add("@JIKOKU", System.Data.SqlDbType.VarChar).Value = this.parameters.JIKOKU;
                // Each remaining string follows one rule: a value is sent as VarChar, and null is
                // sent as DBNull.Value because a null parameter Value counts as not supplied; an
                // empty string is not null and is stored as empty.
                if (this.parameters.TENKI != null)
                {
                    parameterCollection.Add("@TENKI", System.Data.SqlDbType.VarChar).Value = this.parameters.TENKI;
                }
                else
                {
                    parameterCollection.Add("@TENKI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // KION, SITUDO, FUSOKU, FUKO and KIATU are strings, so a reading reaches the
                // database as whatever text the caller formatted, for example "23.5", with no
                // numeric check here.
                if (this.parameters.KION != null)
                {
                    parameterCollection.Add("@KION", System.Data.SqlDbType.VarChar).Value = this.parameters.KION;
                }
                else
                {
                    parameterCollection.Add("@KION", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.SITUDO != null)
                {
                    parameterCollection.Add("@SITUDO", System.Data.SqlDbType.VarChar).Value = this.parameters.SITUDO;
                }
                else
                {
                    parameterCollection.Add("@SITUDO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.FUSOKU != null)
                {
                    parameterCollection.Add("@FUSOKU", System.Data.SqlDbType.VarChar).Value = this.parameters.FUSOKU;
                }
                else
                {
                    parameterCollection.Add("@FUSOKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.FUKO != null)
                {
                    parameterCollection.Add("@FUKO", System.Data.SqlDbType.VarChar).Value = this.parameters.FUKO;
                }
                else
                {
                    parameterCollection.Add("@FUKO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.KIATU != null)
                {
                    parameterCollection.Add("@KIATU", System.Data.SqlDbType.VarChar).Value = this.parameters.KIATU;
                }
                else
                {
                    parameterCollection.Add("@KIATU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // BASYO is the last bound parameter; the two GETDATE() values after it in the
                // VALUES list need no binding.
                if (this.parameters.BASYO != null)
                {
                    parameterCollection.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = this.parameters.BASYO;
                }
                else
                {
                    parameterCollection.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // Rows affected as reported by the server, normally 1 for this single-row insert.
                int retVal = cmd.ExecuteNonQuery();


                return retVal;
            }
            catch (Exception)
            {
                // Any error, such as a column-count mismatch from the positional VALUES or a key
                // conflict, reaches the caller unchanged; nothing here rolls back the Transaction.
                throw;
            }
        }
    }

    /// <summary>
    /// 連スケ共通条件登録クエリーパラメーター
    /// </summary>
    public class SQL_INS2001Parameters
    {
        /// <summary>
        /// 条件ID
        /// </summary>
        private int ID_;

        /// <summary>
        /// 大会№
        /// </summary>
        private int TAIKAINO_;

        /// <summary>
        /// カテゴリーNo
        /// </summary>
        private int CATEGORYNO_;

        /// <summary>
        /// 時刻
        /// </summary>
        private string JIKOKU_;

        /// <summary>
        /// 天気
        /// </summary>
        private string TENKI_;

        /// <summary>
        /// 温度
        /// </summary>
        private string KION_;

        /// <summary>
        /// 湿度
        /// </summary>
        private string SITUDO_;

        /// <summary>
        /// 風速
        /// </summary>
        private string FUSOKU_;

        /// <summary>
        /// 風向
        /// </summary>
        private string FUKO_;

        /// <summary>
        /// 気圧
        /// </summary>
        private string KIATU_;

        /// <summary>
        /// 場所
        /// </summary>
        private string BASYO_;

        /// <summary>
        /// 条件ID
        /// </summary>
        public int ID
        {
            // Bound unconditionally, so the value sent is whatever was last assigned, 0 by
            // default.
            get { return this.ID_; }
            set { this.ID_ = value; }
        }
        /// <summary>
        /// 大会№
        /// </summary>
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        /// <summary>
        /// カテゴリーNo
        /// </summary>
        public int CATEGORYNO
        {
            get { return this.CATEGORYNO_; }
            set { this.CATEGORYNO_ = value; }
        }
        /// <summary>
        /// 時刻
        /// </summary>
        public string JIKOKU
        {
            // Declared as a string and sent as VarChar, so its text format is set by whoever fills
            // it.
            get { return this.JIKOKU_; }
            set { this.JIKOKU_ = value; }
        }
        /// <summary>
        /// 天気
        /// </summary>
        public string TENKI
        {
            get { return this.TENKI_; }
            set { this.TENKI_ = value; }
        }
        /// <summary>
        /// 温度
        /// </summary>
        public string KION
        {
            get { return this.KION_; }
            set { this.KION_ = value; }
        }
        /// <summary>
        /// 湿度
        /// </summary>
        public string SITUDO
        {
            get { return this.SITUDO_; }
            set { this.SITUDO_ = value; }
        }
        /// <summary>
        /// 風速
        /// </summary>
        public string FUSOKU
        {
            get { return this.FUSOKU_; }
            set { this.FUSOKU_ = value; }
        }
        /// <summary>
        /// 風向
        /// </summary>
        public string FUKO
        {
            get { return this.FUKO_; }
            set { this.FUKO_ = value; }
        }
        /// <summary>
        /// 気圧
        /// </summary>
        public string KIATU
        {
            get { return this.KIATU_; }
            set { this.KIATU_ = value; }
        }
        /// <summary>
        /// 場所
        /// </summary>
        public string BASYO
        {
            get { return this.BASYO_; }
            set { this.BASYO_ = value; }
        }
    }
}
