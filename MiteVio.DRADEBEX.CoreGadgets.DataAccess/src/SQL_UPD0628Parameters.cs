/*
 * Carries the values for one SQL_UPD0628 update. Its three strings become the new EXTEND1, EXTEND2
 * and EXTEND5 values, with null meaning SQL NULL, and its six integers select the TBL_RESULT rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    public class SQL_UPD0628Parameters
    {
        #region Private Fields
        private string EXTEND1_;
        private string EXTEND2_;
        private string EXTEND5_;
        /// <summary>
        /// The keys are non-nullable ints, so a key never assigned stays 0. The update then matches
        /// rows whose key column is 0, not every row.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        #endregion

        #region Public Properties
        public string EXTEND1
        {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
        }

        public string EXTEND2
        {
            get { return EXTEND2_; }
            set { EXTEND2_ = value; }
        }

        public string EXTEND5
        {
            get { return EXTEND5_; }
            set { EXTEND5_ = value; }
        }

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

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        #endregion
    }

}
