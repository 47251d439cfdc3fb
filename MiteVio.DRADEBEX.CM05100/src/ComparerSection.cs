/*
 * Orders SectionDataUnit entries for one section when sorting, by a key and a direction held in
 * two fields that are set through the constructor or the properties. Compare picks one of three
 * ranking chains or falls back to team number, then flips the sign for descending order. Each
 * chain puts absentees last, then compares ranks, then moves entries without a positive time back,
 * then compares the open flag, the time itself and finally the team number. The two CompareValue
 * overloads place zero or unset values after every set value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM05100
{
    /// <summary>
    /// 1区間分のデータを扱う比較
    /// </summary>
    class ComparerSection : IComparer<SectionDataUnit>
    {
        /// <summary>並び替え順</summary>
        private SortOrder _sortOrder;

        /// <summary>並び替えキー</summary>
        private SortKey _sortKey;

        /// <summary>
        /// Read on every Compare call, so changing it between sorts reverses the order without a
        /// new instance.
        /// </summary>
        public SortOrder SectionSortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }

        }

        /// <summary>
        /// Read on every Compare call; any key other than Order, SectionOrder or RealOrder falls
        /// back to team number order.
        /// </summary>
        public SortKey SectionSortKey
        {
            get { return _sortKey; }
            set { _sortKey = value; }
        }
        

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ComparerSection()
        {
            // With no arguments, entries sort ascending by the default key, which Compare handles
            // as team number order.
            _sortOrder = SortOrder.Ascending;
            _sortKey = SortKey.Default;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sortKey">並び替えキー</param>
        /// <param name="sortOrder">並び替え順</param>
        public ComparerSection(SortKey sortKey, SortOrder sortOrder)
        {
            _sortOrder = sortOrder;
            _sortKey = sortKey;
        }

        /// <summary>
        /// 1区間分比較
        /// </summary>
        /// <param name="x">比較対象X</param>
        /// <param name="y">比較対象Y</param>
        /// <returns>比較結果</returns>
        public int Compare(SectionDataUnit x, SectionDataUnit y)
        {
            // Keys Order, SectionOrder and RealOrder each select a chain; any other key compares
            // team numbers. The result is negated for Descending, so the whole chain, tie-breaks
            // included, runs reversed.
            int result = 0;

            // 順位順比較
            if (_sortKey == SortKey.Order)
            {
                result = CompareOrderAsc(x, y);
            }
            // 区間順位順比較
            else if (_sortKey == SortKey.SectionOrder)
            {
                result = CompareSectionOrderAsc(x, y);
            }
            // 通過順位順比較
            else if (_sortKey == SortKey.RealOrder)
            {
                result = CompareRealTimeOrderAsc(x, y);
            }
            else
            {
                result = x.TEAMNO - y.TEAMNO;
            }

            // 降順の場合は逆転
            if (_sortOrder == SortOrder.Descending) { return result *= -1; }

            return result;
        }

        /// <summary>
        /// 順位順比較
        /// </summary>
        /// <param name="x">比較対象X</param>
        /// <param name="y">比較対象Y</param>
        /// <returns>比較結果</returns>
        public int CompareOrderAsc(SectionDataUnit x, SectionDataUnit y)
        {
            int result = 0;
            // An entry whose attendance equals the Absence code becomes int.MaxValue so it sorts
            // after every present entry; other attendance codes are compared by their raw value.
            int x_syuk = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int y_syuk = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

            result = x_syuk - y_syuk;
            if (result != 0) { return result; }

            // Inside CompareValue a zero rank counts as int.MaxValue, so unranked entries follow
            // ranked ones; two zero ranks tie and fall through to the next step.
            result = CompareValue(x.TUKAJYUNI, y.TUKAJYUNI);
            if (result != 0) { return result; }

            // Reuses the attendance variables as a flag: 0 when the passing time is positive,
            // int.MaxValue when it is zero or negative. For example, x with time 0 and y with 65.2
            // give MaxValue minus 0, a positive result that places x after y.
            x_syuk = x.TUKATIME <= 0 ? int.MaxValue : 0;
            y_syuk = y.TUKATIME <= 0 ? int.MaxValue : 0;

            result = x_syuk - y_syuk;
            if (result != 0) { return result; }


            // Among entries that still tie, a lower open flag value comes first.
            result = x.OPENFLG - y.OPENFLG;
            if (result != 0) { return result; }

            // Times are compared to the thousandth; both are positive here because the previous
            // step already separated non-positive ones.
            result = CompareValue(x.TUKATIME, y.TUKATIME);
            if (result != 0) { return result; }

            // The final tie-break by team number gives a repeatable order whenever team numbers
            // differ.
            result = x.TEAMNO - y.TEAMNO;

            return result;
        }

        /// <summary>
        /// 区間順位順比較
        /// </summary>
        /// <param name="x">比較対象X</param>
        /// <param name="y">比較対象Y</param>
        /// <returns>比較結果</returns>
        public int CompareSectionOrderAsc(SectionDataUnit x, SectionDataUnit y)
        {
            int result = 0;
            int x_syuk = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int y_syuk = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

            // 記録有無比較等
            result = x_syuk - y_syuk;
            if (result != 0) { return result; }

            // Same chain as CompareOrderAsc, using the section rank and section record instead of
            // the passing rank and passing time.
            result = CompareValue(x.KUKANJYUNI, y.KUKANJYUNI);
            if (result != 0) { return result; }

            x_syuk = x.KUKANKIROKU <= 0 ? int.MaxValue : 0;
            y_syuk = y.KUKANKIROKU <= 0 ? int.MaxValue : 0;

            result = x_syuk - y_syuk;
            if (result != 0) { return result; }


            result = x.OPENFLG - y.OPENFLG;
            if (result != 0) { return result; }

            result = CompareValue(x.KUKANKIROKU, y.KUKANKIROKU);
            if (result != 0) { return result; }

            result = x.TEAMNO - y.TEAMNO;

            return result;
        }

        /// <summary>
        /// 通過順位順比較
        /// </summary>
        /// <param name="x">比較対象X</param>
        /// <param name="y">比較対象Y</param>
        /// <returns>比較結果</returns>
        public int CompareRealTimeOrderAsc(SectionDataUnit x, SectionDataUnit y)
        {
            int result = 0;
            int x_syuk = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int y_syuk = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

            // 記録有無比較等
            result = x_syuk - y_syuk;
            if (result != 0) { return result; }

            // Same chain again, using the passing-record rank and the passing record.
            result = CompareValue(x.TUKAKIROKUJYUNI, y.TUKAKIROKUJYUNI);
            if (result != 0) { return result; }

            x_syuk = x.TUKAKIROKU <= 0 ? int.MaxValue : 0;
            y_syuk = y.TUKAKIROKU <= 0 ? int.MaxValue : 0;

            result = x_syuk - y_syuk;
            if (result != 0) { return result; }


            result = x.OPENFLG - y.OPENFLG;
            if (result != 0) { return result; }

            result = CompareValue(x.TUKAKIROKU, y.TUKAKIROKU);
            if (result != 0) { return result; }

            result = x.TEAMNO - y.TEAMNO;

            return result;
        }


        /// <summary>
        /// 記録順比較
        /// </summary>
        /// <param name="x">比較対象X</param>
        /// <param name="y">比較対象Y</param>
        /// <returns>比較結果</returns>
        public int CompareReocrdAsc(SectionDataUnit x, SectionDataUnit y)
        {
            int result = 0;
            // This chain and the two after it skip ranks and the positive-time flag. After
            // attendance they compare the open flag, then the record through CompareValue, where
            // zero or unset records sort last, then team number.
            int x_syuk = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int y_syuk = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

            // 記録有無比較等
            result = x_syuk - y_syuk;
            if (result != 0) { return result; }

            result = x.OPENFLG - y.OPENFLG;
            if (result != 0) { return result; }

            result = CompareValue(x.TUKATIME, y.TUKATIME);
            if (result != 0) { return result; }

            result = x.TEAMNO - y.TEAMNO;

            return result;
        }


        /// <summary>
        /// 区間記録順比較
        /// </summary>
        /// <param name="x">比較対象X</param>
        /// <param name="y">比較対象Y</param>
        /// <returns>比較結果</returns>
        public int CompareSectionReocrdAsc(SectionDataUnit x, SectionDataUnit y)
        {
            int result = 0;
            int x_syuk = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int y_syuk = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

            // 記録有無比較等
            result = x_syuk - y_syuk;
            if (result != 0) { return result; }

            result = x.OPENFLG - y.OPENFLG;
            if (result != 0) { return result; }

            // Compares the section record where CompareReocrdAsc compares passing time.
            result = CompareValue(x.KUKANKIROKU, y.KUKANKIROKU);
            if (result != 0) { return result; }


            result = x.TEAMNO - y.TEAMNO;

            return result;
        }

        /// <summary>
        /// 通過記録順比較
        /// </summary>
        /// <param name="x">比較対象X</param>
        /// <param name="y">比較対象Y</param>
        /// <returns>比較結果</returns>
        public int CompareRealReocrdAsc(SectionDataUnit x, SectionDataUnit y)
        {
            int result = 0;
            int x_syuk = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int y_syuk = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

            // 記録有無比較等
            result = x_syuk - y_syuk;
            if (result != 0) { return result; }

            result = x.OPENFLG - y.OPENFLG;
            if (result != 0) { return result; }

            // Compares the passing record where CompareReocrdAsc compares passing time.
            result = CompareValue(x.TUKAKIROKU, y.TUKAKIROKU);
            if (result != 0) { return result; }


            result = x.TEAMNO - y.TEAMNO;

            return result;
        }

        /// <summary>
        /// 記録同士の比較
        /// </summary>
        /// <param name="x">記録X</param>
        /// <param name="y">記録Y</param>
        /// <returns>比較結果</returns>
        public int CompareValue(decimal x, decimal y)
        {
            // The unset marker is mapped to 0 first, so it is then treated exactly like a zero
            // record.
            x = x == GenericCodeMap.Unspecified.decimalValue ? 0 : x;
            y = y == GenericCodeMap.Unspecified.decimalValue ? 0 : y;

            // 0.001秒未満切捨て
            int item_x = Convert.ToInt32(Math.Truncate(x * 1000));
            // Multiplying by 1000 and truncating keeps whole thousandths: 12.3456 and 12.3459 both
            // become 12345 and compare equal.
            int item_y = Convert.ToInt32(Math.Truncate(y * 1000));

            // 0の場合は最大値扱い
            if (item_x == 0) { item_x = int.MaxValue; }
            // A record of zero, or one smaller than 0.001 in size, becomes int.MaxValue so it
            // sorts after every record that has a value; two such records tie.
            if (item_y == 0) { item_y = int.MaxValue; }

            return item_x - item_y;
        }

        /// <summary>
        /// 数値同士の比較
        /// </summary>
        /// <param name="x">数値X</param>
        /// <param name="y">数値Y</param>
        /// <returns>比較結果</returns>
        public int CompareValue(int x, int y)
        {
            int item_x = x;
            int item_y = y;

            // 0の場合は最大値扱い
            if (item_x == 0) { item_x = int.MaxValue; }
            if (item_y == 0) { item_y = int.MaxValue; }

            // Applies the same zero-to-maximum rule as the decimal overload, without scaling; the
            // chains above call it with ranks.
            return item_x - item_y;
        }
    }
}
