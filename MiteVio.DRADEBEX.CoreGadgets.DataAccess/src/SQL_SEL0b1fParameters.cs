/*
 * Groups four integer keys, TAIKAINO, KYOGINO, SUBNO and ROUNDNO, as plain get/set properties with
 * no validation or other logic.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0b1fParameters
    {
        /// <summary>
        /// Each field stays 0 until set, so a caller that skips a property passes 0, and this class
        /// cannot tell that apart from an explicit 0.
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
