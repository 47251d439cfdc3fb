/*
 * Holds the KUBUNFLG value that SQL_SEL010f binds as @KUBUNFLG; it is 0 unless set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
/// <remarks/>
public class SQL_SEL010fParameters {
    private int KUBUNFLG_;
        /// <remarks/>
        public int KUBUNFLG {
            get {
                return this.KUBUNFLG_;
            }
            set {
                this.KUBUNFLG_ = value;
            }
        }
        }
}
