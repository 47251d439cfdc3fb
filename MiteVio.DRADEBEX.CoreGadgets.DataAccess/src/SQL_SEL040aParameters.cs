/*
 * Holds the input values for the SQL_SEL040a query evaluator: two required integers plus one
 * optional integer.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    
    public partial class SQL_SEL040aParameters {
        private int TAIKAINO_;

        private int TEAMNO_;

        /// <summary>
        /// Nullable unlike the other two fields, so a caller can leave it unset (null) instead of
        /// supplying 0.
        /// </summary>
        private System.Nullable<int> NUMBER2_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }

            set {
                this.TAIKAINO_ = value;
            }
        }

        public int TEAMNO {
            get {
                return this.TEAMNO_;
            }

            set {
                this.TEAMNO_ = value;
            }
        }

        /// <summary>
        /// HasValue stays false until a value is assigned.
        /// </summary>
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
