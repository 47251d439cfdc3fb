/*
 * Groups five integers, TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO, into one value holder; each
 * property copies straight to and from its backing field with no range or sign check, so negative
 * or zero values pass through unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    
    
    public partial class SQL_SELf122Parameters
    {
        
        /// <summary>
        /// Every field defaults to 0, so an instance whose setters were skipped still hands out 0
        /// for each key without any error.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        /// <summary>
        /// Setters overwrite silently; assigning the same property twice keeps only the last value.
        /// </summary>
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
        
        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }
    }
}
