/*
 * Holds the LAPNO value that SQL_SEL0116 binds as @LAPNO; it is 0 unless set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
/// <remarks/>
public class SQL_SEL0116Parameters {
    private int LAPNO_;
        /// <remarks/>
        public int LAPNO {
            get {
                return this.LAPNO_;
            }
            set {
                this.LAPNO_ = value;
            }
        }
        }
}
