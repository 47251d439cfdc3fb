/*
 * Holds the five integer keys SQL_INS0603 uses to pick TBL_LANE rows. Each is a plain get and set,
 * and an unset key is 0, which selects only rows whose column is 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0603Parameters
    {
        /// <summary>
        /// No field is nullable, so every key is always bound with a value.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
    }
}
