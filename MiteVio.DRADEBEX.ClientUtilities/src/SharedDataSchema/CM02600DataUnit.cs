/*
 * Carries one row for record-certificate printing: record number, comment number, short and full
 * comment names, competitor name, record value, date, measuring-device code, print number and a
 * list of lap entries. A unit is either filled through its setters or built from a SQL_SEL0607Unit
 * row, which copies each value one to one.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 記録証印刷データユニット
    /// </summary>
    public class CM02600DataUnit
    {
        /// <summary> 歴代記録番号を取得・設定する。</summary>
        public int REKIDAINO
        {
            get { return mRekidaino; }
            set { mRekidaino = value; }
        }
        private int mRekidaino;

        /// <summary> コメント番号を取得・設定する。</summary>
        public int COMMENTNO
        {
            get { return mCommentno; }
            set { mCommentno = value; }
        }
        private int mCommentno;

        /// <summary> コメント略称を取得・設定する。</summary>
        public string COMMENTRYAKU
        {
            get { return mCommentryaku; }
            set { mCommentryaku = value; }
        }
        private string mCommentryaku;

        /// <summary> 選手（競技者）名を取得・設定する。</summary>
        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }
        private string mKyogisyamei;

        /// <summary> 記録を取得・設定する。</summary>
        public decimal REKIDAIKIROKU
        {
            get { return mRekidaikiroku; }
            set { mRekidaikiroku = value; }
        }
        private decimal mRekidaikiroku;

        /// <summary> 日付を取得・設定する。</summary>
        public string DATE
        {
            // Kept as text rather than a DateTime; the row constructor copies HIDUKE as it is.
            get { return mDate; }
            set { mDate = value; }
        }
        private string mDate;

        /// <summary> 測定器具コードを取得・設定する。</summary>
        public int SOKUTEI
        {
            get { return mSokutei; }
            set { mSokutei = value; }
        }
        private int mSokutei;

        /// <summary> 記録証番号退避領域を取得・設定する。</summary>
        public int PRINTNO
        {
            get { return mPrintno; }
            set { mPrintno = value; }
        }
        private int mPrintno;

        /// <summary> ラップリストを取得・設定する。</summary>
        public List<CM02600DataUnitSub> LAPLIST
        {
            // Null after the default constructor. The row constructor sets a new empty list, so
            // laps must be added by the caller.
            get { return mLapList; }
            set { mLapList = value; }
        }
        private List<CM02600DataUnitSub> mLapList;

        /// <summary> コメント名を取得・設定する。</summary>
        public string COMMENTMEI
        {
            get { return mCommentmei; }
            set { mCommentmei = value; }
        }
        private string mCommentmei;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CM02600DataUnit()
        {
        }

        /// <summary>
        /// SQL_SEL0607Unit型からCM2600DataUnit型への初期化
        /// </summary>
        /// <param name="unit">SQL_SEL0607Unit</param>
        public CM02600DataUnit(SQL_SEL0607Unit unit)
        {
            // Values are copied unchanged, with no replacement of sentinel values as
            // CM02900DataUnit does for its rows.
            mRekidaino = unit.REKIDAINO;
            mCommentno = unit.COMMENTNO;
            mCommentryaku = unit.COMMENTRYAKU;
            // The competitor name comes from the row's SENSYUMEI, and the record and date below
            // come from KIROKU and HIDUKE.
            mKyogisyamei = unit.SENSYUMEI;
            mRekidaikiroku = unit.KIROKU;
            mDate = unit.HIDUKE;
            mSokutei = unit.SOKUTEI;
            mPrintno = unit.PRINTNO;
            // A fresh list for each unit, so units never share lap entries. This constructor
            // copies no laps from the row.
            mLapList = new List<CM02600DataUnitSub>();
            mCommentmei = unit.COMMENTMEI;
        }
    }
}
