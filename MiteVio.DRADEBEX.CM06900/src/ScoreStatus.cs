#region 使用する名前空間の定義


using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

#endregion

namespace MiteVio.DRADEBEX.CM06900
{
    /// <summary>
    /// 成績状態を表すクラスです。
    /// </summary>
    public class ScoreStatus
    {
        #region コンストラクタ

        /// <summary>
        /// 成績状態クラスのインスタンスを初期化します。
        /// </summary>
        public ScoreStatus()
        {
            //
            // 特段の処理はありません。
            //
        }

        #endregion

        #region パブリック メソッド

        /// <summary>
        /// 通常を示します。
        /// </summary>
        public static readonly int Normal = GenericCodeMap.GroupOf("TokutenFLG").GetValue("SyukeiNormal").Code;

        /// <summary>
        /// 集計中を示します。
        /// </summary>
        public static readonly int Edit = GenericCodeMap.GroupOf("TokutenFLG").GetValue("SyukeiEdit").Code;

        /// <summary>
        /// 空白ネストを示します。
        /// </summary>
        public static readonly int Brank = GenericCodeMap.GroupOf("TokutenFLG").GetValue("BrankEdit").Code;

        #endregion

    }
}
