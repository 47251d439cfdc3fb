/*
 * Carries the six integer filter values that SQL_SEL063d.ExecuteQuery binds one by one to
 * @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO and @LANE as SqlDbType.Int. The properties do no
 * checking, so an unset key is sent as 0 and matches only rows holding 0 there.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Windows.Forms;

    public class SQL_SEL063dParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }

        /// <summary>
        /// Compared with LA.LANE in the query, so the result covers a single lane.
        /// </summary>
        public int LANE
        {
            get { return this.LANE_; }
            set { this.LANE_ = value; }
        }
    }
}
