/*
 * Carries the TAIKAINO, KYOGINO and SUBNO values for SQL_SELb736 through plain properties with no
 * validation; an unassigned one stays at the int default of 0 rather than being flagged as
 * missing.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SELb736 の パラメータ
    /// </summary>
    public class SQL_SELb736Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }
        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }
        public int SUBNO
        {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }
    }
}
