/*
 * Inserts one row into TBL_KYOGISYA from the seventeen values held in a SQL_INSf10cParameters bag.
 * The evaluator keeps the bag passed to its constructor or assigned through Parameters.
 * ExecuteQuery reads that bag only when it runs, binds each property to the placeholder of the
 * same name, and executes the INSERT on the inherited Connection and Transaction. The two plain
 * int properties are always sent, while any nullable or string property left unset becomes SQL
 * NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_INSf10c : QueryEvaluator {
        #region パラメータ

        /// <summary>
        /// パラメータ
        /// </summary>
        private SQL_INSf10cParameters parameters;
        #endregion

        public override string Id {
            get {
                return @"SQL_INSf10c";
            }
        }

        public override string Query {
            get {
                return @"INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, SYOZOKUNO2, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, KYOGISYARYAKU, KYOGISYASEISIKI, SEIBETU, GAKUNEN, SEINEN, GAPPI, KOJINSYOZOKUTIMEI, RIKUREN, KYOGISYAFLG) VALUES (@TAIKAINO, @KYOGISYANO, @SYOZOKUNO1, @SYOZOKUNO2, @NUMBER1, @NUMBER2, @KYOGISYAMEI, @KYOGISYAKANA, @KYOGISYARYAKU, @KYOGISYASEISIKI, @SEIBETU, @GAKUNEN, @SEINEN, @GAPPI, @KOJINSYOZOKUTIMEI, @RIKUREN, @KYOGISYAFLG)";
            }
        }
        /// <summary>
        /// 設定されているパラメータを取得、または設定します。
        /// </summary>
        public SQL_INSf10cParameters Parameters {
            get {
                return parameters;
            }
            // A replaced bag takes effect on the next ExecuteQuery, because the method reads this
            // field only when it runs; one evaluator can therefore insert several rows in turn by
            // swapping bags between calls.
            set {
                parameters = value;
            }
        }

        /// <summary>
        /// パラメータを指定してインスタンスを初期化するコンストラクタ
        /// </summary>
        /// <param name="parameters">クエリで使用するパラメータ</param>
        public SQL_INSf10c(SQL_INSf10cParameters parameters) {
            // No null check is done here; a null bag only shows up in ExecuteQuery, as a
            // NullReferenceException on the first property read, before any SQL is sent.
            this.parameters = parameters;
        }

        #region クエリ
        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns>影響を受けた行数</returns>
        public override int ExecuteQuery() {
            try {
                // A new command is built on each call, so parameters from an earlier run never
                // pile up. It is enlisted in the inherited Transaction, so the insert commits or
                // rolls back together with the other work on that transaction.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection sps = cmd.Parameters;
                  
	// TAIKAINO and KYOGISYANO are plain int and are always sent. A bag whose setters were never
	// called inserts 0 for both, not NULL.
	sps.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
	sps.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
      // Nullable ints go through HasValue: SYOZOKUNO1 = 5 sends 5, and an unset SYOZOKUNO1 sends
      // DBNull.Value. A C# null in Value would leave the parameter unsupplied, and the command
      // would then fail.
      if (parameters.SYOZOKUNO1.HasValue) {
        sps.Add("@SYOZOKUNO1", SqlDbType.Int).Value = parameters.SYOZOKUNO1;
      } else {
        sps.Add("@SYOZOKUNO1", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.SYOZOKUNO2.HasValue) {
        sps.Add("@SYOZOKUNO2", SqlDbType.Int).Value = parameters.SYOZOKUNO2;
      } else {
        sps.Add("@SYOZOKUNO2", SqlDbType.Int).Value = DBNull.Value;
      }
      // NUMBER1 is a string, unlike NUMBER2, so it is typed VarChar and tested against null
      // instead of HasValue. An empty string is not null, so it is stored as an empty value rather
      // than NULL.
      if (parameters.NUMBER1 != null) {
        sps.Add("@NUMBER1", SqlDbType.VarChar).Value = parameters.NUMBER1;
      } else {
        sps.Add("@NUMBER1", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.NUMBER2.HasValue) {
        sps.Add("@NUMBER2", SqlDbType.Int).Value = parameters.NUMBER2;
      } else {
        sps.Add("@NUMBER2", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.KYOGISYAMEI != null) {
        sps.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = parameters.KYOGISYAMEI;
      } else {
        sps.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.KYOGISYAKANA != null) {
        sps.Add("@KYOGISYAKANA", SqlDbType.VarChar).Value = parameters.KYOGISYAKANA;
      } else {
        sps.Add("@KYOGISYAKANA", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.KYOGISYARYAKU != null) {
        sps.Add("@KYOGISYARYAKU", SqlDbType.VarChar).Value = parameters.KYOGISYARYAKU;
      } else {
        sps.Add("@KYOGISYARYAKU", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.KYOGISYASEISIKI != null) {
        sps.Add("@KYOGISYASEISIKI", SqlDbType.VarChar).Value = parameters.KYOGISYASEISIKI;
      } else {
        sps.Add("@KYOGISYASEISIKI", SqlDbType.VarChar).Value = DBNull.Value;
      }
      // SEIBETU is a nullable int and is bound as Int. If its property type changes, both the null
      // test and the SqlDbType here must change with it.
      if (parameters.SEIBETU.HasValue) {
        sps.Add("@SEIBETU", SqlDbType.Int).Value = parameters.SEIBETU;
      } else {
        sps.Add("@SEIBETU", SqlDbType.Int).Value = DBNull.Value;
      }
      if (parameters.GAKUNEN != null) {
        sps.Add("@GAKUNEN", SqlDbType.VarChar).Value = parameters.GAKUNEN;
      } else {
        sps.Add("@GAKUNEN", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.SEINEN != null) {
        sps.Add("@SEINEN", SqlDbType.VarChar).Value = parameters.SEINEN;
      } else {
        sps.Add("@SEINEN", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.GAPPI != null) {
        sps.Add("@GAPPI", SqlDbType.VarChar).Value = parameters.GAPPI;
      } else {
        sps.Add("@GAPPI", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.KOJINSYOZOKUTIMEI != null) {
        sps.Add("@KOJINSYOZOKUTIMEI", SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI;
      } else {
        sps.Add("@KOJINSYOZOKUTIMEI", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.RIKUREN != null) {
        sps.Add("@RIKUREN", SqlDbType.VarChar).Value = parameters.RIKUREN;
      } else {
        sps.Add("@RIKUREN", SqlDbType.VarChar).Value = DBNull.Value;
      }
      if (parameters.KYOGISYAFLG.HasValue) {
        sps.Add("@KYOGISYAFLG", SqlDbType.Int).Value = parameters.KYOGISYAFLG;
      } else {
        sps.Add("@KYOGISYAFLG", SqlDbType.Int).Value = DBNull.Value;
      }
                // Returns the affected-row count that ExecuteNonQuery reports, 1 for this
                // single-row insert when it succeeds. Errors raised by the server reach the caller
                // as exceptions.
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
    public class SQL_INSf10cParameters {
        /// <summary>
        /// Value-typed fields default to 0, and nullable and string fields default to null;
        /// ExecuteQuery turns only the null ones into SQL NULL.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGISYANO_;
        private int? SYOZOKUNO1_;
        private int? SYOZOKUNO2_;
        private string NUMBER1_;
        private int? NUMBER2_;
        private string KYOGISYAMEI_;
        private string KYOGISYAKANA_;
        private string KYOGISYARYAKU_;
        private string KYOGISYASEISIKI_;
        private int? SEIBETU_;
        private string GAKUNEN_;
        private string SEINEN_;
        private string GAPPI_;
        private string KOJINSYOZOKUTIMEI_;
        private string RIKUREN_;
        private int? KYOGISYAFLG_;

        public int TAIKAINO {
          get { return TAIKAINO_; }
          set { TAIKAINO_ = value; }
        }
        public int KYOGISYANO {
          get { return KYOGISYANO_; }
          set { KYOGISYANO_ = value; }
        }
        public int? SYOZOKUNO1 {
          get { return SYOZOKUNO1_; }
          set { SYOZOKUNO1_ = value; }
        }
        public int? SYOZOKUNO2 {
          get { return SYOZOKUNO2_; }
          set { SYOZOKUNO2_ = value; }
        }
        public string NUMBER1 {
          get { return NUMBER1_; }
          set { NUMBER1_ = value; }
        }
        public int? NUMBER2 {
          get { return NUMBER2_; }
          set { NUMBER2_ = value; }
        }
        public string KYOGISYAMEI {
          get { return KYOGISYAMEI_; }
          set { KYOGISYAMEI_ = value; }
        }
        public string KYOGISYAKANA {
          get { return KYOGISYAKANA_; }
          set { KYOGISYAKANA_ = value; }
        }
        public string KYOGISYARYAKU {
          get { return KYOGISYARYAKU_; }
          set { KYOGISYARYAKU_ = value; }
        }
        public string KYOGISYASEISIKI {
          get { return KYOGISYASEISIKI_; }
          set { KYOGISYASEISIKI_ = value; }
        }
        public int? SEIBETU {
          get { return SEIBETU_; }
          set { SEIBETU_ = value; }
        }
        public string GAKUNEN {
          get { return GAKUNEN_; }
          set { GAKUNEN_ = value; }
        }
        public string SEINEN {
          get { return SEINEN_; }
          set { SEINEN_ = value; }
        }
        public string GAPPI {
          get { return GAPPI_; }
          set { GAPPI_ = value; }
        }
        public string KOJINSYOZOKUTIMEI {
          get { return KOJINSYOZOKUTIMEI_; }
          set { KOJINSYOZOKUTIMEI_ = value; }
        }
        public string RIKUREN {
          get { return RIKUREN_; }
          set { RIKUREN_ = value; }
        }
        public int? KYOGISYAFLG {
          get { return KYOGISYAFLG_; }
          set { KYOGISYAFLG_ = value; }
        }
    }
}
