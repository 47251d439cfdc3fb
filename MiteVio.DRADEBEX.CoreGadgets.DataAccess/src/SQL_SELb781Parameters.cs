/*
 * Holds three integer values behind plain get/set properties that do no validation and set no
 * defaults of their own.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELb781Parameters
    {
        /// <summary>
        /// The backing fields are non-nullable int, so any value never assigned reads back as 0
        /// rather than as missing, and a caller has no way to mark a value as absent.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGISYANO_;
        private int KYOGINO_;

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
    }
}
