/*
 * Holds two integers, TAIKAINO and KYOGISYANO, each behind a pass-through property that stores
 * whatever value it is given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    
    
    public partial class SQL_SELf10eParameters
    {
        
        /// <summary>
        /// Int fields start at 0, so a key that is never assigned reads back as 0 rather than
        /// failing.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGISYANO_;
        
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
        
        public int KYOGISYANO
        {
            get
            {
                return this.KYOGISYANO_;
            }
            set
            {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
