/*
 * Carries two integer values, TAIKAINO and TEAMNO, and each property forwards directly to its own
 * private field.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELa104Parameters {
        /// <summary>
        /// No validation is done on assignment, so any int is accepted and an unset field reads as
        /// 0.
        /// </summary>
        private int TAIKAINO_;
        private int TEAMNO_;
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
        public int TEAMNO {
            get {
                return this.TEAMNO_;
            }
            set {
                this.TEAMNO_ = value;
            }
        }
    }
}
