/*
 * Bundles four values behind plain get/set properties that do no validation, so any integer, or
 * null, is stored as given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELb809Parameters
    {
        /// <summary>
        /// Only this field is nullable, so a new instance holds null here while the three int
        /// fields start at 0.
        /// </summary>
        private int? SYUMOKUKUBUN_KON_;
        private int SYUMOKUNO_SUB_;
        private int TAIKAINO_;
        private int KYOGINO_;

        public int? SYUMOKUKUBUN_KON
        {
            get { return SYUMOKUKUBUN_KON_; }
            set { SYUMOKUKUBUN_KON_ = value; }
        }

        public int SYUMOKUNO_SUB
        {
            get { return SYUMOKUNO_SUB_; }
            set { SYUMOKUNO_SUB_ = value; }
        }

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
