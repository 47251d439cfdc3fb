/*
 * Orders MN01903KukanDataUnit rows by one of three keys held in two settable fields, so the same
 * comparer can be re-pointed between sorts without building a new one. Compare picks the ascending
 * chain for the current key: section order, real order, or TeamNo as the fallback. It then negates
 * the result when the order is Descending. Both chains use the same tie-break steps: absentees
 * last, rank, untimed rows last, OpenFlg, the record value, then TeamNo. The CompareValue
 * overloads push zero to the end, so missing ranks and records never sort ahead of real ones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>対象一覧フォームのソートロジック定義用のクラス</summary>
    /// <remarks>
    /// 対象一覧フォームのカラム毎のソートロジックを定義する。
    /// </remarks>
    internal class ComparerKukan : System.Collections.Generic.IComparer<MN01903KukanDataUnit>
    {
        /// <summary>ソート順フィールド</summary>
        private SortOrder _sortOrder;
        /// <summary>ソートキーフィールド</summary>
        private SortKey _sortKey;

        /// <summary>
        /// 区間一覧のソート順プロパティ
        /// </summary>
        public SortOrder KukanSortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        /// <summary>
        /// 区間一覧のｿｰﾄｷｰﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        public SortKey KukanSortKey
        {
            get { return _sortKey; }
            set { _sortKey = value; }
        }

        /// <summary>
        /// コンストラクタ（昇順・チームNo指定）
        /// </summary>
        public ComparerKukan()
        {
            // With no arguments the comparer sorts ascending by SortKey.Default, which Compare
            // handles in its last branch as a plain TeamNo comparison.
            _sortOrder = SortOrder.Ascending;
            _sortKey = SortKey.Default;
        }

        /// <summary>
        /// コンストラクタ（ソートキー・ソート順指定）
        /// </summary>
        public ComparerKukan(SortKey sortKey, SortOrder sortOrder)
        {
            _sortOrder = sortOrder;
            _sortKey = sortKey;
        }

        /// <summary>
        /// 対象ﾃﾞｰﾀのｿｰﾄｻｰﾋﾞｽ
        /// </summary>
        /// <param name="x">対象ﾃﾞｰﾀ1</param>
        /// <param name="y">対象ﾃﾞｰﾀ2</param>
        /// <returns>比較結果（負:x &lt; y;0:x = y;正:x &gt; y）</returns>
        /// <remarks>
        /// パラメータで渡されたオブジェクトの対象を、ソート情報を元に比較
        /// する。
        /// SortOrderがDescendingの場合は結果を逆にして返す。
        /// </remarks>
        public int Compare(MN01903KukanDataUnit x, MN01903KukanDataUnit y)
        {
            int intRetCode = 0;
            
            // Any key other than SectionOrder or RealOrder, Default included, falls through to the
            // TeamNo difference; for example, team 4 against team 9 gives -5, so team 4 comes
            // first.
            if (_sortKey == SortKey.SectionOrder)
            {
                //対象順
                intRetCode = this.CompareSectionOrderAsc(x, y);
            }
            else if (_sortKey == SortKey.RealOrder)
            {
                //通過順
                intRetCode = this.CompareRealTimeOrderAsc(x, y);
            }
            else
            {
                //表示順番号
                intRetCode = x.TeamNo - y.TeamNo;
            }

            // The negation covers the whole chain, so in descending order absentees and rows with
            // a zero rank or record move to the top instead of the bottom.
            if (_sortOrder == SortOrder.Descending)
            {
                //昇順なら＋値　で先頭に近い値なので、降順にする場合は−値で逆の表示にする。
                intRetCode = intRetCode * -1;
            }

            return intRetCode;
        }
        /// <summary>
        /// 対象順　昇順ソートロジック
        /// </summary>
        public int CompareSectionOrderAsc(MN01903KukanDataUnit x, MN01903KukanDataUnit y)
        {
            // Each step returns as soon as it separates the two rows, so later steps only break
            // ties; CompareRealTimeOrderAsc repeats these steps with RealOrder and RealRecord in
            // place of SectionOrder and SectionRecord.
            int intRetCode = 0;

            //1．欠場(欠席を下にする)
            int intATT = x.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.Attendance;
            // The Absence code is looked up in the Attendance code group and replaced by
            // int.MaxValue. An absent row against one with code 1 gives 1 - int.MaxValue, a
            // negative result that keeps the present row first. Other codes compare by their
            // numeric value.
            int intATT2 = y.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.Attendance;
            intRetCode = intATT - intATT2;
            if (intRetCode != 0) { return intRetCode; }

            //2．対象順位(対象順位を上にする)
            intRetCode = CompareValue(x.SectionOrder, y.SectionOrder);
            if (intRetCode != 0) { return intRetCode; }

            //3．タイム無し(タイムなしを下にする)
            intATT = x.SectionRecord <= 0 ? int.MaxValue : 0;
            // A record of 0 or below counts as no time and maps to int.MaxValue, against 0 for a
            // timed row, which drops untimed rows below timed ones of equal rank.
            intATT2 = y.SectionRecord <= 0 ? int.MaxValue : 0;
            intRetCode = intATT - intATT2;
            if (intRetCode != 0) { return intRetCode; }

            //4．OPEN関係なく(OPENの順番はなくす)
            intRetCode = x.OpenFlg - y.OpenFlg;
            // When everything above ties, the smaller OpenFlg sorts first.
            if (intRetCode != 0) { return intRetCode; }

            //5．発送記録(射場記録を上) 【測定は発送記録】不成績も無成績も同じ（0は後）
            intRetCode = CompareValue(x.SectionRecord, y.SectionRecord);
            if (intRetCode != 0) { return intRetCode; }

            //6．表示順(小さい順)
            intRetCode = x.TeamNo - y.TeamNo;
            if (intRetCode != 0) { return intRetCode; }

            return intRetCode;
        }

        /// <summary>
        /// 通過順　昇順ソートロジック
        /// </summary>
        public int CompareRealTimeOrderAsc(MN01903KukanDataUnit x, MN01903KukanDataUnit y)
        {
            int intRetCode = 0;

            //1．欠場(欠席を下にする)
            int intATT = x.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.Attendance;
            int intATT2 = y.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.Attendance;
            intRetCode = intATT - intATT2;
            if (intRetCode != 0) { return intRetCode; }

            //2．対象順位(対象順位を上にする)
            intRetCode = CompareValue(x.RealOrder, y.RealOrder);
            if (intRetCode != 0) { return intRetCode; }

            //3．タイム無し(タイムなしを下にする)
            intATT = x.RealRecord <= 0 ? int.MaxValue : 0;
            intATT2 = y.RealRecord <= 0 ? int.MaxValue : 0;
            intRetCode = intATT - intATT2;
            if (intRetCode != 0) { return intRetCode; }

            //4．OPEN関係なく(OPENの順番はなくす)
            intRetCode = x.OpenFlg - y.OpenFlg;
            if (intRetCode != 0) { return intRetCode; }

            //5．記録(射場記録を上) 【測定は発送記録】不成績も無成績も同じ（0は後）
            intRetCode = CompareValue(x.RealRecord, y.RealRecord);
            if (intRetCode != 0) { return intRetCode; }

            //6．表示順(小さい順)
            intRetCode = x.TeamNo - y.TeamNo;
            if (intRetCode != 0) { return intRetCode; }

            return intRetCode;
        }

        /// <summary>
        /// 数値比較(小さい値が上になり、＋値が返る)　0は最大値と等しくする。
        /// </summary>
        public int CompareValue(decimal x, decimal y)
        {
            //変数が無い場合は０を設定
            x = (x == decimal.MinValue) ? 0 : x;
            // decimal.MinValue is treated as unset and becomes 0, which the steps below send to
            // the end.
            y = (y == decimal.MinValue) ? 0 : y;

            //1000倍して小数以下を切り捨てて比較する。
            int iX = Convert.ToInt32(Math.Truncate(x * 1000));
            // Scaling by 1000 and truncating keeps three decimal places, so 12.3456 and 12.3451
            // both become 12345 and compare equal. Convert.ToInt32 throws OverflowException when
            // the scaled value is outside the int range.
            int iY = Convert.ToInt32(Math.Truncate(y * 1000));

            //0の場合はint.MaxValueにして降順にならないようにする。
            iX = (iX == 0) ? int.MaxValue : iX;
            // Zero, including any value smaller than 0.001 in size that truncated to 0, becomes
            // int.MaxValue. So 12.345 against 0 gives 12345 - int.MaxValue, a negative result, and
            // the real value sorts first.
            iY = (iY == 0) ? int.MaxValue : iY;

            //比較
            return iX - iY;
        }

        /// <summary>
        /// 数値比較(小さい値が上になり、＋値が返る)　0は最大値と等しくする。
        /// </summary>
        public int CompareValue(int x, int y)
        {
            int iX = x;
            int iY = y;

            //0の場合はint.MaxValue(2147483647)にして降順にならないようにする。
            iX = (iX == 0) ? int.MaxValue : iX;
            // A zero rank maps to int.MaxValue and lands after every positive rank; for example,
            // rank 3 against 0 returns 3 - int.MaxValue.
            iY = (iY == 0) ? int.MaxValue : iY;

            //比較
            return iX - iY;
        }
    }
}
