
/*
 * Holds two text values and four round keys for the TBL_KUMI update in SQL_UPD1509. KAISI and
 * SYOSYU may each be null on their own, and each becomes SQL NULL there. The keys are plain ints
 * that default to 0 and are not checked. A round whose keys are left unset is matched on zeros.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：番組・プログラムテーブル組情報更新 
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD1509Parameters.csによる
    /// </summary>
    public class SQL_UPD1509Parameters
    {
        private string KAISI_;
        public string KAISI
        {
            get { return KAISI_; }
            set { KAISI_ = value; }
        }
        private string SYOSYU_;
        public string SYOSYU
        {
            get { return SYOSYU_; }
            set { SYOSYU_ = value; }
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
    }
}
