/*
 * Carries the sixteen values that SQL_INSf13b binds into its INSERT, with one property per
 * TBL_KUMI_EXTE column of the same name. Each property is a plain get/set over its own backing
 * field with no checks. A new object therefore starts with the language defaults: 0 for the five
 * integer keys and null for every other member. SQL_INSf13b reads the values only when its
 * ExecuteQuery runs, and turns each null into a database NULL.
 */
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
    public class SQL_INSf13bParameters {
        /// <summary>
        /// The five key fields are non-nullable ints, so they cannot express a missing value; one
        /// left unset is sent as 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        /// <summary>
        /// KUMIMEI and KUMIMEI_E are bound as VarChar, and a null here becomes NULL in the column.
        /// </summary>
        private string KUMIMEI_;
        private string KUMIMEI_E_;
        /// <summary>
        /// EXTEND1 to EXTEND3 are Nullable&lt;int&gt; and bind as Int; leaving them null stores
        /// NULL rather than 0.
        /// </summary>
        private Nullable<int> EXTEND1_;
        private Nullable<int> EXTEND2_;
        private Nullable<int> EXTEND3_;
        /// <summary>
        /// EXTEND4 to EXTEND6 are Nullable&lt;decimal&gt;, matching the Decimal binding in
        /// SQL_INSf13b.
        /// </summary>
        private Nullable<decimal> EXTEND4_;
        private Nullable<decimal> EXTEND5_;
        private Nullable<decimal> EXTEND6_;
        /// <summary>
        /// EXTEND7 to EXTEND9 are strings bound as VarChar. Changing any field's type here needs
        /// the matching SqlDbType in SQL_INSf13b changed too.
        /// </summary>
        private string EXTEND7_;
        private string EXTEND8_;
        private string EXTEND9_;

        /// <summary>
        /// Setters store the value as given; any range or length limits are left to the database.
        /// </summary>
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO {
            get {
                return KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }

        public string KUMIMEI {
            get {
                return KUMIMEI_;
            }
            set {
                this.KUMIMEI_ = value;
            }
        }

        public string KUMIMEI_E {
            get {
                return KUMIMEI_E_;
            }
            set {
                this.KUMIMEI_E_ = value;
            }
        }

        public Nullable<int> EXTEND1 {
            get {
                return EXTEND1_;
            }
            set {
                this.EXTEND1_ = value;
            }
        }

        public Nullable<int> EXTEND2 {
            get {
                return EXTEND2_;
            }
            set {
                this.EXTEND2_ = value;
            }
        }

        public Nullable<int> EXTEND3 {
            get {
                return EXTEND3_;
            }
            set {
                this.EXTEND3_ = value;
            }
        }

        public Nullable<decimal> EXTEND4 {
            get {
                return EXTEND4_;
            }
            set {
                this.EXTEND4_ = value;
            }
        }

        public Nullable<decimal> EXTEND5 {
            get {
                return EXTEND5_;
            }
            set {
                this.EXTEND5_ = value;
            }
        }

        public Nullable<decimal> EXTEND6 {
            get {
                return EXTEND6_;
            }
            set {
                this.EXTEND6_ = value;
            }
        }

        public string EXTEND7 {
            get {
                return EXTEND7_;
            }
            set {
                this.EXTEND7_ = value;
            }
        }

        public string EXTEND8 {
            get {
                return EXTEND8_;
            }
            set {
                this.EXTEND8_ = value;
            }
        }

        public string EXTEND9 {
            get {
                return EXTEND9_;
            }
            set {
                this.EXTEND9_ = value;
            }
        }

    }
}
