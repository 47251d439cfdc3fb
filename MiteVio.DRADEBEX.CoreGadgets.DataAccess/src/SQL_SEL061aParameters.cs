/*
 * Holds the two filters for SQL_SEL061a: TAIKAINO is bound as an Int and reused in every subquery,
 * and HIDUKE is bound as a VarChar compared with TRO.HIDUKE, with null sent as DBNull.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL061aParameters {

        private int TAIKAINO_;

        private string HIDUKE_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public string HIDUKE {
            get {
                return this.HIDUKE_;
            }
            set {
                this.HIDUKE_ = value;
            }
        }
        
    }
}
