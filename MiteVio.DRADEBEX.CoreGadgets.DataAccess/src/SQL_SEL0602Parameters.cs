/*
 * Carries six integer values as plain get/set properties, with no range or consistency checks, so
 * any property left unset reads as 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0602Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        /// <summary>
        /// These six fields match SQL_SEL0402Parameters above, where TAIKAINO through LANE are
        /// bound as Int parameters that narrow TBL_ORDER rows down to a single lane.
        /// </summary>
        private int LANE_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        public int SUBNO
        {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }

        public int ROUNDNO
        {
            set { ROUNDNO_ = value; }
            get { return ROUNDNO_; }
        }

        public int KUMINO
        {
            set { KUMINO_ = value; }
            get { return KUMINO_; }
        }

        public int LANE
        {
            set { LANE_ = value; }
            get { return LANE_; }
        }
    }
}
