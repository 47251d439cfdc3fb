#region 使用する名前空間の定義
// ------------------------------------<<<使用する名前空間の定義>>>-------------------------------------

using System;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;

// -----------------------------------------------------------------------------------------------------
#endregion

namespace MiteVio.DRADEBEX.CM06900
{
    /// <summary>
    /// 混成競技情報の種目情報データクラスです。
    /// </summary>
    public class MixedItemDataUnit
    { 
        #region インスタンス変数

        /// <summary>
        /// 種目番号
        /// </summary>
        private int syumokuno;

        /// <summary>
        /// 出欠
        /// </summary>
        private int syukketu;
        
        /// <summary>
        /// 風
        /// </summary>
        private string kaze;
        
        /// <summary>
        /// 記録値
        /// </summary>
        private decimal kiroku;
        
        /// <summary>
        /// 記録フラグ
        /// </summary>
        private string kirokuflg;
        
        /// <summary>
        /// 得点
        /// </summary>
        private int tokuten;
        
        /// <summary>
        /// 得点フラグ
        /// </summary>
        private int tokutenflg;

        #endregion
        #region コンストラクタ

        /// <summary>
        /// 混成競技情報の種目情報データクラスを初期化します。
        /// </summary>
        public MixedItemDataUnit()
        {
            // Starts each field at a no-data value: int.MinValue for event number, score and score
            // flag, -1 for the record value, empty strings for wind and record flag, and 0 for
            // attendance. The int.MinValue score matches the marker MixedDataUnit uses for a
            // missing score.
            this.syumokuno = int.MinValue;
            this.syukketu = 0;
            this.kaze = string.Empty;
            this.kiroku = (decimal)-1;
            this.kirokuflg = string.Empty;
            this.tokuten = int.MinValue;
            this.tokutenflg = int.MinValue;
        }

        /// <summary>
        /// 混成競技情報の種目情報データクラスを初期化します。
        /// </summary>
        public MixedItemDataUnit( int itemNo , SQL_SEL1208Unit unit )
        {
            // The event number comes from the itemNo argument, not from the row, so the caller
            // decides which event this record belongs to. Every other value is read from unit,
            // which must not be null.
            this.SYUMOKUNO = itemNo;
            this.KAZE      = unit.KAZE;
            this.KIROKUFLG = unit.KIROKUFLG;
            this.KIROKU    = unit.KIROKU;
            this.SYUKKETU  = unit.SYUKKETU;
            // The row gives the score as text. Null or empty text becomes int.MinValue, and
            // anything else goes through Convert.ToInt32, so "850" becomes 850. Text that is not
            // an integer, including only spaces, throws FormatException, and a value past the int
            // range throws OverflowException.
            this.TOKUTEN   = string.IsNullOrEmpty( unit.TOKUTEN ) ? int.MinValue : Convert.ToInt32( unit.TOKUTEN );
            this.TOKUTENFLG = unit.TOKUTENFLG;
        }

        #endregion
		#region パブリック プロパティ

        /// <summary>
        /// 種目番号を取得/設定します。
        /// </summary>
        public int SYUMOKUNO
        {
            get
            {
                return this.syumokuno;
            }
            set
            {
                this.syumokuno = value;
            }
        }

        /// <summary>
        /// 出欠を取得/設定します。
        /// </summary>
        public int SYUKKETU
        {
            get
            {
                return this.syukketu;
            }
            set
            {
                this.syukketu = value;
            }
        }

        /// <summary>
        /// 風を取得/設定します。
        /// </summary>
        public string KAZE
        {
            get
            {
                return this.kaze;
            }
            // Wind is kept as text, empty by default, and is never parsed here.
            set
            {
                this.kaze = value;
            }
        }

        /// <summary>
        /// 記録値を取得/設定します。
        /// </summary>
        public decimal KIROKU
        {
            get
            {
                return this.kiroku;
            }
            // Is -1 in a default unit. A row-based unit takes whatever value the row gives, with
            // no range check.
            set
            {
                this.kiroku = value;
            }
        }

        /// <summary>
        /// 記録フラグを取得/設定します。
        /// </summary>
        public string KIROKUFLG
        {
            get
            {
                return this.kirokuflg;
            }
            set
            {
                this.kirokuflg = value;
            }
        }

        /// <summary>
        /// 得点を取得/設定します。
        /// </summary>
        public int TOKUTEN
        {
            // Holds int.MinValue when no score was given, in both constructors.
            get
            {
                return this.tokuten;
            }
            set
            {
                this.tokuten = value;
            }
        }

        /// <summary>
        /// 得点フラグを取得/設定します。
        /// </summary>
        public int TOKUTENFLG
        {
            get
            {
                return this.tokutenflg;
            }
            set
            {
                this.tokutenflg = value;
            }
        }

        #endregion
	}
}
