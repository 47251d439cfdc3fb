/*
 * Holds one int, SYUMOKUNO, stored and returned unchanged. A new instance starts at 0 until the
 * setter is called.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0112Parameters {
        private int SYUMOKUNO_;

        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }
    }
}
