/*
 * Holds one int, SYOZOKUTINO, stored and returned unchanged. A new instance starts at 0 until the
 * setter is called.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0115Parameters {
        private int SYOZOKUTINO_;

        public int SYOZOKUTINO {
            get {
                return this.SYOZOKUTINO_;
            }
            set {
                this.SYOZOKUTINO_ = value;
            }
        }
    }
}
