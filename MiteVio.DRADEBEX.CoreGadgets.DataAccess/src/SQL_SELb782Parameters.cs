/*
 * Holds a single integer, TAIKAINO, as a plain get/set value with no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    /// <summary>
    /// SQL_SELb782のパラメーターを扱うクラスです。
    /// </summary>
    public class SQL_SELb782Parameters {
        /// <summary>
        /// Being an int, it starts at 0, so an instance never assigned carries 0.
        /// </summary>
        private int TAIKAINO_;
        
        /// <summary>
        /// 大会コードを取得・設定します。
        /// </summary>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
}
