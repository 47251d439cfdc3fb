/*
 * Holds one attempt row (group order, lane, athlete code, record and attempt data) read from an
 * SQL_SEL0635Unit. The attempt numbers are kept twice: EXTEND1 as a comma string such as 0,0,0,
 * and SIGI as a three-element int array parsed from it, both defaulting to zeros. Setting either
 * property does not update the other; ConvertSigiToExtend1 builds the string from an array. Only
 * SetData fills EXTEND2 and EXTEND3, the constructor leaves them 0, and neither path sets
 * KYOGISYANO.
 */
using System;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    public class CM03000DataUnitSub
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
        private decimal mSigiti;
        /// <summary>
        /// 試技NO（人数分の配列スペース）
        /// </summary>
        private string mExtend1;
        /// <summary>
        /// 試技NO（扱いやすい配列）
        /// </summary>
        private int[] mSigi;
        /// <summary>
        /// 予備項目2（1:試合棄権）
        /// </summary>
        private int mExtend2;
        /// <summary>
        /// 予備項目3（-1:トライアウト選考対象）
        /// </summary>
        private int mExtend3;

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
        public decimal SIGITI
        {
            get { return mSigiti; }
            set { mSigiti = value; }
        }
        /// <summary>
        /// 試技NO（人数分の配列スペース）
        /// </summary>
        public string EXTEND1
        {
            get { return mExtend1; }
            set { mExtend1 = value; }
        }
        /// <summary>
        /// 試技NO（扱いやすい配列）
        /// </summary>
        public int[] SIGI
        {
            get { return mSigi; }
            set { mSigi = value; }
        }
        /// <summary>
        /// 予備項目2（1:試合棄権）
        /// </summary>
        public int EXTEND2
        {
            get { return mExtend2; }
            set { mExtend2 = value; }
        }
        /// <summary>
        /// 予備項目3（-1:トライアウト選考対象）
        /// </summary>
        public int EXTEND3
        {
            get { return mExtend3; }
            set { mExtend3 = value; }
        }       

        #endregion

        #region コンストラクタ
        /// <summary>
        /// 初期化用コンストラクタ
        /// </summary>
        public CM03000DataUnitSub()
        {
            // The defaults keep the string and the array consistent, with three zeros in both.
            this.mExtend1 = "0,0,0";
            this.mSigi = new int[3];
        }

        /// <summary>
        /// QueryEvaluatorからの初期化用コンストラクタ
        /// </summary>
        /// <param name="unit">QueryEvaluator</param>
        public CM03000DataUnitSub(SQL_SEL0635Unit unit)
        {
            mSigino = unit.SIGINO;
            mLane = unit.LANE;
            mSigiti = unit.KIROKU;
            // An absent EXTEND1 falls back to 0,0,0, so SIGI is always built from three values.
            mExtend1 = String.IsNullOrEmpty(unit.EXTEND1)? "0,0,0" : unit.EXTEND1;
            // SIGI must be derived after EXTEND1 has been normalised, so that both describe the
            // same attempts.
            mSigi = this.ConvertExtend1ToSigi(mExtend1);
        }
        #endregion

        #region メソッド
        /// <summary>
        /// QueryEvaluatorからの初期化用メソッド
        /// </summary>
        /// <param name="unit">QueryEvaluator</param>
        public void SetData(SQL_SEL0635Unit unit)
        {
            mSigino = unit.SIGINO;
            mLane = unit.LANE;
            mSigiti = unit.KIROKU;
            mExtend1 = String.IsNullOrEmpty(unit.EXTEND1) ? "0,0,0" : unit.EXTEND1;
            mSigi = this.ConvertExtend1ToSigi(mExtend1);
            // Non-empty text is parsed with Convert.ToInt32, so 1 gives 1, and text that is not an
            // integer throws FormatException. Null or empty gives 0.
            mExtend2 = String.IsNullOrEmpty(unit.EXTEND2) ? 0 : System.Convert.ToInt32(unit.EXTEND2);
            // The same rule applies to EXTEND3, so -1 gives -1.
            mExtend3 = String.IsNullOrEmpty(unit.EXTEND3) ? 0 : System.Convert.ToInt32(unit.EXTEND3);
        }
        /// <summary>
        /// EXTEND1をint[]に
        /// </summary>
        /// <param name="extend1"></param>
        /// <returns></returns>
        private int[] ConvertExtend1ToSigi(string extend1)
        {
            // There are always three slots, so missing trailing pieces stay 0 and 5 gives {5,0,0}.
            int[] sigi = new int[3];

            if (String.IsNullOrEmpty(extend1)) return sigi;

            string[] strExtend1 = extend1.Split(new char[]{','});

            if (strExtend1.Length != 0) 
            {
                for (int i = 0; i < strExtend1.Length; i++)
                {
                    // Empty pieces count as 0, so 1,,3 gives {1,0,3}.
                    if (String.IsNullOrEmpty(strExtend1[i]))
                    {
                        sigi[i] = 0;
                    }
                    else
                    {
                        // Convert.ToInt32 accepts surrounding spaces, so 1, 2,3 gives {1,2,3}.
                        // Non-numeric text throws FormatException.
                        sigi[i] = System.Convert.ToInt32(strExtend1[i]);
                    }
                }
            }

            return sigi;
        }
        /// <summary>
        /// sigiをextend1に
        /// </summary>
        /// <param name="sigi"></param>
        /// <returns></returns>
        public string ConvertSigiToExtend1(int[] sigi)
        {
            // A null array or one shorter than three yields an empty string, not zeros.
            if (sigi == null)
            {
                return String.Empty;
            }
            else if (sigi.Length < 3)
            {
                return String.Empty;
            }

            else
            {
                // Only the first three elements are written, so {1,0,2,9} gives 1,0,2.
                StringBuilder sb = new StringBuilder();

                sb.Append(sigi[0].ToString());
                sb.Append(",");
                sb.Append(sigi[1].ToString());
                sb.Append(",");
                sb.Append(sigi[2].ToString());

                return sb.ToString();
            }
        }
        /// <summary>
        /// Formats the instance's own SIGI through the public overload, with the same empty-string
        /// result for a null or short array.
        /// </summary>
        private string ConvertSigiToExtend1()
        {
            return this.ConvertSigiToExtend1(mSigi);
        }
        #endregion
    }
}
