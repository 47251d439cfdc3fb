/*
 * Bundles five query inputs as get/set properties with no validation: three ints that always hold
 * a value and two nullable ints that can stay null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL1012Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        /// <summary>
        /// Not nullable, so a caller that never sets this passes 0 rather than no value.
        /// </summary>
        private int ROUNDNO_FINAL_;
        /// <summary>
        /// Both nullable fields start as null; test HasValue before reading Value, which throws
        /// InvalidOperationException when no value is set.
        /// </summary>
        private System.Nullable<int> SYUMOKUKUBUN_MIXED_;
        private System.Nullable<int> JYUNI_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int ROUNDNO_FINAL {
            get {
                return this.ROUNDNO_FINAL_;
            }
            set {
                this.ROUNDNO_FINAL_ = value;
            }
        }

        public System.Nullable<int> SYUMOKUKUBUN_MIXED {
            get {
                return this.SYUMOKUKUBUN_MIXED_;
            }
            set {
                this.SYUMOKUKUBUN_MIXED_ = value;
            }
        }

        public System.Nullable<int> JYUNI {
            get {
                return this.JYUNI_;
            }
            set {
                this.JYUNI_ = value;
            }
        }
    }
}
