/*
 * Holds the SYUMOKUNO value that SQL_SEL0113 binds as @SYUMOKUNO for its count; it is 0 unless
 * set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
/// <remarks/>
public class SQL_SEL0113Parameters {
    private int SYUMOKUNO_;
        /// <remarks/>
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }
        }
}
