/*
 * Inserts one TBL_TAIKAI row from a SQL_INSf10eParameters object using the inherited Connection
 * and Transaction. ExecuteQuery reads all twenty-one values when it runs and binds TAIKAINO
 * directly. Every other value becomes DBNull.Value when it is null, so a caller can fill in only
 * the columns it knows. In the parameter class, the strings and nullable numbers start as null, so
 * a new instance inserts a row holding only TAIKAINO, which is 0 by default.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INSf10e : QueryEvaluator
    {
        public override string Id
        {
            // This literal equals the class name, and renaming the class leaves it unchanged.
            get { return "SQL_INSf10e"; }
        }

        /// <summary>
        /// Every column is listed with its own placeholder, in matching order. A null value
        /// therefore writes an explicit NULL, and any DEFAULT the table defines for that column is
        /// not applied.
        /// </summary>
        public override string Query
        {
            get
            {
                // SQL組み立て
                String sqlString =
                    "INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIKAICODE, KYOGIJOUMEI, KYOGIJOCODE, RIKUKYOMEI, RIKUKYOCODE, SYUSAI, KAISI, SYURYO, SOUMU, KIROKU_SYUNIN, SINPAN_TRACK, SINPAN_JUMP, SINPAN_THROW, SINPAN_KONSEI, SINPAN_KYOHO, SINPAN_KYOSO, SINPAN_SYOSYUJO, SYOSAI, TAIKAIFLG) VALUES (@TAIKAINO, @TAIKAIMEI, @KYOGIKAICODE, @KYOGIJOUMEI, @KYOGIJOCODE, @RIKUKYOMEI, @RIKUKYOCODE, @SYUSAI, @KAISI, @SYURYO, @SOUMU, @KIROKU_SYUNIN, @SINPAN_TRACK, @SINPAN_JUMP, @SINPAN_THROW, @SINPAN_KONSEI, @SINPAN_KYOHO, @SINPAN_KYOSO, @SINPAN_SYOSYUJO, @SYOSAI, @TAIKAIFLG)";
                return sqlString;
            }
        }
        private SQL_INSf10eParameters parameters;
        public SQL_INSf10eParameters Parameters
        {
            get { return parameters; }
            // Swapping the object before ExecuteQuery changes the inserted row, because the values
            // are read only when the command is built.
            set { parameters = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">パラメーター群</param>
        public SQL_INSf10e(SQL_INSf10eParameters parameters)
        {
            // The reference is held without a null check, so a null object fails at the first
            // parameter read in ExecuteQuery.
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            // When Transaction is set, the command joins it, so this insert commits or rolls back
            // together with the rest of the caller's work on that transaction.
            try
            {
                // Query
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                // パラメーター設定
                SqlParameterCollection p = command.Parameters;
                // TAIKAINO is a plain int, so it is always sent as a number, which is 0 if it was
                // never set.
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                // Only null becomes SQL NULL, because a parameter holding C# null would count as
                // not supplied and fail the statement. An empty string is sent as an empty string.
                // The same null test repeats for each of the twenty remaining values.
                if (parameters.TAIKAIMEI != null)
                {
                    p.Add("@TAIKAIMEI", SqlDbType.VarChar).Value = parameters.TAIKAIMEI;
                }
                else
                {
                    p.Add("@TAIKAIMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // A Decimal? without a value compares equal to null, so this test acts like
                // HasValue. For example, KYOGIKAICODE = 12 binds a decimal 12, while an unset code
                // binds NULL.
                if (parameters.KYOGIKAICODE != null)
                {
                    // No precision or scale is given, so SqlClient derives them from the value,
                    // and KYOGIJOCODE below is handled the same way.
                    p.Add("@KYOGIKAICODE", SqlDbType.Decimal).Value = parameters.KYOGIKAICODE;
                }
                else
                {
                    p.Add("@KYOGIKAICODE", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (parameters.KYOGIJOUMEI != null)
                {
                    p.Add("@KYOGIJOUMEI", SqlDbType.VarChar).Value = parameters.KYOGIJOUMEI;
                }
                else
                {
                    p.Add("@KYOGIJOUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.KYOGIJOCODE != null)
                {
                    p.Add("@KYOGIJOCODE", SqlDbType.Decimal).Value = parameters.KYOGIJOCODE;
                }
                else
                {
                    p.Add("@KYOGIJOCODE", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (parameters.RIKUKYOMEI != null)
                {
                    p.Add("@RIKUKYOMEI", SqlDbType.VarChar).Value = parameters.RIKUKYOMEI;
                }
                else
                {
                    p.Add("@RIKUKYOMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // RIKUKYOCODE is a string bound as VarChar, unlike the two Decimal codes above, so
                // its text reaches the column exactly as written, including any leading zeros.
                if (parameters.RIKUKYOCODE != null)
                {
                    p.Add("@RIKUKYOCODE", SqlDbType.VarChar).Value = parameters.RIKUKYOCODE;
                }
                else
                {
                    p.Add("@RIKUKYOCODE", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SYUSAI != null)
                {
                    p.Add("@SYUSAI", SqlDbType.VarChar).Value = parameters.SYUSAI;
                }
                else
                {
                    p.Add("@SYUSAI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // KAISI and SYURYO are bound as VarChar text with no parsing here, so any
                // conversion to the column's type is left to the server.
                if (parameters.KAISI != null)
                {
                    p.Add("@KAISI", SqlDbType.VarChar).Value = parameters.KAISI;
                }
                else
                {
                    p.Add("@KAISI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SYURYO != null)
                {
                    p.Add("@SYURYO", SqlDbType.VarChar).Value = parameters.SYURYO;
                }
                else
                {
                    p.Add("@SYURYO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SOUMU != null)
                {
                    p.Add("@SOUMU", SqlDbType.VarChar).Value = parameters.SOUMU;
                }
                else
                {
                    p.Add("@SOUMU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.KIROKU_SYUNIN != null)
                {
                    p.Add("@KIROKU_SYUNIN", SqlDbType.VarChar).Value = parameters.KIROKU_SYUNIN;
                }
                else
                {
                    p.Add("@KIROKU_SYUNIN", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // The seven SINPAN_ values each take the same VarChar path independently, so any
                // combination of them can be NULL.
                if (parameters.SINPAN_TRACK != null)
                {
                    p.Add("@SINPAN_TRACK", SqlDbType.VarChar).Value = parameters.SINPAN_TRACK;
                }
                else
                {
                    p.Add("@SINPAN_TRACK", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SINPAN_JUMP != null)
                {
                    p.Add("@SINPAN_JUMP", SqlDbType.VarChar).Value = parameters.SINPAN_JUMP;
                }
                else
                {
                    p.Add("@SINPAN_JUMP", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SINPAN_THROW != null)
                {
                    p.Add("@SINPAN_THROW", SqlDbType.VarChar).Value = parameters.SINPAN_THROW;
                }
                else
                {
                    p.Add("@SINPAN_THROW", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SINPAN_KONSEI != null)
                {
                    p.Add("@SINPAN_KONSEI", SqlDbType.VarChar).Value = parameters.SINPAN_KONSEI;
                }
                else
                {
                    p.Add("@SINPAN_KONSEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SINPAN_KYOHO != null)
                {
                    p.Add("@SINPAN_KYOHO", SqlDbType.VarChar).Value = parameters.SINPAN_KYOHO;
                }
                else
                {
                    p.Add("@SINPAN_KYOHO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SINPAN_KYOSO != null)
                {
                    p.Add("@SINPAN_KYOSO", SqlDbType.VarChar).Value = parameters.SINPAN_KYOSO;
                }
                else
                {
                    p.Add("@SINPAN_KYOSO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SINPAN_SYOSYUJO != null)
                {
                    p.Add("@SINPAN_SYOSYUJO", SqlDbType.VarChar).Value = parameters.SINPAN_SYOSYUJO;
                }
                else
                {
                    p.Add("@SINPAN_SYOSYUJO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SYOSAI != null)
                {
                    p.Add("@SYOSAI", SqlDbType.VarChar).Value = parameters.SYOSAI;
                }
                else
                {
                    p.Add("@SYOSAI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // TAIKAIFLG is an int?, so HasValue decides what is sent. TAIKAIFLG = 1 stores 1,
                // while an unset flag stores NULL rather than 0.
                if (parameters.TAIKAIFLG.HasValue)
                {
                    p.Add("@TAIKAIFLG", SqlDbType.Int).Value = parameters.TAIKAIFLG;
                }
                else
                {
                    p.Add("@TAIKAIFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                // Returns the number of rows affected, normally 1. A constraint violation on the
                // server raises a SqlException instead of returning 0.
                int iRecord = command.ExecuteNonQuery();
                return iRecord;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so the caller decides whether to roll
                // back Transaction.
                throw;
            }
        }
    }
    /// <summary>
    /// A flat holder with no validation, where each property reads and writes its own backing
    /// field. For example, setting only TAIKAINO = 7 and TAIKAIMEI inserts those two values and
    /// NULL in the other nineteen columns.
    /// </summary>
    public class SQL_INSf10eParameters
    {
        // 大会NO演算用
        private int TAIKAINO_;
        // 大会名称演算用
        private string TAIKAIMEI_;
        // 競技会コード演算用
        private Decimal? KYOGIKAICODE_;
        // 競技場名称演算用
        private string KYOGIJOUMEI_;
        // 競技場コード演算用
        private Decimal? KYOGIJOCODE_;
        // 陸協名演算用
        private string RIKUKYOMEI_;
        // 陸協コード演算用
        private string RIKUKYOCODE_;
        // 主催演算用
        private string SYUSAI_;
        // 開始演算用
        private string KAISI_;
        // 終了演算用
        private string SYURYO_;
        // 総務演算用
        private string SOUMU_;
        // 記録主任演算用
        private string KIROKU_SYUNIN_;
        // トラック審判長演算用
        private string SINPAN_TRACK_;
        // 跳躍審判長演算用
        private string SINPAN_JUMP_;
        // 投擲審判長演算用
        private string SINPAN_THROW_;
        // 混成審判長演算用
        private string SINPAN_KONSEI_;
        // 競歩審判長演算用
        private string SINPAN_KYOHO_;
        // 競走審判長演算用
        private string SINPAN_KYOSO_;
        // 招集所審判長演算用
        private string SINPAN_SYOSYUJO_;
        // 詳細演算用
        private string SYOSAI_;
        // 大会終了フラグ演算用
        private int? TAIKAIFLG_;

        /// <summary>
        /// TAIKAINO is the only non-nullable value in the class, so an instance never set here
        /// inserts 0.
        /// </summary>
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public string TAIKAIMEI
        {
            get { return TAIKAIMEI_; }
            set { TAIKAIMEI_ = value; }
        }

        /// <summary>
        /// Nullable so that an unknown code can be left unset and stored as NULL.
        /// </summary>
        public Decimal? KYOGIKAICODE
        {
            get { return KYOGIKAICODE_; }
            set { KYOGIKAICODE_ = value; }
        }

        public string KYOGIJOUMEI
        {
            get { return KYOGIJOUMEI_; }
            set { KYOGIJOUMEI_ = value; }
        }
        public Decimal? KYOGIJOCODE
        {
            get { return KYOGIJOCODE_; }
            set { KYOGIJOCODE_ = value; }
        }
        public string RIKUKYOMEI
        {
            get { return RIKUKYOMEI_; }
            set { RIKUKYOMEI_ = value; }
        }
        public string RIKUKYOCODE
        {
            get { return RIKUKYOCODE_; }
            set { RIKUKYOCODE_ = value; }
        }
        public string SYUSAI
        {
            get { return SYUSAI_; }
            set { SYUSAI_ = value; }
        }
        /// <summary>
        /// Held as text, and ExecuteQuery passes it through without checking its format.
        /// </summary>
        public string KAISI
        {
            get { return KAISI_; }
            set { KAISI_ = value; }
        }
        public string SYURYO
        {
            get { return SYURYO_; }
            set { SYURYO_ = value; }
        }
        public string SOUMU
        {
            get { return SOUMU_; }
            set { SOUMU_ = value; }
        }
        public string KIROKU_SYUNIN
        {
            get { return KIROKU_SYUNIN_; }
            set { KIROKU_SYUNIN_ = value; }
        }
        public string SINPAN_TRACK
        {
            get { return SINPAN_TRACK_; }
            set { SINPAN_TRACK_ = value; }
        }
        public string SINPAN_JUMP
        {
            get { return SINPAN_JUMP_; }
            set { SINPAN_JUMP_ = value; }
        }
        public string SINPAN_THROW
        {
            get { return SINPAN_THROW_; }
            set { SINPAN_THROW_ = value; }
        }
        public string SINPAN_KONSEI
        {
            get { return SINPAN_KONSEI_; }
            set { SINPAN_KONSEI_ = value; }
        }
        public string SINPAN_KYOHO
        {
            get { return SINPAN_KYOHO_; }
            set { SINPAN_KYOHO_ = value; }
        }
        public string SINPAN_KYOSO
        {
            get { return SINPAN_KYOSO_; }
            set { SINPAN_KYOSO_ = value; }
        }
        public string SINPAN_SYOSYUJO
        {
            get { return SINPAN_SYOSYUJO_; }
            set { SINPAN_SYOSYUJO_ = value; }
        }
        public string SYOSAI
        {
            get { return SYOSAI_; }
            set { SYOSAI_ = value; }
        }
        /// <summary>
        /// Nullable so that leaving it unset stores NULL instead of 0.
        /// </summary>
        public int? TAIKAIFLG
        {
            get { return TAIKAIFLG_; }
            set { TAIKAIFLG_ = value; }
        }
    }
}
