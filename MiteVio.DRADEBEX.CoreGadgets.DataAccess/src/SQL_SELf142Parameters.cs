/*
 * Groups four integers, TAIKAINO, KYOGINO, SUBNO and ROUNDNO, into one mutable object so they can
 * be passed around together.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELf142Parameters
    {
        /// <summary>
        /// All four are plain int rather than Nullable&lt;int&gt;, so none can be marked absent: an
        /// unset field reads as 0, and the setters store any value, negative ones included, without
        /// checks.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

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
