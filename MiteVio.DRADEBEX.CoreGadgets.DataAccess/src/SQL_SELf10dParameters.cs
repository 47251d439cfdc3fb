/*
 * Carries the values SQL_SELf10d binds: TAIKAINO as @TAIKAINO and KYOGISYAFLG as @KYOGISYAFLG.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{



    public class SQL_SELf10dParameters
    {
        
        private int TAIKAINO_;
        
        private System.Nullable<int> KYOGISYAFLG_;
        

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
        

        public System.Nullable<int> KYOGISYAFLG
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
