/*
 * Holds four integer values as plain read/write properties, matching the four values
 * SQL_SEL0347Parameters supplies when SQL_SEL0347 binds its query parameters; each setter stores
 * its value unchanged and each getter returns it.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL033aParameters
    {
        /// <summary>
        /// These backing fields start at 0, so a property that is never set reads as 0, not as
        /// missing.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

        /// <summary>
        /// No range check: zero or negative values are stored as given.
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
    }

}
