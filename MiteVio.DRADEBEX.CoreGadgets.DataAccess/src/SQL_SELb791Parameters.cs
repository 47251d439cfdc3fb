/*
 * Holds a single integer, TAIKAINO, in a private backing field; if it is never set, it reads as
 * the int default, 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

    public class SQL_SELb791Parameters {

        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
