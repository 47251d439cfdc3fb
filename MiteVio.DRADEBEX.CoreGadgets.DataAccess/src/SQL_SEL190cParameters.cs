/*
 * Holds the eight integer values that SQL_SEL190c binds as same-named SqlDbType.Int parameters to
 * select ranking rows from TBL_RSYUKEI_KOBETU.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL190cParameters
    {
        /// <summary>
        /// Every value is a plain int, so a property left unset is 0, never null, and filters its
        /// column to 0 rather than being skipped.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int CATEGORYNO_;
        public int CATEGORYNO
        {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
        }

        private int KANMONNO_;
        public int KANMONNO
        {
            get { return KANMONNO_; }
            set { KANMONNO_ = value; }
        }

        private int KYOGINO_;
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        private int SUBNO_;
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        private int ROUNDNO_;
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        private int KUMINO_;
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        /// <summary>
        /// The query combines all eight equality tests with AND, so a row is returned only when
        /// every value matches.
        /// </summary>
        private int LANE_;
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }

    }
}
