/*
 * Holds the inputs for one query run: two int fields and two nullable int fields, each behind a
 * get/set property that stores and returns the value unchanged, with no checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL100bParameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        /// <summary>
        /// Nullable, so a caller can leave this as null, meaning no value, which stays distinct
        /// from 0, the value an unset int field reads as.
        /// </summary>
        private System.Nullable<int> SYOZOKUNO1_;
        private System.Nullable<int> SYUMOKUKUBUN_MIXED_;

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

        public System.Nullable<int> SYOZOKUNO1 {
            get {
                return this.SYOZOKUNO1_;
            }
            set {
                this.SYOZOKUNO1_ = value;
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
    }
}
