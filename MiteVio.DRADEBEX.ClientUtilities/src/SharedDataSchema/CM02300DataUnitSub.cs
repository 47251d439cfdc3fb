/*
 * Holds one row of a round result (group order, lane, athlete code, record and wind) filled from
 * an SQL_SEL062fUnit query row. The constructor copies the row's values as they are. SetData turns
 * a record of -1 into 0 and a null or empty wind into an empty string, so the two paths can leave
 * different values for the same row. Neither path sets KYOGISYANO; it stays 0 until assigned
 * through its property.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    public class CM02300DataUnitSub
    {
        #region フィールド定義

        /// <summary>
        /// 組順
        /// </summary>
        private int mSigino;
        /// <summary>
        /// レーンコード
        /// </summary>
        private int mLane;
        /// <summary>
        /// 競技者コード
        /// </summary>
        private int mKyogisyano;
        /// <summary>
        /// ラウンド記録
        /// </summary>
        private decimal mKiroku;
        /// <summary>
        /// 風速
        /// </summary>
        private string mKaze;

        #endregion

        #region プロパティ

        /// <summary>
        /// 組順
        /// </summary>
        public int SIGINO
        {
            get { return mSigino; }
            set { mSigino = value; }
        }
        /// <summary>
        /// レーンコード
        /// </summary>
        public int LANE
        {
            get { return mLane; }
            set { mLane = value; }
        }
        /// <summary>
        /// 競技者コード
        /// </summary>
        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }
        /// <summary>
        /// ラウンド記録
        /// </summary>
        public decimal KIROKU
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }
        /// <summary>
        /// 風速
        /// </summary>
        public string KAZE
        {
            get { return mKaze; }
            set { mKaze = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化用コンストラクタ
        /// </summary>
        public CM02300DataUnitSub()
        {

        }

        /// <summary>
        /// QueryEvaluatorからの初期化用コンストラクタ
        /// </summary>
        /// <param name="unit">QueryEvaluator</param>
        public CM02300DataUnitSub(SQL_SEL062fUnit unit)
        {
            mSigino = unit.SIGINO;
            mLane = unit.LANE;
            mKiroku = unit.KIROKU;
            // The wind value is taken from the row's EXTEND1 column and may be null here.
            mKaze = unit.EXTEND1;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// QueryEvaluatorからの初期化用メソッド
        /// </summary>
        /// <param name="unit">QueryEvaluator</param>
        public void SetData(SQL_SEL062fUnit unit)
        {
            mSigino = unit.SIGINO;
            mLane = unit.LANE;
            // A record of -1 becomes 0, so KIROKU -1 gives 0 while 12.34 is kept.
            mKiroku = unit.KIROKU != -1 ? unit.KIROKU : 0;
            // Null or empty becomes the empty string, so KAZE is never null after SetData.
            mKaze = String.IsNullOrEmpty(unit.EXTEND1) ? "" : unit.EXTEND1;
        }
        #endregion
    }
}
