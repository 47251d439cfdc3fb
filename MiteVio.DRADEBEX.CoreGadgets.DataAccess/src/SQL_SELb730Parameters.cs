/*
 * Carries the values SQL_SELb730.ExecuteQuery binds as Int parameters; TAIKAINO and KYOGINO pick
 * the TBL_KYOGI row, and SYUMOKUNO_SUB picks the joined SM2 row.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SELb730 の パラメータ
    /// </summary>
    public class SQL_SELb730Parameters
    {
        /// <summary>
        /// If null, DBNull is bound, so each CASE on it fails and SM's own columns are used with no
        /// name appended.
        /// </summary>
        private int? SYUMOKUKUBUN_KON_;
        private int SYUMOKUNO_SUB_;
        private int TAIKAINO_;
        private int KYOGINO_;

        public int? SYUMOKUKUBUN_KON
        {
            set { SYUMOKUKUBUN_KON_ = value; }
            get { return SYUMOKUKUBUN_KON_; }
        }
        public int SYUMOKUNO_SUB
        {
            set { SYUMOKUNO_SUB_ = value; }
            get { return SYUMOKUNO_SUB_; }
        }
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
    }
}
