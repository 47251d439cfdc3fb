/*
 * Carries two integers, TAIKAINO and KYOGISYANO, through plain get/set properties that store
 * whatever value is assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{   
    public class SQL_SEL0230Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value;}
        }
        
        private int KYOGISYANO_;
        public int KYOGISYANO
        {
            get { return this.KYOGISYANO_; }
            set { this.KYOGISYANO_ = value;}
        }
        
        /// <summary>
        /// The parameterless constructor leaves both values at 0 until they are set.
        /// </summary>
        public SQL_SEL0230Parameters () {
            // default constructor
        }
    }
    
}
