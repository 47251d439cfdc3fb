/*
 * Holds one event entry: KYOGINO, TOKUTEN and JYUNILIST are either copied from a SQL_SEL1013Unit
 * row or set to sentinel values when the unit is built empty.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM07000
{
    /// <summary>
    /// 種目情報データ
    /// </summary>
    public class EventItemDataUnit
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="unit">データ</param>
        public EventItemDataUnit(SQL_SEL1013Unit unit)
        {
            this.KYOGINO = unit.KYOGINO;
            this.TOKUTEN = unit.TOKUTEN;
            // The rank list is kept as the row's single string; nothing here splits or checks it.
            this.JYUNILIST = unit.JYUNILIST;
        }

        /// <summary>
        /// With no row, the fields get int.MinValue, decimal.MinValue and an empty string, so an
        /// empty unit is not confused with a row whose number or score is zero.
        /// </summary>
        public EventItemDataUnit()
        {
            this.KYOGINO = int.MinValue;
            this.TOKUTEN = decimal.MinValue;
            this.JYUNILIST = string.Empty;
        }

        /// <summary>競技NO</summary>
        private int kyogino;
        /// <summary>競技NOを取得・設定します。</summary>
        public int KYOGINO
        {
            get { return this.kyogino; }
            set { this.kyogino = value; }
        }

        /// <summary>得点</summary>
        private decimal tokuten;
        /// <summary>得点を取得・設定します。</summary>
        public decimal TOKUTEN
        {
            get { return this.tokuten; }
            set { this.tokuten = value; }
        }

        /// <summary>順位リスト</summary>
        private string jyunilist;
        /// <summary>順位リストを取得・設定します。</summary>
        public string JYUNILIST
        {
            get { return this.jyunilist; }
            set { this.jyunilist = value; }
        }
    }
}
