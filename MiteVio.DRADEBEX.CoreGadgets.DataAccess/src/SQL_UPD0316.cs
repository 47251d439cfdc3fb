/*
 * Updates the TBL_ROUND row located by TAIKAINO, KYOGINO, SUBNO and its current ROUNDNO, replacing
 * every descriptive column and the ROUNDNO itself. SQL_UPD0316Parameters keeps the old key
 * (ROUNDNO_PREVIOUS) apart from the new value (ROUNDNO_AFTER), so a row can be renumbered in the
 * same statement that rewrites it. ExecuteQuery binds fifteen parameters on the base class's
 * connection and transaction. Each null string or empty nullable becomes DBNull, and the method
 * returns how many rows the UPDATE touched.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_UPD0316 : QueryEvaluator {
        private SQL_UPD0316Parameters parameters;

        public override string Id {
            get {
                return "SQL_UPD0316";
            }
        }

        public override string Query {
            get {
                // ROUNDNO appears twice under two parameter names: the SET side takes
                // @ROUNDNO_AFTER and the WHERE side takes @ROUNDNO_PREVIOUS. With PREVIOUS = 2 and
                // AFTER = 3, the row keyed as round 2 becomes round 3. With both equal to 2, the
                // number stays and only the other columns change.
                return "UPDATE TBL_ROUND SET ROUNDNO = @ROUNDNO_AFTER, ROUNDMEI = @ROUNDMEI, " +
                        "KUMISUU = @KUMISUU, KUMINONINZUU = @KUMINONINZUU, HIDUKE = @HIDUKE, " +
                        "KAISI = @KAISI, SYOSYU = @SYOSYU, TYAKUDORI = @TYAKUDORI, " +
                        "PLUS = @PLUS, BASYO = @BASYO, TUKAKIROKU = @TUKAKIROKU " +
                        "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO " +
                        "AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_PREVIOUS;";
            }
        }

        public SQL_UPD0316Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// The parameters reference is stored as given, and nothing is checked until ExecuteQuery
        /// reads it.
        /// </summary>
        public SQL_UPD0316(SQL_UPD0316Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        /// <summary>
        /// Returns the count from ExecuteNonQuery, which is 0 when no row has the four key values.
        /// A ROUNDNO_PREVIOUS that matches no row yields 0 rather than an exception.
        /// </summary>
        public override int ExecuteQuery() {
            try {
                // *** COMMAND OBJECT ***
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                // *** PARAMETERS ***
                SqlParameterCollection parameterCollection = command.Parameters;
                // ROUNDNO_AFTER is a plain int and is always written. Left unset, it sends 0 and
                // renumbers the row to round 0, so keeping the number means copying
                // ROUNDNO_PREVIOUS into it.
                parameterCollection.
                    Add("@ROUNDNO_AFTER", SqlDbType.Int).
                    Value = parameters.ROUNDNO_AFTER;
                // Strings go out as VarChar, and null becomes DBNull because SqlClient treats a
                // parameter with a null Value as not supplied and the command would fail. An empty
                // string is not null and is stored as an empty string.
                if ((parameters.ROUNDMEI != null)) {
                    parameterCollection.
                        Add("@ROUNDMEI", SqlDbType.VarChar).
                        Value = parameters.ROUNDMEI;
                } else {
                    parameterCollection.
                        Add("@ROUNDMEI", SqlDbType.VarChar).
                        Value = DBNull.Value;
                }
                // Nullable ints are tested with HasValue. KUMISUU = 4 sends 4, while KUMISUU =
                // null sends DBNull and sets the column to SQL NULL.
                if ((parameters.KUMISUU.HasValue)) {
                    parameterCollection.
                        Add("@KUMISUU", SqlDbType.Int).
                        Value = parameters.KUMISUU;
                } else {
                    parameterCollection.
                        Add("@KUMISUU", SqlDbType.Int).
                        Value = DBNull.Value;
                }
                if ((parameters.KUMINONINZUU.HasValue)) {
                    parameterCollection.
                        Add("@KUMINONINZUU", SqlDbType.Int).
                        Value = parameters.KUMINONINZUU;
                } else {
                    parameterCollection.
                        Add("@KUMINONINZUU", SqlDbType.Int).
                        Value = DBNull.Value;
                }
                // HIDUKE and KAISI are passed as VarChar strings, not as date or time types. The
                // text goes to the server unchanged, and any conversion depends on the column type
                // there.
                if ((parameters.HIDUKE != null)) {
                    parameterCollection.
                        Add("@HIDUKE", SqlDbType.VarChar).
                        Value = parameters.HIDUKE;
                } else {
                    parameterCollection.
                        Add("@HIDUKE", SqlDbType.VarChar).
                        Value = DBNull.Value;
                }
                if ((parameters.KAISI != null)) {
                    parameterCollection.
                        Add("@KAISI", SqlDbType.VarChar).
                        Value = parameters.KAISI;
                } else {
                    parameterCollection.
                        Add("@KAISI", SqlDbType.VarChar).
                        Value = DBNull.Value;
                }
                if ((parameters.SYOSYU != null)) {
                    parameterCollection.
                        Add("@SYOSYU", SqlDbType.VarChar).
                        Value = parameters.SYOSYU;
                } else {
                    parameterCollection.
                        Add("@SYOSYU", SqlDbType.VarChar).
                        Value = DBNull.Value;
                }
                if ((parameters.TYAKUDORI.HasValue)) {
                    parameterCollection.
                        Add("@TYAKUDORI", SqlDbType.Int).
                        Value = parameters.TYAKUDORI;
                } else {
                    parameterCollection.
                        Add("@TYAKUDORI", SqlDbType.Int).
                        Value = DBNull.Value;
                }

                // Comparing an int? with null is the same as testing !HasValue, so PLUS is handled
                // exactly like the other nullable ints.
                if ((parameters.PLUS != null)) {
                    parameterCollection.
                        Add("@PLUS", SqlDbType.Int).
                        Value = parameters.PLUS;
                } else {
                    parameterCollection.
                        Add("@PLUS", SqlDbType.Int).
                        Value = DBNull.Value;
                }
                if ((parameters.BASYO != null)) {
                    parameterCollection.
                        Add("@BASYO", SqlDbType.VarChar).
                        Value = parameters.BASYO;
                } else {
                    parameterCollection.
                        Add("@BASYO", SqlDbType.VarChar).
                        Value = DBNull.Value;
                }
                // TUKAKIROKU is the only Decimal parameter here; a value such as 10.5m is boxed
                // and sent as 10.5.
                if ((parameters.TUKAKIROKU.HasValue)) {
                    parameterCollection.
                        Add("@TUKAKIROKU", SqlDbType.Decimal).
                        Value = parameters.TUKAKIROKU;
                } else {
                    parameterCollection.
                        Add("@TUKAKIROKU", SqlDbType.Decimal).
                        Value = DBNull.Value;
                }

                // The four WHERE keys are bound last, but binding is by name, so this order
                // carries no meaning.
                parameterCollection.
                    Add("@TAIKAINO", SqlDbType.Int).
                    Value = parameters.TAIKAINO;
                parameterCollection.
                    Add("@KYOGINO", SqlDbType.Int).
                    Value = parameters.KYOGINO;
                parameterCollection.
                    Add("@SUBNO", SqlDbType.Int).
                    Value = parameters.SUBNO;
                parameterCollection.
                    Add("@ROUNDNO_PREVIOUS", SqlDbType.Int).
                    Value = parameters.ROUNDNO_PREVIOUS;

                // *** RETURNING RESULTS ***
                int result = command.ExecuteNonQuery();
                return result;
            } catch (Exception) {
                throw;
            }
        }
    }
    public class SQL_UPD0316Parameters {
        /// <summary>
        /// Every SET column is overwritten on each call. A null string or empty nullable writes SQL
        /// NULL rather than keeping the stored value, so keeping a value means supplying it again.
        /// </summary>
        private int ROUNDNO_AFTER_;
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
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        /// <summary>
        /// ROUNDNO_PREVIOUS is used only to find the row and is never written.
        /// </summary>
        private int ROUNDNO_PREVIOUS_;

        public int ROUNDNO_AFTER {
            get { return this.ROUNDNO_AFTER_; }
            set { this.ROUNDNO_AFTER_ = value; }
        }
        public string ROUNDMEI {
            get { return this.ROUNDMEI_; }
            set { this.ROUNDMEI_ = value; }
        }
        public int? KUMISUU {
            get { return this.KUMISUU_; }
            set { this.KUMISUU_ = value; }
        }
        public int? KUMINONINZUU {
            get { return this.KUMINONINZUU_; }
            set { this.KUMINONINZUU_ = value; }
        }
        public string HIDUKE {
            get { return this.HIDUKE_; }
            set { this.HIDUKE_ = value; }
        }
        public string KAISI {
            get { return this.KAISI_; }
            set { this.KAISI_ = value; }
        }
        public string SYOSYU {
            get { return this.SYOSYU_; }
            set { this.SYOSYU_ = value; }
        }
        public int? TYAKUDORI {
            get { return this.TYAKUDORI_; }
            set { this.TYAKUDORI_ = value; }
        }
        public int? PLUS {
            get { return this.PLUS_; }
            set { this.PLUS_ = value; }
        }
        public string BASYO {
            get { return this.BASYO_; }
            set { this.BASYO_ = value; }
        }
        public decimal? TUKAKIROKU {
            get { return this.TUKAKIROKU_; }
            set { this.TUKAKIROKU_ = value; }
        }
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        public int KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        public int SUBNO {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
        public int ROUNDNO_PREVIOUS {
            get { return this.ROUNDNO_PREVIOUS_; }
            set { this.ROUNDNO_PREVIOUS_ = value; }
        }
    }
}
