/*
 * Holds six values, the int TAIKAINO, the string NUMBER1, the nullable ints NUMBER2_1 and
 * NUMBER2_2, and the strings SYOZOKUMEI and SYOZOKUKANA, all kept exactly as assigned without
 * checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{   
    public class SQL_SEL0243Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value;}
        }
        
        private string NUMBER1_;
        public string NUMBER1
        {
            get { return this.NUMBER1_; }
            set { this.NUMBER1_ = value;}
        }
        
        /// <summary>
        /// NUMBER2_1 and NUMBER2_2 are separate nullable fields; each starts as null, and either
        /// may be set while the other stays null.
        /// </summary>
        private int? NUMBER2_1_;
        public int? NUMBER2_1
        {
            get { return this.NUMBER2_1_; }
            set { this.NUMBER2_1_ = value;}
        }
        
        private int? NUMBER2_2_;
        public int? NUMBER2_2
        {
            get { return this.NUMBER2_2_; }
            set { this.NUMBER2_2_ = value;}
        }
        
        private string SYOZOKUMEI_;
        public string SYOZOKUMEI
        {
            get { return this.SYOZOKUMEI_; }
            set { this.SYOZOKUMEI_ = value;}
        }
        
        private string SYOZOKUKANA_;
        public string SYOZOKUKANA
        {
            get { return this.SYOZOKUKANA_; }
            set { this.SYOZOKUKANA_ = value;}
        }
        
        /// <summary>
        /// The constructor assigns nothing, so TAIKAINO reads 0 and every other property reads null
        /// until set.
        /// </summary>
        public SQL_SEL0243Parameters () {
            // default constructor
        }
    }
    
}
