/*
 * Holds the input of one SQL_UPD1508 update: two nullable flag values, where null writes SQL NULL,
 * and four integer keys that choose the TBL_KUMI rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    public class SQL_UPD1508Parameters
    {
        #region Private Fields
        private int? KYOGIFLG_;
        private int? ROLLCALLFLG_;
        /// <summary>
        /// Keys default to 0 when never assigned, and the update then targets rows keyed with 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        #endregion

        #region Public Properties
        public int? KYOGIFLG
        {
            get { return KYOGIFLG_; }
            set { KYOGIFLG_ = value; }
        }

        public int? ROLLCALLFLG
        {
            get { return ROLLCALLFLG_; }
            set { ROLLCALLFLG_ = value; }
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

        #endregion
    }
}
