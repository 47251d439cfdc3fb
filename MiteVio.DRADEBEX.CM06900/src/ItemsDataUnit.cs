/*
 * Holds one event entry of a combined-event competition as five plain values copied from a
 * SQL_SEL1202Unit query row: event number, event name, event and record category codes, and the
 * flag for whether competition record data exists. The constructor reads the row once and stores
 * each value through its property. After that the object keeps no link to the row, and each
 * property is a plain get/set over its own field with no checks.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM06900
{
    /// <summary>
    /// 混成競技情報の競技項目データクラスです。
    /// </summary>
    public class ItemsDataUnit
    {
        #region インスタンス変数宣言

        /// <summary>
        /// 種目No。
        /// </summary>
        private int syumokuno;

        /// <summary>
        /// 競技種目名。
        /// </summary>
        private String syumokumei;

        /// <summary>
        /// 競技記録情報の有無フラグ。
        /// </summary>
        private	int kyogiflg;

        /// <summary>
        /// 種目区分。
        /// </summary>
        private	int syumokukubun;

        /// <summary>
        /// 記録区分。
        /// </summary>
        private	int kirokukubun;

        #endregion

		#region コンストラクタ

        /// <summary>
        /// The unit argument must not be null, since each of its members is read directly. The five
        /// assignments are independent of each other, so their order does not matter.
        /// </summary>
        public ItemsDataUnit(SQL_SEL1202Unit unit)
        {
            SYUMOKUNO		= unit.SYUMOKUNO;		
            SYUMOKUMEI		= unit.SYUMOKUMEI;
            SYUMOKUKUBUN	= unit.SYUMOKUKUBUN;
            KIROKUKUBUN		= unit.KIROKUKUBUN;
            KYOGIFLG		= unit.KYOGIFLG;
        }

        #endregion

		#region プロパティ

        /// <summary>
        /// 種目Noを取得/設定します。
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
        /// 競技種目名を取得/設定します。
        /// </summary>
        public String SYUMOKUMEI
        {
            get
            {
                return this.syumokumei;
            }
            // No null or empty check is made, so a null event name from the row is stored as it
            // is.
            set
            {
                this.syumokumei = value;
            }
        }

        /// <summary>
        /// 競技記録情報の有無フラグを取得/設定します。
        /// </summary>
        public int KYOGIFLG
        {
            get
            {
                return this.kyogiflg;
            }
            set
            {
                this.kyogiflg = value;
            }
        }

        /// <summary>
        /// 種目区分を取得/設定します。
        /// </summary>
        public int SYUMOKUKUBUN
        {
            get
            {
                return this.syumokukubun;
            }
            set
            {
                this.syumokukubun= value;
            }
        }

        /// <summary>
        /// 記録区分を取得/設定します。
        /// </summary>
        public int KIROKUKUBUN
        {
            get
            {
                return this.kirokukubun;
            }
            set
            {
                this.kirokukubun= value;
            }
        }
		#endregion
    }
}
