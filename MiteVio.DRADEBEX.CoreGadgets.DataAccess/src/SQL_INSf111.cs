/*
 * Inserts one row into TBL_ROUND from the twenty values held in a SQL_INSf111Parameters bag. The
 * evaluator keeps the bag given to its constructor or assigned through Parameters. ExecuteQuery
 * reads the bag at call time, binds each property to its same-named placeholder with a fixed
 * SqlDbType, and runs the INSERT on the inherited Connection and Transaction. The four plain int
 * keys are always sent, and any nullable or string property left unset becomes SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_INSf111 : QueryEvaluator {
        #region パラメータ

        /// <summary>
        /// パラメータ
        /// </summary>
        private SQL_INSf111Parameters parameters;
        #endregion

        public override string Id {
            get {
                return @"SQL_INSf111";
            }
        }

        public override string Query {
            get {
                // Twenty columns are paired one-to-one with twenty placeholders. Adding a column
                // means changing this text, the sps.Add calls and the parameter class together,
                // since SqlClient matches parameters by name.
                return @"INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, KUMINONINZUU, HIDUKE, KAISI, SYOSYU, TYAKUDORI, PLUS, BASYO, TUKAKIROKU, KUMIWAKEFLG, ROLLCALLFLG, KYOGIFLG, HOST, KAISILANE, LANESUU) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @ROUNDMEI, @KUMISUU, @KUMINONINZUU, @HIDUKE, @KAISI, @SYOSYU, @TYAKUDORI, @PLUS, @BASYO, @TUKAKIROKU, @KUMIWAKEFLG, @ROLLCALLFLG, @KYOGIFLG, @HOST, @KAISILANE, @LANESUU)";
            }
        }
        /// <summary>
        /// 設定されているパラメータを取得、または設定します。
        /// </summary>
        public SQL_INSf111Parameters Parameters {
            get {
                return parameters;
            }
            // The new bag is picked up by the next ExecuteQuery. Each call builds its own command,
            // so the same evaluator can insert several rounds one after another.
            set {
                parameters = value;
            }
        }

        /// <summary>
        /// パラメータを指定してインスタンスを初期化するコンストラクタ
        /// </summary>
        /// <param name="parameters">クエリで使用するパラメータ</param>
        public SQL_INSf111(SQL_INSf111Parameters parameters) {
            // The bag is stored without validation; a null bag raises NullReferenceException
            // inside ExecuteQuery on the first property read, before anything reaches the server.
            this.parameters = parameters;
        }

        #region クエリ
        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns>影響を受けた行数</returns>
        public override int ExecuteQuery() {
            try {
                // The command is enlisted in the inherited Transaction, so this insert commits or
                // rolls back together with the other work on it.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection sps = cmd.Parameters;
                  
	// TAIKAINO, KYOGINO, SUBNO and ROUNDNO are non-nullable and are always sent. An untouched bag
	// inserts 0 for each of the four.
	sps.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
	sps.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
	sps.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
	sps.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
      // Strings are tested against null, not emptiness: ROUNDMEI = "" stores an empty string, and
      // ROUNDMEI = null stores NULL through DBNull.Value.
      if (parameters.ROUNDMEI != null) {
        sps.Add("@ROUNDMEI", SqlDbType.VarChar).Value = parameters.ROUNDMEI;
      } else {
        sps.Add("@ROUNDMEI", SqlDbType.VarChar).Value = DBNull.Value;
      }
      // Nullable ints use HasValue: KUMISUU = 3 sends 3, and an unset KUMISUU sends DBNull.Value,
      // because a C# null Value would leave the parameter unsupplied.
      if (parameters.KUMISUU.HasValue) {
        sps.Add("@KUMISUU", SqlDbType.Int).Value = parameters.KUMISUU;
      } else {
        sps.Add("@KUMISUU", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.KUMINONINZUU.HasValue) {
        sps.Add("@KUMINONINZUU", SqlDbType.Int).Value = parameters.KUMINONINZUU;
      } else {
        sps.Add("@KUMINONINZUU", SqlDbType.Int).Value = DBNull.Value;
      }
      // HIDUKE, KAISI and SYOSYU are strings, and no parsing or formatting happens here; whatever
      // text the caller builds is sent unchanged as VarChar.
      if (parameters.HIDUKE != null) {
        sps.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE;
      } else {
        sps.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.KAISI != null) {
        sps.Add("@KAISI", SqlDbType.VarChar).Value = parameters.KAISI;
      } else {
        sps.Add("@KAISI", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.SYOSYU != null) {
        sps.Add("@SYOSYU", SqlDbType.VarChar).Value = parameters.SYOSYU;
      } else {
        sps.Add("@SYOSYU", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.TYAKUDORI.HasValue) {
        sps.Add("@TYAKUDORI", SqlDbType.Int).Value = parameters.TYAKUDORI;
      } else {
        sps.Add("@TYAKUDORI", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.PLUS.HasValue) {
        sps.Add("@PLUS", SqlDbType.Int).Value = parameters.PLUS;
      } else {
        sps.Add("@PLUS", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.BASYO != null) {
        sps.Add("@BASYO", SqlDbType.VarChar).Value = parameters.BASYO;
      } else {
        sps.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
      }
      // TUKAKIROKU is the only Decimal parameter. A value such as 10.5m is sent as a decimal, and
      // no precision or scale is set on the parameter here.
      if (parameters.TUKAKIROKU.HasValue) {
        sps.Add("@TUKAKIROKU", SqlDbType.Decimal).Value = parameters.TUKAKIROKU;
      } else {
        sps.Add("@TUKAKIROKU", SqlDbType.Decimal).Value = DBNull.Value;
      }
      if (parameters.KUMIWAKEFLG.HasValue) {
        sps.Add("@KUMIWAKEFLG", SqlDbType.Int).Value = parameters.KUMIWAKEFLG;
      } else {
        sps.Add("@KUMIWAKEFLG", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.ROLLCALLFLG.HasValue) {
        sps.Add("@ROLLCALLFLG", SqlDbType.Int).Value = parameters.ROLLCALLFLG;
      } else {
        sps.Add("@ROLLCALLFLG", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.KYOGIFLG.HasValue) {
        sps.Add("@KYOGIFLG", SqlDbType.Int).Value = parameters.KYOGIFLG;
      } else {
        sps.Add("@KYOGIFLG", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.HOST != null) {
        sps.Add("@HOST", SqlDbType.VarChar).Value = parameters.HOST;
      } else {
        sps.Add("@HOST", SqlDbType.VarChar).Value = DBNull.Value;
      }
      // KAISILANE is a string but LANESUU is a nullable int, so the two use different null tests
      // and SqlDbTypes. Changing either property's type means changing its branch here as well.
      if (parameters.KAISILANE != null) {
        sps.Add("@KAISILANE", SqlDbType.VarChar).Value = parameters.KAISILANE;
      } else {
        sps.Add("@KAISILANE", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.LANESUU.HasValue) {
        sps.Add("@LANESUU", SqlDbType.Int).Value = parameters.LANESUU;
      } else {
        sps.Add("@LANESUU", SqlDbType.Int).Value = DBNull.Value;
      }
                // Returns the affected-row count from ExecuteNonQuery, 1 when the single-row
                // insert succeeds.
                return cmd.ExecuteNonQuery();
            } catch (Exception) {
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// クエリのパラメータを保持する
    /// </summary>
    public class SQL_INSf111Parameters {
        /// <summary>
        /// The int fields default to 0; the nullable and string fields default to null, which
        /// ExecuteQuery sends as SQL NULL.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private string ROUNDMEI_;
        private int? KUMISUU_;
        private int? KUMINONINZUU_;
        private string HIDUKE_;
        private string KAISI_;
        private string SYOSYU_;
        private int? TYAKUDORI_;
        private int? PLUS_;
        private string BASYO_;
        private decimal? TUKAKIROKU_;
        private int? KUMIWAKEFLG_;
        private int? ROLLCALLFLG_;
        private int? KYOGIFLG_;
        private string HOST_;
        private string KAISILANE_;
        private int? LANESUU_;

        public int TAIKAINO {
          get { return TAIKAINO_; }
          set { TAIKAINO_ = value; }
        }
        public int KYOGINO {
          get { return KYOGINO_; }
          set { KYOGINO_ = value; }
        }
        public int SUBNO {
          get { return SUBNO_; }
          set { SUBNO_ = value; }
        }
        public int ROUNDNO {
          get { return ROUNDNO_; }
          set { ROUNDNO_ = value; }
        }
        public string ROUNDMEI {
          get { return ROUNDMEI_; }
          set { ROUNDMEI_ = value; }
        }
        public int? KUMISUU {
          get { return KUMISUU_; }
          set { KUMISUU_ = value; }
        }
        public int? KUMINONINZUU {
          get { return KUMINONINZUU_; }
          set { KUMINONINZUU_ = value; }
        }
        public string HIDUKE {
          get { return HIDUKE_; }
          set { HIDUKE_ = value; }
        }
        public string KAISI {
          get { return KAISI_; }
          set { KAISI_ = value; }
        }
        public string SYOSYU {
          get { return SYOSYU_; }
          set { SYOSYU_ = value; }
        }
        public int? TYAKUDORI {
          get { return TYAKUDORI_; }
          set { TYAKUDORI_ = value; }
        }
        public int? PLUS {
          get { return PLUS_; }
          set { PLUS_ = value; }
        }
        public string BASYO {
          get { return BASYO_; }
          set { BASYO_ = value; }
        }
        public decimal? TUKAKIROKU {
          get { return TUKAKIROKU_; }
          set { TUKAKIROKU_ = value; }
        }
        public int? KUMIWAKEFLG {
          get { return KUMIWAKEFLG_; }
          set { KUMIWAKEFLG_ = value; }
        }
        public int? ROLLCALLFLG {
          get { return ROLLCALLFLG_; }
          set { ROLLCALLFLG_ = value; }
        }
        public int? KYOGIFLG {
          get { return KYOGIFLG_; }
          set { KYOGIFLG_ = value; }
        }
        public string HOST {
          get { return HOST_; }
          set { HOST_ = value; }
        }
        public string KAISILANE {
          get { return KAISILANE_; }
          set { KAISILANE_ = value; }
        }
        public int? LANESUU {
          get { return LANESUU_; }
          set { LANESUU_ = value; }
        }
    }
}
