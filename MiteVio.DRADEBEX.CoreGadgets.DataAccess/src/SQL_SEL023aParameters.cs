/*
 * Carries the inputs for a query evaluator as plain get/set properties with no validation: an
 * integer TAIKAINO, a string NUMBER1 and a nullable integer NUMBER2.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_SEL023aParameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        /// <summary>
        /// A string, so it defaults to null when never set.
        /// </summary>
        private string NUMBER1_;
        public string NUMBER1 {
            get {
                return this.NUMBER1_;
            }
            set {
                this.NUMBER1_ = value;
            }
        }
        /// <summary>
        /// Nullable, unlike TAIKAINO, so an unset value reads as null rather than 0.
        /// </summary>
        private int? NUMBER2_;
        public int? NUMBER2 {
            get {
                return this.NUMBER2_;
            }
            set {
                this.NUMBER2_ = value;
            }
        }
    }
}

#pragma warning restore 1591
