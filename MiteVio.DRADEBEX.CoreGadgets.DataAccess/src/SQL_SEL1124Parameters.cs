/*
 * Carries two integer parameter values, TAIKAINO and KYOGINO, as plain properties over private
 * fields; assigned values are stored as given.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1124Parameters {
        /// <summary>
        /// Both fields read as 0 until set.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;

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
    }
}
