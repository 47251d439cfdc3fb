/*
 * Holds two int values, TAIKAINO and KYOGINO, in the same shape as SQL_SEL1202Parameters; warning
 * 1591 (missing XML doc comments) stays off until the matching restore.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Xml.Serialization;
    
    
    public class SQL_SEL0f07Parameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        /// <summary>
        /// The setters accept any int without checks, and a property that is never set reads 0.
        /// </summary>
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
    }

}

#pragma warning restore 1591
