/*
 * Holds four integers, TAIKAINO, SYOZOKUNO, TEAMNO and KYOGINO, each kept in a private field
 * behind a public property with no checks on get or set, so any int, including zero or a negative
 * value, is stored and returned as given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{   
    public class SQL_SEL022cParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value;}
        }
        
        private int SYOZOKUNO_;
        public int SYOZOKUNO
        {
            get { return this.SYOZOKUNO_; }
            set { this.SYOZOKUNO_ = value;}
        }
        
        private int TEAMNO_;
        public int TEAMNO
        {
            get { return this.TEAMNO_; }
            set { this.TEAMNO_ = value;}
        }
        
        private int KYOGINO_;
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value;}
        }
        
        /// <summary>
        /// The constructor assigns nothing, so every property reads 0 until it is set.
        /// </summary>
        public SQL_SEL022cParameters () {
            // default constructor
        }
    }
    
}
