/*
 * Turns one query result row into a record and sorts lists of such records. The
 * MN01903KanmonDataUnit constructor copies a SQL_SEL061fUnit row and replaces sentinel or empty
 * values with 0 or an empty string. ComparerKanmon then compares two records either by the
 * rank-related chain or by bib number and lane, chosen by its SortKey, and negates the result for
 * a descending SortOrder. Both comparison chains push zero or absent values behind real ones. The
 * constructor's mapping of missing values to 0 is therefore what makes them sort last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// データを見やすく、ソートしやすいデータ構造に加工して保持するためのクラス
    /// </summary>
    internal class MN01903KanmonDataUnit
    {
        /// <summary>
        /// Record fields hold 0 when the source row had no value, which the comparer treats as "no
        /// value" and places last.
        /// </summary>
        private decimal mPreKiroku;
        private decimal mTukakiroku;
        private string mComment;
        private string mCommentRyaku;
        private Int32 mTukaJyuni;
        private Int32 mKumi;
        private Int32 mLane;
        private Int32 mKyogisyano;
        private string mKyogisyamei;
        private string mKyogisyakana;
        private string mNumber1;
        private Int32 mNumber2;
        private string mSeinen;
        private string mGakunen;
        private string mSyozokumei;
        private string mSyozokutimei;
        private string mKojinsyozokutimei;
        private Int32 mSyukketu;
        private Int32 mOpenflg;

        /// <summary>
        /// 前回記録
        /// </summary>
        public decimal PREKIROKU
        {
            get { return this.mPreKiroku; }
            set { this.mPreKiroku = value; }
        }

        /// <summary>
        /// 通過記録
        /// </summary>
        public decimal TUKAKIROKU
        {
            get { return this.mTukakiroku; }
            set { this.mTukakiroku = value; }
        }

        /// <summary>
        /// 通過順位
        /// </summary>
        public Int32 TUKAJYUNI
        {
            get { return this.mTukaJyuni; }
            set { this.mTukaJyuni = value; }
        }

        /// <summary>
        /// 組
        /// </summary>
        public Int32 KUMI
        {
            get { return this.mKumi; }
            set { this.mKumi = value; }
        }

        /// <summary>
        /// コース
        /// </summary>
        public Int32 LANE
        {
            get { return this.mLane; }
            set { this.mLane = value; }
        }

        /// <summary>
        /// 競技者番号
        /// </summary>
        public Int32 KYOGISYANO
        {
            get { return this.mKyogisyano; }
            set { this.mKyogisyano = value; }
        }

        /// <summary>
        /// 競技者名称
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return this.mKyogisyamei; }
            set { this.mKyogisyamei = value; }
        }

        /// <summary>
        /// 競技者読み
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return this.mKyogisyakana; }
            set { this.mKyogisyakana = value; }
        }

        /// <summary>
        /// 背番号頭
        /// </summary>
        public string NUMBER1
        {
            get { return this.mNumber1; }
            set { this.mNumber1 = value; }
        }

        /// <summary>
        /// 背番号
        /// </summary>
        public Int32 NUMBER2
        {
            get { return this.mNumber2; }
            set { this.mNumber2 = value; }
        }


        /// <summary>
        /// 学年
        /// </summary>
        public string GAKUNEN
        {
            get { return this.mGakunen; }
            set { this.mGakunen = value; }
        }

        /// <summary>
        /// 性年
        /// </summary>
        public string SEINEN
        {
            get { return this.mSeinen; }
            set { this.mSeinen = value; }
        }

        /// <summary>
        /// 所属名
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return this.mSyozokumei; }
            set { this.mSyozokumei = value; }
        }

        /// <summary>
        /// 所属地名
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return this.mSyozokutimei; }
            set { this.mSyozokutimei = value; }
        }

        /// <summary>
        /// 個人所属組織簡略名称
        /// </summary>
        public string KOJINSYOZOKUTIMEI
        {
            get { return this.mKojinsyozokutimei; }
            set { this.mKojinsyozokutimei = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string COMMENT
        {
            get { return this.mComment; }
            set { this.mComment = value; }
        }

        /// <summary>
        /// コメント略記
        /// </summary>
        public string COMMENTRYAKU
        {
            get { return this.mCommentRyaku; }
            set { this.mCommentRyaku = value; }
        }

        /// <summary>
        /// 公開フラグ
        /// </summary>
        public Int32 OPENFLG
        {
            get { return this.mOpenflg; }
            set { this.mOpenflg = value; }
        }

        /// <summary>
        /// 出欠
        /// </summary>
        public Int32 SYUKKETU
        {
            get { return this.mSyukketu; }
            set { this.mSyukketu = value; }
        }

        /// <summary>
        /// 検索結果からの初期化
        /// </summary>
        /// <param name="unit">検索結果の1行</param>
        public MN01903KanmonDataUnit(SQL_SEL061fUnit unit)
        {
            // Missing values are normalized here. A record equal to Decimal.MinValue becomes 0,
            // and empty text becomes an empty string or 0, so later comparisons never see the
            // sentinel.
            this.mLane = unit.LANE;
            this.mKyogisyano = unit.KYOGISYANO;
            this.mNumber1 = String.IsNullOrEmpty(unit.NUMBER1) ? String.Empty : unit.NUMBER1;
            this.mNumber2 = unit.NUMBER2;
            this.mSeinen = unit.SEINEN;
            this.mGakunen = unit.GAKUNEN;
            this.mKyogisyamei = unit.KYOGISYAMEI;
            this.mKyogisyakana = unit.KYOGISYAKANA;
            this.mSyozokumei = unit.SYOZOKUMEI;
            this.mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            this.mSyozokutimei = unit.SYOZOKUTIMEI;
            this.mTukakiroku = (unit.KIROKU == Decimal.MinValue) ? 0 : unit.KIROKU;
            this.mPreKiroku = (unit.PREKIROKU == Decimal.MinValue) ? 0 : unit.PREKIROKU;
            // EXTEND2 carries the rank as text. Empty text gives 0, and non-empty text must parse
            // as an integer for Convert.ToInt32 to succeed.
            this.mTukaJyuni = String.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);
            // EXTEND1 supplies the comment, kept as an empty string rather than null when absent.
            this.mComment = String.IsNullOrEmpty(unit.EXTEND1) ? String.Empty : unit.EXTEND1;
            this.mSyukketu = unit.SYUKKETU;
            this.mOpenflg = unit.OPENFLG;
        }
    }

    /// <summary>
    /// 関門データの比較クラス
    /// </summary>
    internal class ComparerKanmon : System.Collections.Generic.IComparer<MN01903KanmonDataUnit>
    {
        /// <summary>
        /// The parameterless constructor sets these to Ascending and Default, which leads Compare
        /// into the number and lane chain.
        /// </summary>
        private SortOrder _sortOrder;
        private SortKey _sortKey;

        public SortOrder KanmonSortOrder
        {
            get { return this._sortOrder; }
            set { this._sortOrder = value; }
        }

        public SortKey KanmonSortKey
        {
            get { return this._sortKey; }
            set { this._sortKey = value; }
        }

        public ComparerKanmon()
        {
            this._sortOrder = SortOrder.Ascending;
            this._sortKey = SortKey.Default;
        }

        public ComparerKanmon(SortKey sortKey, SortOrder sortOrder)
        {
            this._sortOrder = sortOrder;
            this._sortKey = sortKey;
        }

        /// <summary>
        /// データビューのソート用に、x と y の比較ロジックを提供。

        /// </summary>
        public int Compare(MN01903KanmonDataUnit x, MN01903KanmonDataUnit y)
        {
            // Only SortKey.Order selects the rank chain. Every other key, Default included, falls
            // back to number and lane order.
            Int32 result = 0;

            if (this._sortKey == SortKey.Order)
            {
                result = this.CompareOrderAsc(x, y);
            }
            else
            {
                result = this.CompareNumberAsc(x, y);
            }

            // Descending negates the whole result, so entries placed last in ascending order, such
            // as absences and zero values, move to the front.
            if (this._sortOrder == SortOrder.Descending)
            {
                return result *= -1;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// 小数の比較
        /// </summary>
        public Int32 CompareDecimal(decimal x, decimal y)
        {
            // Values are scaled to thousandths and truncated, so 12.3456 becomes 12345, and
            // records differing only past the third decimal compare equal. With x=12.3456 and y=0,
            // the result is 12345 - Int32.MaxValue, which is negative, so x sorts first.
            Int32 nx = Convert.ToInt32(Math.Truncate(x * 1000));
            Int32 ny = Convert.ToInt32(Math.Truncate(y * 1000));

            // 0 は末尾に配置したいので、null 値相当に置き換える 
            if (nx == 0) { nx = Int32.MaxValue; }
            if (ny == 0) { ny = Int32.MaxValue; }

            return nx - ny;
        }

        /// <summary>
        /// 整数の比較
        /// </summary>
        public Int32 CompareInt32(Int32 x, Int32 y)
        {
            // Same zero-last rule for integers. Ranks 3 and 0 give 3 - Int32.MaxValue, so rank 3
            // comes first, while two zeros compare equal and fall through to the next key.
            Int32 nx = x;
            Int32 ny = y;

            // 0 は末尾に配置したいので、null 値相当に置き換える 
            if (nx == 0) { nx = Int32.MaxValue; }
            if (ny == 0) { ny = Int32.MaxValue; }

            return nx - ny;
        }

        /// <summary>
        /// 順位順の比較
        /// </summary>
        public Int32 CompareOrderAsc(MN01903KanmonDataUnit x, MN01903KanmonDataUnit y)
        {
            Int32 result = 0;

            // An attendance value equal to the Absence code of the Attendance group is raised to
            // Int32.MaxValue, so absent entrants follow everyone else; other attendance values
            // compare by their own numbers.
            Int32 nx = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            Int32 ny = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
            result = nx - ny;
            if (result != 0)
            {
                return result;
            }

            // TUKAJYUNI ASC(=0→Max)
            result = this.CompareInt32(x.TUKAJYUNI, y.TUKAJYUNI);
            if (result != 0)
            {
                return result;
            }

            // TUKAKIROKU (=0→Max)
            nx = x.TUKAKIROKU <= 0 ? Int32.MaxValue : 0;
            ny = y.TUKAKIROKU <= 0 ? Int32.MaxValue : 0;
            result = nx - ny;
            if (result != 0)
            {
                return result;
            }

            // OPENFLG ASC
            result = x.OPENFLG - y.OPENFLG;
            if (result != 0)
            {
                return result;
            }

            // TUKAKIROKU ASC(=0→Max)
            result = this.CompareDecimal(x.TUKAKIROKU, y.TUKAKIROKU);
            if (result != 0)
            {
                return result;
            }

            // NUMBER1/NUMBER2/LANE ASC
            result = this.CompareNumberAsc(x, y);
            if (result != 0)
            {
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Orders by bib prefix text, then bib number, then lane, each ascending, without the
        /// zero-last rule. For example, prefix "A" with number 5 against "A" with 12 gives 5 - 12 =
        /// -7, so A5 comes first.
        /// </summary>
        public Int32 CompareNumberAsc(MN01903KanmonDataUnit x, MN01903KanmonDataUnit y)
        {
            Int32 result = 0;

            // NUMBER1
            result = String.Compare(x.NUMBER1, y.NUMBER1);
            if (result != 0)
            {
                return result;
            }

            // NUMBER2
            result = x.NUMBER2 - y.NUMBER2;
            if (result != 0)
            {
                return result;
            }

            // LANE
            result = x.LANE - y.LANE;
            if (result != 0)
            {
                return result;
            }
            return 0;
        }
	}
}
