/*
 * Carries the SYUBETUNO value that SQL_SEL0114.ExecuteQuery binds as the Int parameter @SYUBETUNO
 * when it counts matching TBL_KYOGI rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0114Parameters {
        private int SYUBETUNO_;
        public int SYUBETUNO {
            get {
                return SYUBETUNO_;
            }
            set {
                SYUBETUNO_ = value;
            }
        }
    }
}
