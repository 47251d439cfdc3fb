/*
 * Holds the single KUBUNFLG that SQL_SEL010e binds to @KUBUNFLG to filter TBL_LAP_MASTER rows; it
 * defaults to 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL010eParameters {
        private int KUBUNFLG_;

        public int KUBUNFLG {
            get {
                return this.KUBUNFLG_;
            }
            set {
                this.KUBUNFLG_ = value;
            }
        }
    }
}
