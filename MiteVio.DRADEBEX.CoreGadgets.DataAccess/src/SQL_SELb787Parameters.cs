/*
 * Holds the five integers that SQL_SELb787.ExecuteQuery binds, each as SqlDbType.Int, to its
 * same-named parameter in a TBL_KUMI lookup of KYOGIFLG.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELb787Parameters
    {
        /// <summary>
        /// TAIKAINO, KYOGINO, SUBNO and ROUNDNO must all match for a row to be returned.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        /// <summary>
        /// This is used as an exclusion: rows are kept only where KUMINO differs, so KUMINO 3
        /// returns KYOGIFLG for rows with KUMINO 1, 2, 4 and so on under the same other keys.
        /// </summary>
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
