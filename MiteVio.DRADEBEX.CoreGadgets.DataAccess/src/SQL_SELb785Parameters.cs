/*
 * SQL_SELb785.ExecuteQuery binds TAIKAINO as the Int parameter @TAIKAINO, which limits TBL_KYOGI
 * rows by K.TAIKAINO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    
    /// <summary>
    /// SQL_SELb785のパラメーターを扱うクラスです。
    /// </summary>
    public class SQL_SELb785Parameters {
        /// <summary>
        /// Left unset it stays 0, so the query then matches rows whose TAIKAINO is 0.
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
