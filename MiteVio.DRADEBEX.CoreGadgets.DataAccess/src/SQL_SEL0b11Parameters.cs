/*
 * Carries an int TAIKAINO and a nullable int SEIBETUNO through plain get/set properties that store
 * and return values unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;

    /// <remarks/>
    public class SQL_SEL0b11Parameters {
        
        private int TAIKAINO_;

        /// <summary>
        /// Being nullable, this can be left without a value; until assigned, HasValue is false
        /// rather than the value being 0.
        /// </summary>
        private System.Nullable<int> SEIBETUNO_;

        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <remarks/>
        public System.Nullable<int> SEIBETUNO {
            get {
                return this.SEIBETUNO_;
            }
            set {
                this.SEIBETUNO_ = value;
            }
        }
    }
}
