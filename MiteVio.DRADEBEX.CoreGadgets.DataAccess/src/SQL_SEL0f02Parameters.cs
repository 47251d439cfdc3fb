/*
 * Carries five integers, TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO, as a plain mutable holder
 * with no constructor and no checks. A caller fills it through the setters and reads the same
 * values back through the getters.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0f02Parameters 
    {
        /// <summary>
        /// The backing fields are non-nullable ints, so any property left unset reads as 0. Nothing
        /// here can tell 0 apart from a value that was never set.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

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
    }
}
