
/*
 * Holds the values for one EXTEND3 update on TBL_RESULT_SIGI: the new text and seven keys, the
 * last being SIGINO. SQL_UPD0618.ExecuteQuery reads every field. A null EXTEND3 is sent as DBNull
 * there. The keys are non-nullable ints with no checks, so any key left unset takes part in the
 * WHERE clause as 0, and a row is then found only if it really has 0 in that column.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：標識記録情報更新
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD0618Parameters.csによる
    /// </summary>
    public class SQL_UPD0618Parameters
    {
        private string EXTEND3_;
        public string EXTEND3
        {
            get { return EXTEND3_; }
            set { EXTEND3_ = value; }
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
        private int SIGINO_;
        public int SIGINO
        {
            get { return SIGINO_; }
            set { SIGINO_ = value; }
        }
    }
}
