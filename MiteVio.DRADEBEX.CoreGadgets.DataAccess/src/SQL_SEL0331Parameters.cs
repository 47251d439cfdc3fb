/*
 * Carries three integers, TAIKAINO, KYOGINO and KYOGISYANO, each behind a get/set property that
 * writes straight to its private field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0331Parameters {
        /// <summary>
        /// There is no validation: negative values pass through as given, and any property never
        /// set reads as zero.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int KYOGISYANO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        public int KYOGISYANO {
            get {
                return KYOGISYANO_;
            }
            set {
                KYOGISYANO_ = value;
            }
        }
    }

}
