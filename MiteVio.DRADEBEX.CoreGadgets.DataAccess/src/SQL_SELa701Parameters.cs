/*
 * Holds six integer values as plain get/set properties over private backing fields, with no checks
 * on range or sign.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Xml.XPath;
    
    
    public class SQL_SELa701Parameters
    {
        
        /// <summary>
        /// Fields are value-type ints, so any property left unset reads as 0, and a caller cannot
        /// tell an unset value from an explicit zero.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int LANE_;

        /// <summary>
        /// Each property passes the value straight to or from its own field, and negative numbers
        /// are stored as given.
        /// </summary>
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }

        public int LANE
        {
            get { return this.LANE_; }
            set { this.LANE_ = value; }
        }
    }
}
