/*
 * Orders SectionDataUnit rows either by a layered set of rules or by team number alone, and can
 * flip the result for descending order. The sort key and direction live in two fields that the
 * constructors or SetComparerOption set before a sort and that Compare reads on every call. The
 * layered rules share one pattern: absent rows go last, each key is compared in ascending order,
 * the first nonzero difference decides, and team number breaks the final tie. The two CompareValue
 * overloads push zero ranks and times behind real values.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CM05101
{
    /// <summary>
    /// 区間情報グリッド比較クラス
    /// </summary>
    class ComparerSection:IComparer<SectionDataUnit>
    {
        #region 変数
        /// <summary>
        /// 昇順降順フラグ
        /// </summary>
        private System.Windows.Forms.SortOrder _sortOrder;

        /// <summary>
        /// 並べ替え方式フラグ
        /// </summary>
        private SortKey _sortKey;
        #endregion

        #region プロパティ
        /// <summary>
        /// 昇順降順フラグを取得する、設定する
        /// </summary>
        public System.Windows.Forms.SortOrder SectionSortOrder
        {
            get
            {
                return _sortOrder;
            }
            set
            {
                _sortOrder = value;
            }
        }

        /// <summary>
        /// Chooses between the layered section order (SortKey.Order) and team number order, which
        /// every other key gets.
        /// </summary>
        public SortKey SectionSortKey
        {
            get
            {
                return _sortKey;
            }
            set
            {
                _sortKey = value;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ComparerSection()
        {
            // With no arguments the comparer sorts ascending with SortKey.Default, which Compare
            // treats as team number order.
            _sortOrder = System.Windows.Forms.SortOrder.Ascending;
            _sortKey = SortKey.Default;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sortKey">並べ替え方式</param>
        /// <param name="sortOrder">昇順降順フラグ</param>
        public ComparerSection(SortKey sortKey, System.Windows.Forms.SortOrder sortOrder)
        {
            _sortOrder = sortOrder;
            _sortKey = sortKey;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 並べ替え用パラメータを指定する
        /// </summary>
        /// <param name="sortKey">並べ替え方式</param>
        /// <param name="sortOrder">昇順降順フラグ</param>
        public void SetComparerOption(SortKey sortKey, System.Windows.Forms.SortOrder sortOrder)
        {
            _sortOrder = sortOrder;
            _sortKey = sortKey;
        }

        /// <summary>
        /// 2つの与えられたオブジェクトを比較し、一方が他方以下か、それより大きいか 、あるいは等しいかを示す符号付き整数を返します。
        /// </summary>
        /// <param name="x">IComparerの実行確認するオブジェクト</param>
        /// <param name="y">IComparerの実行確認するオブジェクト</param>
        /// <returns>比較結果</returns>
        public int Compare(SectionDataUnit x, SectionDataUnit y)
        {
            int ret = 0;

            // Only SortKey.Order reaches the layered rules, and Compare itself never calls
            // CompareRecordAsc, CompareSectionRecordAsc or CompareRealRecordAsc.
            if (_sortKey == SortKey.Order)
            {
                ret = CompareSectionOrderAsc(x, y);
            }
            else
            {
                ret = x.TEAMNO - y.TEAMNO;
            }
            // Negating after the key comparison reverses every rule at once, including where
            // absent rows and zero values fall, so in descending order they come first.
            if (_sortOrder == System.Windows.Forms.SortOrder.Descending)
            {
                ret *= -1;
            }
            return ret;
        }

        /// <summary>
        /// ソート順区間順ソート
        /// </summary>
        /// <param name="x">SectionDataUnit</param>
        /// <param name="y">SectionDataUnit</param>
        /// <returns>int</returns>
        public int CompareSectionOrderAsc(SectionDataUnit x, SectionDataUnit y)
        {
            // Rows are ranked by attendance, then passing rank, then whether a passing time
            // exists, then the open flag, then passing time, and last by team number.
            int ret = 0;

            //出欠＞
            int xSyukketu = x.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            // An attendance code equal to the Absence code of the Attendance group becomes
            // Int32.MaxValue, so absent rows sort after every other code, while other codes are
            // compared by their own values.
            int ySyukketu = y.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
            ret = xSyukketu - ySyukketu;
            if (ret != 0)
            {
                return ret;
            }

            //通過順位＞
            ret = CompareValue(x.TUKAJYUNI, y.TUKAJYUNI);
            if (ret != 0)
            {
                return ret;
            }

            //通過時間＞ 出場
            xSyukketu = x.TUKATIME <= 0 ? Int32.MaxValue : 0;
            // Any passing time of zero or below counts as missing and moves the row behind rows
            // that have a time, before the open flag is looked at.
            ySyukketu = y.TUKATIME <= 0 ? Int32.MaxValue : 0;
            ret = xSyukketu - ySyukketu;
            if (ret != 0)
            {
                return ret;
            }

            //オープン
            ret = x.OPENFLG - y.OPENFLG;
            // A row with OPENFLG 0 sorts before one with OPENFLG 1.
            if (ret != 0)
            {
                return ret;
            }
            
            //通過時間＞ {0 .. }
            ret = CompareValue(x.TUKATIME, y.TUKATIME);
            if (ret != 0)
            {
                return ret;
            }

            // When every other key is equal the team numbers decide, so two rows with different
            // team numbers never compare as equal.
            return x.TEAMNO - y.TEAMNO;
        }

        /// <summary>
        /// 小数の比較を行う（昇順）
        /// </summary>
        /// <param name="x">SectionDataUnit</param>
        /// <param name="y">SectionDataUnit</param>
        /// <returns>出欠＞オープン＞通過時間＞チームNo</returns>
        public int CompareRecordAsc(SectionDataUnit x, SectionDataUnit y)
        {
            // Uses the same attendance and open flag steps as the section order, but skips passing
            // rank and goes straight to passing time, then team number.
            int ret = 0;

            //出欠＞
            int xSyukketu = x.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            int ySyukketu = y.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
            ret = xSyukketu - ySyukketu;
            if (ret != 0)
            {
                return ret;
            }

            //オープン
            ret = x.OPENFLG - y.OPENFLG;
            if (ret != 0)
            {
                return ret;
            }
            
            //通過時間＞ {0 .. }
            ret = CompareValue(x.TUKATIME, y.TUKATIME);
            if (ret != 0)
            {
                return ret;
            }

            return x.TEAMNO - y.TEAMNO;
        }

        /// <summary>
        /// 小数の比較を行う（昇順）
        /// </summary>
        /// <param name="x">SectionDataUnit</param>
        /// <param name="y">SectionDataUnit</param>
        /// <returns>出欠＞オープン＞区間記録＞チームNo</returns>
        public int CompareSectionRecordAsc(SectionDataUnit x, SectionDataUnit y)
        {
            // Works like CompareRecordAsc, but the time step compares the section record
            // KUKANKIROKU instead of the passing time.
            int ret = 0;

            //出欠＞
            int xSyukketu = x.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            int ySyukketu = y.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
            ret = xSyukketu - ySyukketu;
            if (ret != 0)
            {
                return ret;
            }

            //オープン
            ret = x.OPENFLG - y.OPENFLG;
            if (ret != 0)
            {
                return ret;
            }
            

            //区間記録＞{TeamNo}
            ret = CompareValue(x.KUKANKIROKU, y.KUKANKIROKU);
            if (ret != 0)
            {
                return ret;
            }

            return x.TEAMNO - y.TEAMNO;
        }

        /// <summary>
        /// 小数の比較を行う（昇順）
        /// </summary>
        /// <param name="x">SectionDataUnit</param>
        /// <param name="y">SectionDataUnit</param>
        /// <returns>出欠＞オープン＞通過記録＞チームNo</returns>
        public int CompareRealRecordAsc(SectionDataUnit x, SectionDataUnit y)
        {
            // Works like CompareRecordAsc, but the time step compares the passing record
            // TUKAKIROKU.
            int ret = 0;

            //出欠＞
            int xSyukketu = x.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            int ySyukketu = y.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
            ret = xSyukketu - ySyukketu;
            if (ret != 0)
            {
                return ret;
            }

            //オープン
            ret = x.OPENFLG - y.OPENFLG;
            if (ret != 0)
            {
                return ret;
            }
            

            //通過記録＞{TeamNo}
            ret = CompareValue(x.TUKAKIROKU, y.TUKAKIROKU);
            if (ret != 0)
            {
                return ret;
            }

            return x.TEAMNO - y.TEAMNO;
        }

        /// <summary>
        /// 小数の比較を行う
        /// </summary>
        /// <param name="x">比較する値</param>
        /// <param name="y">比較する値</param>
        /// <returns>比較結果</returns>
        public int CompareValue(decimal x, decimal y)
        {
            // The exact value -0.001 is treated as zero, so it sorts together with the empty
            // values.
            if (x == -0.001M)
            {
                x = 0;
            }
            if (y == -0.001M)
            {
                y = 0;
            }

            // Scaling by 1000 and truncating compares values to the thousandth, so 65.4329 becomes
            // 65432, and anything under 0.001, such as 0.0004, becomes 0 and counts as empty. A
            // scaled value outside the int range makes Convert.ToInt32 throw OverflowException.
            int xInt = Convert.ToInt32(Math.Truncate(x * 1000));
            int yInt = Convert.ToInt32(Math.Truncate(y * 1000));
            // Zero becomes Int32.MaxValue so empty values sort last. Comparing 0 with 65.5 gives
            // MaxValue minus 65500, a positive result, so the 65.5 row comes first. Two zeros give
            // 0 and leave the decision to the next key.
            if (xInt == 0)
            {
                xInt = Int32.MaxValue;
            }
            if (yInt == 0)
            {
                yInt = Int32.MaxValue;
            }
            return xInt - yInt;
        }

        /// <summary>
        /// 整数の比較を行う
        /// </summary>
        /// <param name="x">比較する値</param>
        /// <param name="y">比較する値</param>
        /// <returns>比較結果</returns>
        public int CompareValue(int x, int y)
        {
            int xInt = x;
            int yInt = y;
            // A zero rank is treated as unset and moved to the end, so 0 against 3 returns
            // MaxValue minus 3 and places rank 3 first.
            if (xInt == 0)
            {
                xInt = Int32.MaxValue;
            }
            if (yInt == 0)
            {
                yInt = Int32.MaxValue;
            }
            return xInt - yInt;
        }
        #endregion
    }
}
