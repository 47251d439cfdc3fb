/*
 * Carries one int, TAIKAINO, as SQL_SEL1005Parameters and SQL_SEL1008Parameters do; their
 * ExecuteQuery binds that value as the Int parameter @TAIKAINO.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Xml.Serialization;
    
    
    

    public class SQL_SEL1002Parameters {
        private int TAIKAINO_;

        /// <summary>
        /// The value is 0 until it is set.
        /// </summary>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }

}

#pragma warning restore 1591
