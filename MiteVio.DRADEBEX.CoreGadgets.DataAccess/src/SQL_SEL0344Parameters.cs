/*
 * Carries the single value SQL_SEL0344 binds to @TAIKAINO; left unset, the query filters on 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0344Parameters {
        private int TAIKAINO_;
        
        public int TAIKAINO {
            get { 
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
}
