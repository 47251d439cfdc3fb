/*
 * Holds the six integer filters that SQL_SEL0635.ExecuteQuery binds as Int parameters, one each,
 * to @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO and @LANE; the values are read only when
 * ExecuteQuery runs.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0635Parameters
    {
        /// <summary>
        /// Every field starts at 0 and no setter checks its value, so an unset filter is sent as 0
        /// and matches only rows whose column is 0.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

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
        /// <summary>
        /// LANE is both filtered and selected by the query, so every returned row carries this same
        /// value.
        /// </summary>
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
