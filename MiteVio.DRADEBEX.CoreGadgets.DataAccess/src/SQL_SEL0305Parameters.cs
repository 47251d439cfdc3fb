/*
 * Holds three query input values as get/set properties with no checks; an instance left unset has
 * TAIKAINO and KYOGINO at 0 and KYOGISYAFLG at null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0305Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        /// <summary>
        /// Nullable, unlike the other two, so a flag never set stays distinct from an explicit 0.
        /// </summary>
        private int? KYOGISYAFLG_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int? KYOGISYAFLG
        {
            get
            {
                return this.KYOGISYAFLG_;
            }
            set
            {
                this.KYOGISYAFLG_ = value;
            }
        }
    }
}
