/*
 * Carries five int keys, one nullable int and a LAPID string as plain get/set properties with no
 * checks, so each assigned value comes back unchanged and nothing must be set in a given order.
 * Unset int fields read as 0, and LAPID and KYOGISYANO read as null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1909Parameters
    {

        /// <summary>
        /// LAPID is stored exactly as given; null, empty or whitespace text is not rejected here.
        /// </summary>
        private string LAPID_;

        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        /// <summary>
        /// Nullable so this key can be left unset; a reader must tell null apart from 0, the value
        /// an unassigned int field reports.
        /// </summary>
        private int? KYOGISYANO_;

        public string LAPID
        {
            get
            {
                return this.LAPID_;
            }
            set
            {
                this.LAPID_ = value;
            }
        }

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

        public int? KYOGISYANO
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
