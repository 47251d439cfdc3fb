/*
 * Holds a mutable pair of int values, TAIKAINO and KYOGISYANO, with plain get/set properties and
 * no validation; warning 1591 is off for these undocumented public members.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Xml.Serialization;
    
    
    public class SQL_SEL112cParameters {
        private int TAIKAINO_;

        private int KYOGISYANO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <summary>
        /// When KYOGISYANO is never assigned it reads 0, since int fields cannot be null.
        /// </summary>
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }

}

#pragma warning restore 1591
