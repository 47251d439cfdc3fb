/*
 * Carries two integer parameter values, TAIKAINO and TAIKOSENNO, as plain properties over private
 * fields, with no checks on the values assigned.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL111aParameters {
        /// <summary>
        /// Both fields default to 0 until set.
        /// </summary>
        private int TAIKAINO_;
        private int TAIKOSENNO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        public int TAIKOSENNO {
            get {
                return TAIKOSENNO_;
            }
            set {
                TAIKOSENNO_ = value;
            }
        }
    }
}
