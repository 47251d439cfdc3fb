/*
 * Holds the five integer keys that SQL_SEL1610.ExecuteQuery binds as SqlDbType.Int to @TAIKAINO,
 * @KYOGINO, @SUBNO, @ROUNDNO and @KUMINO. The query needs all five to match before it returns a
 * TBL_LANE row, and it orders the rows by lane.
 */
using System.Data.SqlClient;
using System.Windows.Forms;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1610Parameters
    {
        /// <summary>
        /// SQL_SEL1610 keeps a reference to this object and reads the fields only inside
        /// ExecuteQuery, so values set after construction are the ones sent. Setters do no checks,
        /// so an unset key is sent as 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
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
