
/*
 * Carries four integer keys, TAIKAINO, KYOGINO, SUBNO and ROUNDNO, as a plain settable holder with
 * no logic or checks. Each backing field is a non-nullable int, so a key that is never set reads
 * back as 0, not as missing.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：番組進行(個別)情報取得バッチ
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_SELff06Parameters.csによる
    /// </summary>
    public class SQL_SELff06Parameters
    {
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
    }
}
