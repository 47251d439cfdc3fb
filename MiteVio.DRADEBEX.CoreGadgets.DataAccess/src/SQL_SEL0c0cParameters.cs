/*
 * Holds four integers, TAIKAINO, KYOGINO, KUMINO and LANE, in plain read-write properties with no
 * checks, so any int is stored as given. It matches four of the six properties of
 * SQL_SEL0c0fParameters but has no SUBNO or ROUNDNO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    
    
    public class SQL_SEL0c0cParameters
    {
        /// <summary>
        /// Backing fields start at 0, so a property that is never set reads as 0 rather than
        /// failing.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int KUMINO_;
        private int LANE_;
        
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

        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }
    }
}
