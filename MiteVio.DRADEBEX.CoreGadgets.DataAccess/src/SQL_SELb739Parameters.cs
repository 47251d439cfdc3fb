/*
 * Holds six parameter values for SQL_SELb739 through plain get/set properties with no validation.
 * The four int values read 0 when never assigned, so 0 cannot be told apart from unset.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SELb739 の パラメータ
    /// </summary>
    public class SQL_SELb739Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        /// <summary>
        /// SYUKKETU and OPENFLG are nullable, so unlike the other four they can hold null to mean
        /// no value at all.
        /// </summary>
        private int? SYUKKETU_;
        private int? OPENFLG_;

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
        public int ROUNDNO
        {
            set { ROUNDNO_ = value; }
            get { return ROUNDNO_; }
        }
        public int? SYUKKETU
        {
            set { SYUKKETU_ = value; }
            get { return SYUKKETU_; }
        }
        public int? OPENFLG
        {
            set { OPENFLG_ = value; }
            get { return OPENFLG_; }
        }
    }
}
