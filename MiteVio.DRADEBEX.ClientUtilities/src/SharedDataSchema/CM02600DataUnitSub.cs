/*
 * Holds one display row of the CM02600 list, built from either of two query row types. Both
 * constructors copy ID and KIROKU and turn a SOKUTEI of Int32.MinValue into 0 for KIROKUFLG. They
 * differ in where LAPMEI comes from and in KIROKUKUBUN, which only the SQL_SEL120bUnit path takes
 * from the row. The parameterless constructor leaves every field at its default, with LAPMEI null
 * and KIROKUKUBUN 0.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// CM02600(競技結果一覧表)の各レコードのデータ保持用クラス
    /// </summary>
    public class CM02600DataUnitSub
    {
        #region フィールド定義

        /// <summary>
        /// 順位ID
        /// 表示順用
        /// </summary>
        private int mId;
        /// <summary>
        /// ラップ名
        /// </summary>
        private string mLapmei;
        /// <summary>
        /// 記録
        /// </summary>
        private decimal mKiroku;
        /// <summary>
        /// 記録FLG
        /// </summary>
        private int mKirokuflg;
        /// <summary>
        /// 記録区分（表示データの区分）
        /// 0：記録データ
        /// 1：参考記録データ
        /// 2：得点データ
        /// 3：コメント
        /// </summary>
        private int mKirokukubun;

        #endregion

        #region プロパティ定義

        /// <summary>
        /// 順位ID
        /// 表示順用
        /// </summary>
        public int ID
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// ラップ名
        /// </summary>
        public string LAPMEI
        {
            get { return mLapmei; }
            set { mLapmei = value; }
        }

        /// <summary>
        /// 記録
        /// </summary>
        public decimal KIROKU
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }

        /// <summary>
        /// 記録FLG
        /// </summary>
        public int KIROKUFLG
        {
            get { return mKirokuflg; }
            set { mKirokuflg = value; }
        }

        /// <summary>
        /// 記録区分（表示データの区分）
        /// 0：記録データ
        /// 1：参考記録データ
        /// 2：得点データ
        /// 3：コメント
        /// </summary>
        public int KIROKUKUBUN
        {
            get { return mKirokukubun; }
            set { mKirokukubun = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化用コンストラクタ
        /// </summary>
        public CM02600DataUnitSub()
        {
        }

        /// <summary>
        /// SQL_SEL0608Unit形式のクエリ結果データからの初期化用コンストラクタ
        /// </summary>
        /// <param name="unit">SQL_SEL0608Unit形式のクエリ結果データ</param>
        public CM02600DataUnitSub(SQL_SEL0608Unit unit)
        {
            mId = unit.ID;
            mLapmei = unit.LAPMEI;
            mKiroku = unit.KIROKU;
            // Any SOKUTEI other than Int32.MinValue is copied, so 1 stays 1 while Int32.MinValue
            // becomes 0.
            mKirokuflg = unit.SOKUTEI == System.Int32.MinValue ? 0 : unit.SOKUTEI;
            // This source has no KIROKUKUBUN column, so -1 is stored. That value lies outside the
            // 0 to 3 kinds listed on the field and matches none of them.
            mKirokukubun = -1;
        }

        /// <summary>
        /// SQL_SEL120bUnit形式のクエリ結果データからの初期化用コンストラクタ
        /// </summary>
        /// <param name="unit">SQL_SEL120bUnit形式のクエリ結果データ</param>
        public CM02600DataUnitSub(SQL_SEL120bUnit unit)
        {
            mId = unit.ID;
            // The row's SYUMOKUMEI column fills LAPMEI, so for this source the lap-name property
            // carries that value.
            mLapmei = unit.SYUMOKUMEI;
            mKiroku = unit.KIROKU;
            mKirokuflg = unit.SOKUTEI == System.Int32.MinValue ? 0 : unit.SOKUTEI;
            // KIROKUKUBUN is copied as given, with no check against the 0 to 3 kinds.
            mKirokukubun = unit.KIROKUKUBUN;
        }
        #endregion
    }
}
