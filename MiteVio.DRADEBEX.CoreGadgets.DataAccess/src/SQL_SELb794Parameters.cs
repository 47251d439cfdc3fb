/*
 * Carries one integer, TAIKAINO, through a plain get/set property over a private field, which
 * stays 0 until it is assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

    public class SQL_SELb794Parameters {

        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
