/*
 * Pairs an integer TAIKAINO with a nullable NUMBER2.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    
    
    public class SQL_SEL0419Parameters {
        
        private int TAIKAINO_;
        
        /// <summary>
        /// Unlike TAIKAINO_, which reads 0 when never set, this field is null until assigned, so a
        /// consumer can tell an absent value from 0.
        /// </summary>
        private System.Nullable<int> NUMBER2_;
        
        /// <summary>
        ///大会NO
        /// </summary>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public System.Nullable<int> NUMBER2 {
            get {
                return this.NUMBER2_;
            }
            set {
                this.NUMBER2_ = value;
            }
        }
    }
}
