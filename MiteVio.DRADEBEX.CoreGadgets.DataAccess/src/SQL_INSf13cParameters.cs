/*
 * Carries the fifteen column values that SQL_INSf13c binds for its insert. The four int keys can
 * never be null and default to 0. The nullable decimals and ints, along with the strings, map null
 * to SQL NULL in ExecuteQuery. No setter validates its input, so range and length checks are left
 * to the database.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
/// <remarks/>
public class SQL_INSf13cParameters {
    /// <summary>
    /// The four keys are non-nullable, so an object created without setting them inserts zeros.
    /// </summary>
    private int TAIKAINO_;
        private int KYOGISYANO_;
        private int KYOGINO_;
        private int SYUMOKUNO_;
        /// <summary>
        /// The decimal? fields let a missing record or flag reach the table as NULL instead of 0.
        /// </summary>
        private decimal?KIROKU_;
        private decimal?KIROKUFLG_;
        /// <summary>
        /// Nullable ints for EXTEND1 to EXTEND3, bound as SqlDbType.Int.
        /// </summary>
        private int?EXTEND1_;
        private int?EXTEND2_;
        private int?EXTEND3_;
        /// <summary>
        /// Nullable decimals for EXTEND4 to EXTEND6, bound as SqlDbType.Decimal.
        /// </summary>
        private decimal?EXTEND4_;
        private decimal?EXTEND5_;
        private decimal?EXTEND6_;
        /// <summary>
        /// Strings for EXTEND7 to EXTEND9; null becomes NULL, while "" is stored as an empty
        /// string.
        /// </summary>
        private string EXTEND7_;
        private string EXTEND8_;
        private string EXTEND9_;
        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                // Any int is accepted here, including negatives; a key the table rejects only
                // fails at ExecuteNonQuery.
                this.TAIKAINO_ = value;
            }
        }
        /// <remarks/>
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        /// <remarks/>
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }
        /// <remarks/>
        public decimal?KIROKU {
            get {
                return this.KIROKU_;
            }
            set {
                // Setting null here makes ExecuteQuery bind DBNull for @KIROKU.
                this.KIROKU_ = value;
            }
        }
        /// <remarks/>
        public decimal?KIROKUFLG {
            get {
                return this.KIROKUFLG_;
            }
            set {
                // Stored as decimal? and bound as Decimal, not as a bit or int.
                this.KIROKUFLG_ = value;
            }
        }
        /// <remarks/>
        public int?EXTEND1 {
            get {
                return this.EXTEND1_;
            }
            set {
                // Setting null here makes ExecuteQuery bind DBNull for @EXTEND1.
                this.EXTEND1_ = value;
            }
        }
        /// <remarks/>
        public int?EXTEND2 {
            get {
                return this.EXTEND2_;
            }
            set {
                this.EXTEND2_ = value;
            }
        }
        /// <remarks/>
        public int?EXTEND3 {
            get {
                return this.EXTEND3_;
            }
            set {
                this.EXTEND3_ = value;
            }
        }
        /// <remarks/>
        public decimal?EXTEND4 {
            get {
                return this.EXTEND4_;
            }
            set {
                this.EXTEND4_ = value;
            }
        }
        /// <remarks/>
        public decimal?EXTEND5 {
            get {
                return this.EXTEND5_;
            }
            set {
                this.EXTEND5_ = value;
            }
        }
        /// <remarks/>
        public decimal?EXTEND6 {
            get {
                return this.EXTEND6_;
            }
            set {
                this.EXTEND6_ = value;
            }
        }
        /// <remarks/>
        public string EXTEND7 {
            get {
                return this.EXTEND7_;
            }
            set {
                // No length check is made, so a string too long for the column fails only when the
                // insert runs.
                this.EXTEND7_ = value;
            }
        }
        /// <remarks/>
        public string EXTEND8 {
            get {
                return this.EXTEND8_;
            }
            set {
                this.EXTEND8_ = value;
            }
        }
        /// <remarks/>
        public string EXTEND9 {
            get {
                return this.EXTEND9_;
            }
            set {
                this.EXTEND9_ = value;
            }
        }
        }
}
