/*
 * Extends ViewResultData with the date, event number and category, record category, event name,
 * points and schedule flag used for combined-event and race-walk distance rows. Each data
 * constructor first hands the row to the base constructor, then copies its own fields. It also
 * turns the row's points text into an int that falls back to 0.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01600.Util
{
    #region 記録情報確認用共通データクラス
    /// <summary>
    /// 記録情報確認用共通データクラス
    /// </summary>
    public class ViewResultMixedData : ViewResultData
    {
        #region 記録情報確認共通利用データ構築子
        /// <summary>
        /// Leaves every added field at its default (null or 0), for callers that fill the
        /// properties afterwards.
        /// </summary>
        public ViewResultMixedData()
        {
            
        }
        #endregion

        /// <summary>
        /// 日付
        /// </summary>
        private string hiduke;

        /// <summary>
        /// 種目No.
        /// </summary>
        private int syumokuno;

        /// <summary>
        /// 種目区分
        /// </summary>
        private int syumokukubun;

        /// <summary>
        /// 記録区分
        /// </summary>
        private int kirokukubun;

        /// <summary>
        /// 種目名
        /// </summary>
        private string syumokumei;

        /// <summary>
        /// 得点
        /// </summary>
        private int tokuten;

        /// <summary>
        /// 競技日程フラグ
        /// </summary>
        private int kyogiflg;

        /// <summary>
        /// プロパティ
        /// 日付
        /// </summary>
        public string HIDUKE
        {
            get { return hiduke; }
            set { hiduke = value; }
        }

        /// <summary>
        /// プロパティ
        /// 種目No.
        /// </summary>
        public int SYUMOKUNO
        {
            get { return syumokuno; }
            set { syumokuno = value; }
        }

        /// <summary>
        /// プロパティ
        /// 種目区分
        /// </summary>
        public int SYUMOKUKUBUN
        {
            get { return syumokukubun; }
            set { syumokukubun = value; }
        }
        /// <summary>
        /// プロパティ
        /// 記録区分
        /// </summary>
        public int KIROKUKUBUN
        {
            get { return kirokukubun; }
            set { kirokukubun = value; }
        }
        /// <summary>
        /// プロパティ
        /// 種目名
        /// </summary>
        public string SYUMOKUMEI
        {
            get { return syumokumei; }
            set { syumokumei = value; }
        }

        /// <summary>
        /// プロパティ
        /// 得点
        /// </summary>
        public int TOKUTEN
        {
            get { return tokuten; }
            set { tokuten = value; }
        }

        /// <summary>
        /// プロパティ
        /// 競技日程フラグ
        /// </summary>
        public int KYOGIFLG
        {
            get { return kyogiflg; }
            set { kyogiflg = value; }
        }

        /// <summary>
        /// データ構築子
        /// (混成競技 SQL_SEL0d0cUnit)
        /// </summary>
        /// <param name="data">混成競技 SQL_SEL0d0cUnitデータ</param>
        public ViewResultMixedData(SQL_SEL0d0cUnit data)
            : base(data)
        {
            // Runs after base(data) has copied the shared fields, so only the extra fields are set
            // here.
            this.hiduke = data.HIDUKE;
            this.syumokumei = data.SYUMOKUMEI;
            // On this row type the event number comes from KONSEINO.
            this.syumokuno = data.KONSEINO;
            this.syumokukubun = data.SYUMOKUKUBUN;
            this.kirokukubun = data.KIROKUKUBUN;
            this.kyogiflg = data.KYOGIFLG;

            // EXTEND3 holds the points as text. Null, blank or non-integer text such as "12.5"
            // gives 0.
            if (int.TryParse(data.EXTEND3, out this.tokuten) == false)
            {
                this.tokuten = 0;
            }
        }

        /// <summary>
        /// データ構築子
        /// (競歩:距離別集計 SQL_SEL0d10Unit)
        /// </summary>
        /// <param name="data">競歩:距離別集計 SQL_SEL0d10Unit</param>
        public ViewResultMixedData(SQL_SEL0d10Unit data)
            : base(data)
        {
            // This row type supplies no event number, so SYUMOKUNO stays 0.
            this.hiduke = data.HIDUKE;
            this.syumokumei = data.SYUMOKUMEI;
            this.syumokukubun = data.SYUMOKUKUBUN;
            this.kirokukubun = data.KIROKUKUBUN;
            this.kyogiflg = data.KYOGIFLG;
            //競歩の時の追加処理
            int.TryParse(data.TOKUTEN, out this.tokuten);
            // The TryParse result above is not checked, and a failed parse leaves tokuten at 0. A
            // parsed int.MinValue, as from "-2147483648", is also turned into 0 here.
            this.tokuten = this.tokuten == int.MinValue ? 0 : this.tokuten;
        }

    }
    #endregion
}
