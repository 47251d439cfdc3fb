/*
 * Mutable pair of integers, TAIKAINO and KYOGINO, with each property simply forwarding to its own
 * backing field.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1816Parameters {
        /// <summary>
        /// Values are stored exactly as assigned, with no checks, and any field left unset returns
        /// 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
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
