/*
 * SQL_SELb788.ExecuteQuery binds SYUMOKUNO as the Int parameter @SYUMOKUNO to select the matching
 * TBL_SYUMOKU_MASTER rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    
    /// <summary>
    /// SQL_SELb788のパラメーターを扱うクラスです。
    /// </summary>
    public class SQL_SELb788Parameters {
        /// <summary>
        /// Left unset it stays 0, so the query then looks up SYUMOKUNO 0.
        /// </summary>
        private int SYUMOKUNO_;
        
        /// <summary>
        /// 種目番号を取得・設定します。
        /// </summary>
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }
    }
}
