/*
 * Holds TAIKAINO, KYOGINO and SUBNO as nullable integers, so each starts as null rather than 0,
 * unlike the plain int parameter classes.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SELa719Parameters{
        /// <summary>
        /// HasValue tells an unset value apart from an explicit 0.
        /// </summary>
        private System.Nullable<int> TAIKAINO_;
        public System.Nullable<int> TAIKAINO{
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        private System.Nullable<int> KYOGINO_;
        public System.Nullable<int> KYOGINO{
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        private System.Nullable<int> SUBNO_;
        public System.Nullable<int> SUBNO{
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
    }
}
