/*
 * Holds the two integers that SQL_SELa102.ExecuteQuery binds to its @TAIKAINO and @KYOGINO SQL
 * parameters.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELa102Parameters {
        /// <summary>
        /// Unset values stay 0, and the query then filters on 0.
        /// </summary>
        int TAIKAINO_;
        int KYOGINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
    }
}
