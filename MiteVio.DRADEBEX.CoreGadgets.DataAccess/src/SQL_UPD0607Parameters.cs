
/*
 * Holds the values for one EXTEND1 update on TBL_RESULT: the new text plus the six row keys that
 * SQL_UPD0607.ExecuteQuery binds. Nothing is validated here. EXTEND1 may be null, which that
 * method sends as DBNull. Every key is a plain int that defaults to 0, so an unset key still
 * filters on 0 instead of being left out.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：記録情報更新
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD0607Parameters.csによる
    /// </summary>
    public class SQL_UPD0607Parameters
    {
        private string EXTEND1_;
        public string EXTEND1
        {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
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
