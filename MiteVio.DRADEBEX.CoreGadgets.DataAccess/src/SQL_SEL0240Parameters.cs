/*
 * Groups five values, the int TAIKAINO, the nullable int NUMBER2 and the strings NUMBER1,
 * SYOZOKUMEI and SYOZOKUKANA, each stored exactly as assigned with no validation or trimming.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{   
    public class SQL_SEL0240Parameters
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
        /// NUMBER2 is int?, so unlike TAIKAINO it can hold no value at all; a new instance has it
        /// null rather than 0.
        /// </summary>
        private int? NUMBER2_;
        public int? NUMBER2
        {
            get { return this.NUMBER2_; }
            set { this.NUMBER2_ = value;}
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
        /// After this constructor the three strings are null and TAIKAINO is 0.
        /// </summary>
        public SQL_SEL0240Parameters () {
            // default constructor
        }
    }
    
}
