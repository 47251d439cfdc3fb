/*
 * Carries a single integer, TAIKAINO, stored as given in a private field. It reads as 0 until it
 * is set.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELa107Parameters {
        private int TAIKAINO_;
        /// <remarks/>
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
