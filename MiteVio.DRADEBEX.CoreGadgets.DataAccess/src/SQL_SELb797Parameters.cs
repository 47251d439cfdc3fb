/*
 * Carries the TAIKAINO value that SQL_SELb797.ExecuteQuery binds as the @TAIKAINO Int parameter of
 * its query; left unset, that value is 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

    public class SQL_SELb797Parameters {

        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
