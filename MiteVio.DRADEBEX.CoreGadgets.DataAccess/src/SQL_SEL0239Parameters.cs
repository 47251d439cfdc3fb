/*
 * Pairs an integer TAIKAINO with a string NUMBER1 in plain get/set properties that keep each value
 * exactly as assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{   
    public class SQL_SEL0239Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value;}
        }
        
        /// <summary>
        /// NUMBER1 is a string, so it reads null rather than empty until set, while TAIKAINO reads
        /// 0.
        /// </summary>
        private string NUMBER1_;
        public string NUMBER1
        {
            get { return this.NUMBER1_; }
            set { this.NUMBER1_ = value;}
        }
        
        public SQL_SEL0239Parameters () {
            // default constructor
        }
    }
    
}
