/*
 * Holds a competition's name and number as two plain properties. The constructor sets nothing, so
 * the name stays null and the number 0 until a caller assigns them, and neither setter checks its
 * value.
 */
#region 使用する名前空間の定義


using MiteVio.DRADEBEX.ClientUtilities;

#endregion

namespace MiteVio.DRADEBEX.CM06900
{
    /// <summary>
    /// 混成競技情報の競技情報データクラスです。
    /// </summary>
    public class MixedEventDataUnit
    {
        #region インスタンス変数

        /// <summary>
        /// 競技名称です。
        /// </summary>
        private string kyogimei;

        /// <summary>
        /// 競技No.です。
        /// </summary>
        private int kyogino;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 混成競技情報の競技情報データクラスを初期化します。
        /// </summary>
        public MixedEventDataUnit()
        {
            //
            // 特段の処理はありません。
            //
        }

        #endregion

        #region パブリック プロパティ

        /// <summary>
        /// 競技名称を取得/設定します。
        /// </summary>
        public string KYOGIMEI
        {
            get
            {
                return this.kyogimei;
            }

            set
            {
                this.kyogimei = value;
            }
        }

        /// <summary>
        /// 競技番号を取得/設定します。
        /// </summary>
        public int KYOGINO
        {
            // A value of 0 can mean the number was never set, since no constructor assigns it.
            get
            {
                return this.kyogino;
            }

            set
            {
                this.kyogino = value;
            }
        }

        #endregion
    }
}
