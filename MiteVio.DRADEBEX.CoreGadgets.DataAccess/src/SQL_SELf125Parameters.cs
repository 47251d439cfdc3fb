/*
 * Holds the same five integer keys as a value holder, plus SIGICOUNT as a string and the two
 * integers SIGINO_1 and SIGINO_2; every property is a direct read or write of its own field with
 * no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SELf125Parameters
    {
        
        /// <summary>
        /// Integer keys that are never set read back as 0.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        /// <summary>
        /// SIGICOUNT is the only string here, so unlike its int neighbours it reads null, not 0,
        /// until it is set, and any text, including an empty string, is accepted.
        /// </summary>
        private string SIGICOUNT_;
        
        /// <summary>
        /// SIGINO_1 and SIGINO_2 are stored independently; nothing ties their values to each other
        /// or to the count held in SIGICOUNT.
        /// </summary>
        private int SIGINO_1_;
        
        private int SIGINO_2_;
        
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
        
        public string SIGICOUNT
        {
            get
            {
                return this.SIGICOUNT_;
            }
            set
            {
                this.SIGICOUNT_ = value;
            }
        }
        
        public int SIGINO_1
        {
            get
            {
                return this.SIGINO_1_;
            }
            set
            {
                this.SIGINO_1_ = value;
            }
        }
        
        public int SIGINO_2
        {
            get
            {
                return this.SIGINO_2_;
            }
            set
            {
                this.SIGINO_2_ = value;
            }
        }
    }
}
