/*
 * Holds the inputs for the rank shift in SQL_UPD1806. SA, TAIKAINO and CATEGORYNO are plain ints
 * defaulting to 0, so an unset SA adds nothing. JYUNI_MAX is nullable, and when it is left empty
 * that UPDATE matches no rows.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：報告記録一覧印刷用順位更新処理
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD1806Parameters.csによる
    /// </summary>
    public class SQL_UPD1806Parameters
    {
        private int SA_;
        public int SA
        {
            get { return SA_; }
            set { SA_ = value; }
        }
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
        private Nullable<int> JYUNI_MAX_;
        public Nullable<int> JYUNI_MAX
        {
            get { return JYUNI_MAX_; }
            set { JYUNI_MAX_ = value; }
        }
    }
}
