
/*
 * Holds the values for one EXTEND5 update on TBL_RESULT: the new text and six row keys that
 * SQL_UPD0629.ExecuteQuery binds. EXTEND5 may be null, and that method sends it as DBNull. The
 * keys are plain ints defaulting to 0 with no range checks, so a key that is never set still
 * filters the UPDATE on the value 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：記録情報更新
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD0629Parameters.csによる
    /// </summary>
    public class SQL_UPD0629Parameters
    {
        private string EXTEND5_;
        public string EXTEND5
        {
            get { return EXTEND5_; }
            set { EXTEND5_ = value; }
        }
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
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
        private int LANE_;
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
    }
}
