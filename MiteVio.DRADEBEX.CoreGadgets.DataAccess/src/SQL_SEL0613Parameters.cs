/*
 * Holds a single integer, TAIKAINO, behind a get/set property that stores and returns it
 * unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region using ---

    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

    #endregion

    #region パラメータークラス
    public class SQL_SEL0613Parameters
    {
        #region パラメーターのフィールド定義
        private int TAIKAINO_;
        #endregion
        #region パラメーターのプロパティ定義
        /// <summary>
        /// 大会NOを設定してください
        /// </summary>
        public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        #endregion
        #region パラメータークラスのコンストラクタ
        /// <summary>
        /// Nothing is initialised here, so TAIKAINO reads 0 until a caller sets it.
        /// </summary>
        public SQL_SEL0613Parameters()
        { }
        #endregion
    }
    #endregion
}
