/*
 * Carries input values for one query as settable properties with no checks; each one stays at its
 * default, 0 or null, until assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL100dParameters
    {
        private int TAIKAINO_;

        private string KOJINSYOZOKUTIMEI_;

        private int KYOGINO_;

        /// <summary>
        /// This one is nullable, so leaving it unset gives null instead of a real 0, unlike the
        /// plain int fields.
        /// </summary>
        private System.Nullable<int> SYUMOKUKUBUN_MIXED_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public string KOJINSYOZOKUTIMEI
        {
            set { KOJINSYOZOKUTIMEI_ = value; }
            get { return KOJINSYOZOKUTIMEI_; }
        }

        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        public System.Nullable<int> SYUMOKUKUBUN_MIXED
        {
            set { SYUMOKUKUBUN_MIXED_ = value; }
            get { return SYUMOKUKUBUN_MIXED_; }
        }
    }
}
