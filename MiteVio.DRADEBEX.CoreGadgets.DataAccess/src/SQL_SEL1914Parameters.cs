/*
 * Carries one optional integer parameter. TYPENO stays null until it is set, so an unset value can
 * be told apart from 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1914Parameters {
        private System.Nullable<int> TYPENO_;
        public System.Nullable<int> TYPENO {
            get {
                return this.TYPENO_;
            }
            set {
                this.TYPENO_ = value;
            }
        }
    }
}
