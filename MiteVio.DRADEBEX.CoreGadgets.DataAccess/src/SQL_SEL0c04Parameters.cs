/*
 * Holds the one input that SQL_SEL0c04 reads: its ExecuteQuery binds TAIKAINO as the Int parameter
 * @TAIKAINO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Diagnostics.CodeAnalysis;
    #region SQL_SEL0c04Parametersクラス
    /// <summary>
    /// 大会番号指定のパラメータクラス
    /// </summary>
    public class SQL_SEL0c04Parameters {
        #region - パーツ定義 -
        /// <summary>
        /// Left unset, it stays 0, and 0 is then the value the query binds.
        /// </summary>
        int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        #endregion

        public SQL_SEL0c04Parameters() {
        }
    }
    #endregion
}
