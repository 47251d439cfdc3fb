/*
 * Carries the three values that SQL_SEL1119.ExecuteQuery binds as Int parameters; TAIKAINO and
 * TAIKOSENNO select TBL_TAIKOU_KYOGI rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1119Parameters
    {
        private System.Nullable<int> KYOGIFLG_KAKUTEI_;
        private int TAIKAINO_;
        private int TAIKOSENNO_;

        /// <summary>
        /// A null here is sent as DBNull; under default ANSI null rules, D.KYOGIFLG != NULL is
        /// never true, so the count is 0 and KAKUTEI comes back 1.
        /// </summary>
        public System.Nullable<int> KYOGIFLG_KAKUTEI {
            get {
                return this.KYOGIFLG_KAKUTEI_;
            }
            set {
                this.KYOGIFLG_KAKUTEI_ = value;
            }
        }
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        public int TAIKOSENNO {
            get {
                return this.TAIKOSENNO_;
            }
            set {
                this.TAIKOSENNO_ = value;
            }
        }
    }
}
