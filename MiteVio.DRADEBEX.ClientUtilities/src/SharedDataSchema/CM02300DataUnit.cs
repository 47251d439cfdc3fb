/*
 * Carries one competitor's row for one event: heat and lane, identity and names, affiliation,
 * result, rank, points, attendance, wind and several top-eight values. Two conversion constructors
 * build it from the SQL_SEL062eUnit and SQL_SELb727Unit query rows. They map sentinel minimum
 * values to 0 and parse the numeric extension strings to integers. The b727 form also copies the
 * heat and event numbers from before merging, which the 062e form sets to 0. A five-slot array,
 * filled and read by index through SetTopN_Shigijun and GetTopN_Shigijun, holds per-section ranks
 * for qualifier lists.
 */
using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// SQL_SEL062Unit型から置き換わるやつ
    /// </summary>
    public class CM02300DataUnit
    {

        /// <summary>
        /// Leaves every field at its default except the five-slot rank array created by its
        /// initializer; SIGILIST stays null.
        /// </summary>
        public CM02300DataUnit() { }
        
        /// <summary>
        /// 一つ分にまとめてあるデータを格納するクラス、
        /// 格納先によっては使用しない変数がある。
        /// 新たに必要だと思われる変数を下記に追加しましょう。
        /// </summary>
        
        
        /// <summary>
        /// 組
        /// </summary>
        public int KUMI 
        {
            // Neither conversion constructor sets the heat, so it stays 0 until a caller assigns
            // it.
            get { return mKumi; }
            set { mKumi = value; }
        }
        private int mKumi;

        /// <summary>
        /// レーン
        /// </summary>
        public int LANE 
        {
            get { return mLane; }
            set { mLane = value; }
        }
        private int mLane;

        /// <summary>
        /// 競技者Ｎｏ
        /// </summary>
        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }
        private int mKyogisyano;

        /// <summary>
        /// 競技者名
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }
        private string mKyogisyamei;

        /// <summary>
        /// 競技者名カナ
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }
        private string mKyogisyakana;

        /// <summary>
        /// 競技者名略称
        /// </summary>
        public string KYOGISYARYAKU
        {
            get { return mKyogisyaryaku; }
            set { mKyogisyaryaku = value; }
        }
        private string mKyogisyaryaku;

        /// <summary>
        /// 登録№１
        /// </summary>
        public string NUMBER1 
        {
            get { return mNumber1; }
            set { mNumber1 = value; }
        }
        /// <summary>
        /// Kept as a string, unlike NUMBER2, and copied unchanged from the source row.
        /// </summary>
        private string mNumber1;

        /// <summary>
        /// 登録№２
        /// </summary>
        public int NUMBER2 
        {
            get { return mNumber2; }
            set { mNumber2 = value; }
        }
        private int mNumber2;

        /// <summary>
        /// 学年
        /// </summary>
        public string GAKUNEN
        {
            get { return mGakunen; }
            set { mGakunen = value; }
        }
        private string mGakunen;

        /// <summary>
        /// 年齢
        /// </summary>
        public string SEINEN 
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }
        private string mSeinen;

        /// <summary>
        /// 生年月日
        /// </summary>
        public string GAPPI
        {
            get { return mGappi; }
            set { mGappi = value; }
        }
        private string mGappi;

        /// <summary>
        /// 所属名
        /// </summary>
        public string SYOZOKUMEI 
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }
        private string mSyozokumei;

        /// <summary>
        /// 所属名略称
        /// </summary>
        public string SYOZOKUMEIRYAKU
        {
            get { return mSyozokuRyaku; }
            set { mSyozokuRyaku = value; }
        }
        /// <summary>
        /// Filled only by the SQL_SEL062eUnit constructor; the SQL_SELb727Unit constructor leaves
        /// it null.
        /// </summary>
        private string mSyozokuRyaku;

        /// <summary>
        /// 所属地名
        /// </summary>
        public string SYOZOKUTIMEI 
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }
        private string mSyozokutimei;

        /// <summary>
        /// 個人所属地名
        /// </summary>
        public string KOJINSYOZOKUTIMEI 
        {
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }
        private string mKojinsyozokutimei;

        /// <summary>
        /// 記録
        /// </summary>
        public decimal KIROKU 
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }
        /// <summary>
        /// The constructors store 0 here when the source result is decimal.MinValue, so "no result"
        /// and a result of 0 look the same.
        /// </summary>
        private decimal mKiroku;

        /// <summary>
        /// 得点
        /// </summary>
        public int TOKUTEN 
        {
            get { return mTokuten; }
            set { mTokuten = value; }
        }
        /// <summary>
        /// Parsed from the source's EXTEND3 string: "12" gives 12, while null or empty gives 0.
        /// </summary>
        private int mTokuten;

        /// <summary>
        /// 得点手動入力設定
        /// </summary>
        public int IsManualInputTOKUTEN
        {
            get { return mIsManualInputTokuten; }
            set { mIsManualInputTokuten = value; }
        }
        /// <summary>
        /// Parsed from EXTEND4 in the same way as the points: null or empty gives 0.
        /// </summary>
        private int mIsManualInputTokuten;

        /// <summary>
        /// 順位
        /// </summary>
        public int JYUNI 
        {
            get { return mJyuni; }
            set { mJyuni = value; }
        }
        private int mJyuni;

        /// <summary>
        /// コメント（備考欄）
        /// </summary>
        public string COMMENT 
        {
            get { return mComment; }
            set { mComment = value; }
        }
        private string mComment;

        /// <summary>
        /// コメント略称
        /// </summary>
        public string COMMENTRYAKU
        {
            get { return mCommentryaku; }
            set { mCommentryaku = value; }
        }
        /// <summary>
        /// Not set by either conversion constructor.
        /// </summary>
        private string mCommentryaku;

        
        /// <summary>
        /// オープン参加フラグ
        /// </summary>
        public int OPENFLG 
        {
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }
        private int mOpenflg;

        /// <summary>
        /// 出欠
        /// </summary>
        public int SYUKKETU 
        {
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }
        private int mSyukketu;

        /// <summary>
        /// AS8用追加項目
        /// Reserved in SQL05
        /// </summary>
        public string KAZE 
        {
            get { return mKaze; }
            set { mKaze = value; }
        }
        /// <summary>
        /// Copied unchanged from the source's EXTEND1 string.
        /// </summary>
        private string mKaze;

        // プラス決勝フラグは現在使用していない。
        // 競技記録ファイル　RR=99競技記録のレスポンスファイルをいじるとき
        // 変更すればプラス決勝レコードがレスポンスデータに作成される
        // 復活させる際はSQL_SEL070の親足切り記録省略の所も変える必要あり
        /// <summary>
        /// プラス決勝フラグ
        /// </summary>
        public int PLUS 
        {
            get { return mPlus; }
            set { mPlus = value; }
        }
        /// <summary>
        /// Not set by either conversion constructor, so it stays 0 unless a caller assigns it.
        /// </summary>
        private int mPlus;

        /// <summary>
        /// TOP8記録（600m以上）
        /// </summary>
        public decimal TOP8KIROKU3 
        {
            get { return mTop8_3Kiroku; }
            set { mTop8_3Kiroku = value; }
        }
        /// <summary>
        /// Not set by either conversion constructor; it defaults to 0.
        /// </summary>
        private decimal mTop8_3Kiroku;

        /// <summary>
        /// TOP8記録（風速（600m以上））
        /// </summary>
        public string TOP8KAZE3 
        {
            get { return mTop8_3Kaze; }
            set { mTop8_3Kaze = value; }
        }
        private string mTop8_3Kaze;

        /// <summary>
        /// TOP8記録（600m以上）の番号 必須 0は番号無し
        /// </summary>
        public int TOP8SIGIJYUN3 
        {
            get { return mTop8_3Sigijyun; }
            set { mTop8_3Sigijyun = value; }
        }
        /// <summary>
        /// Parsed from EXTEND2 by both conversion constructors; null or empty gives 0.
        /// </summary>
        private int mTop8_3Sigijyun;

        /// <summary>
        /// TOP8記録（10000m）
        /// </summary>
        public decimal TOP8KIROKU5 
        {
            get { return mTop8_5Kiroku; }
            set { mTop8_5Kiroku = value; }
        }
        private decimal mTop8_5Kiroku;

        /// <summary>
        /// TOP8記録（風速（10000m））
        /// </summary>
        public string TOP8KAZE5 
        {
            get { return mTop8_5Kaze; }
            set { mTop8_5Kaze = value; }
        }
        private string mTop8_5Kaze;
        
        /// <summary>
        /// TOP8記録（10000m）の番号 必須 0は番号無し
        /// </summary>
        public int BESTKIROKU_SIGINO
        {
            get { return mTop8_5Sigijyun; }
            set { mTop8_5Sigijyun = value; }
        }
        /// <summary>
        /// Parsed from EXTEND5 by both conversion constructors; null or empty gives 0.
        /// </summary>
        private int mTop8_5Sigijyun;
        
        
        /// <summary>
        /// Five slots, so valid indices for GetTopN_Shigijun and SetTopN_Shigijun are 0 to 4; any
        /// other index throws IndexOutOfRangeException.
        /// </summary>
        private int[] mTopN_SigiJyuni = new int[5];

        /// <summary>
        /// TOP8記録（600m以上）決勝時の順位
        /// </summary>
        public int TOPN_SHIGIJUN3
        {
            get { return mTopN_3Sigijyun; }
            set { mTopN_3Sigijyun = value; }
        }
        /// <summary>
        /// This and the two rank properties below are separate fields; they are not linked to the
        /// five-slot array, and neither constructor sets them.
        /// </summary>
        private int mTopN_3Sigijyun;
        
        /// <summary>
        /// TOP8記録（800m以上の部）決勝時の順位
        /// </summary>
        public int TOPN_SHIGIJUN4
        {
            get { return mTopN_4Sigijyun; }
            set { mTopN_4Sigijyun = value; }
        }
        private int mTopN_4Sigijyun;
        
        /// <summary>
        /// TOP8記録（10000m）決勝時の順位
        /// </summary>
        public int TOPN_SHIGIJUN5
        {
            get { return mTopN_5Sigijyun; }
            set { mTopN_5Sigijyun = value; }
        }
        private int mTopN_5Sigijyun;
        
        /// <summary>
        /// 前回記録
        /// </summary>
        public decimal PREKIROKU 
        {
            get { return mPreKiroku; }
            set { mPreKiroku = value; }
        }
        /// <summary>
        /// Not set by either conversion constructor; it defaults to 0.
        /// </summary>
        private decimal mPreKiroku;

        /// <summary>
        /// 試技記録
        /// </summary>
        public List<CM02300DataUnitSub> SIGILIST 
        {
            get { return mSigiList; }
            set { mSigiList = value; }
        }
        /// <summary>
        /// Null unless assigned; neither constructor creates the list.
        /// </summary>
        private List<CM02300DataUnitSub> mSigiList;

        /// <summary>
        /// 所属カナ
        /// </summary>
        public string SYOZOKUKANA
        {
            get { return m_SyozokuKana; }
            set { m_SyozokuKana = value; }
        }
        string m_SyozokuKana;
        
        /// <summary>
        /// 合体前競技会No
        /// </summary>
        public int KYOUGINO_GATTAIMAE
        {
            get { return m_KyogiNo_GattaiMae; }
            set { m_KyogiNo_GattaiMae = value; }
        }
        /// <summary>
        /// 0 when the object is built from SQL_SEL062eUnit; taken from GATTAIMAE_KYOUGINO when
        /// built from SQL_SELb727Unit.
        /// </summary>
        int m_KyogiNo_GattaiMae;

        /// <summary>
        /// 合体前組No
        /// </summary>
        public int KUMINO_GATTAIMAE
        {
            get { return m_KumiNo_GattaiMae; }
            set { m_KumiNo_GattaiMae = value; }
        }
        int m_KumiNo_GattaiMae;


        /// <summary>
        /// SQL_SEL062eUnitの型からSQL_SEL062Unit型に置き換える為の、
        /// コンバートコンストラクタ。
        /// </summary>
        /// <param name="unit"></param>
        public CM02300DataUnit(SQL_SEL062eUnit unit)
        {
            // Gives the object its own zeroed five-slot array before the fields are copied.
            mTopN_SigiJyuni = new int[5];

            mLane = unit.LANE;
            mKyogisyano = unit.KYOGISYANO;
            mNumber1 = unit.NUMBER1;
            mNumber2 = unit.NUMBER2;
            mSeinen = unit.SEINEN;
            mGappi= unit.GAPPI;
            mGakunen= unit.GAKUNEN;
            mKyogisyamei = unit.KYOGISYAMEI;
            mKyogisyakana = unit.KYOGISYAKANA;
            mKyogisyaryaku = unit.KYOGISYARYAKU;
            mSyozokumei = unit.SYOZOKUMEI;
            mSyozokuRyaku = unit.SYOZOKURYAKU;
            mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            mSyozokutimei = unit.SYOZOKUTIMEI;
            // decimal.MinValue marks a missing result in the source and becomes 0 here.
            mKiroku = ((unit.KIROKU == decimal.MinValue) ? 0 : (decimal)unit.KIROKU);
            // int.MinValue marks a missing rank and becomes 0, so an unranked competitor reads as
            // rank 0.
            mJyuni = ((unit.JYUNI == int.MinValue) ? 0 : unit.JYUNI);
            // The null and empty checks keep Convert.ToInt32 away from empty input; any other text
            // that is not an integer makes Convert.ToInt32 throw FormatException out of the
            // constructor.
            mTokuten = ((unit.EXTEND3 != null && !unit.EXTEND3.Equals(string.Empty)) ? Convert.ToInt32(unit.EXTEND3) : 0);
            mIsManualInputTokuten = ((unit.EXTEND4 != null && !unit.EXTEND4.Equals(string.Empty)) ? Convert.ToInt32(unit.EXTEND4) : 0);
            mComment = unit.RCOMMENT;
            mSyukketu = unit.SYUKKETU;
            // int.MinValue becomes 0, as it does for rank.
            mOpenflg = (unit.OPENFLG == int.MinValue) ? 0 : unit.OPENFLG;
            mKaze = unit.EXTEND1;

            // （合体管理CM01100ManagerのCM01100DT02（競技者情報）参照）
            mTop8_3Sigijyun = string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);
            
            // （合体管理CM01100ManagerのCM01100DT02（競技者情報）参照）
            mTop8_5Sigijyun = string.IsNullOrEmpty(unit.EXTEND5) ? 0 : Convert.ToInt32(unit.EXTEND5);

            m_SyozokuKana = unit.SYOZOKUKANA;

            // 合体前はなし
            m_KyogiNo_GattaiMae = 0;
            // Rows from this source carry no pre-merge data, so both pre-merge numbers are 0.
            m_KumiNo_GattaiMae = 0;
        }

        /// <summary>
        /// SQL_SELb727Unitの型からSQL_SEL062Unit型に置き換える為の、
        /// コンバートコンストラクタ。
        /// </summary>
        /// <param name="unit"></param>
        public CM02300DataUnit(SQL_SELb727Unit unit)
        {
            // The conversion below matches the SQL_SEL062eUnit constructor except that it does not
            // copy the affiliation short name and does copy the two pre-merge numbers.
            mTopN_SigiJyuni = new int[5];

            mLane = unit.LANE;
            mKyogisyano = unit.KYOGISYANO;
            mNumber1 = unit.NUMBER1;
            mNumber2 = unit.NUMBER2;
            mSeinen = unit.SEINEN;
            mGappi = unit.GAPPI;
            mGakunen = unit.GAKUNEN;
            mKyogisyamei = unit.KYOGISYAMEI;
            mKyogisyakana = unit.KYOGISYAKANA;
            mKyogisyaryaku = unit.KYOGISYARYAKU;
            mSyozokumei = unit.SYOZOKUMEI;
            mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            mSyozokutimei = unit.SYOZOKUTIMEI;
            // decimal.MinValue becomes 0 here as well, so a missing result reads as 0.
            mKiroku = ((unit.KIROKU == decimal.MinValue) ? 0 : (decimal)unit.KIROKU);
            mJyuni = ((unit.JYUNI == int.MinValue) ? 0 : unit.JYUNI);
            mTokuten = ((unit.EXTEND3 != null && !unit.EXTEND3.Equals(string.Empty)) ? Convert.ToInt32(unit.EXTEND3) : 0);
            mIsManualInputTokuten = ((unit.EXTEND4 != null && !unit.EXTEND4.Equals(string.Empty)) ? Convert.ToInt32(unit.EXTEND4) : 0);
            mComment = unit.RCOMMENT;
            mSyukketu = unit.SYUKKETU;
            mOpenflg = (unit.OPENFLG == int.MinValue) ? 0 : unit.OPENFLG;
            mKaze = unit.EXTEND1;

            // （合体管理CM01100ManagerのCM01100DT02（競技者情報）参照）
            mTop8_3Sigijyun = string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);

            // （合体管理CM01100ManagerのCM01100DT02（競技者情報）参照）
            mTop8_5Sigijyun = string.IsNullOrEmpty(unit.EXTEND5) ? 0 : Convert.ToInt32(unit.EXTEND5);
            m_SyozokuKana = unit.SYOZOKUKANA;

            // 合体前記録(追加）
            m_KyogiNo_GattaiMae = unit.GATTAIMAE_KYOUGINO;
            // Copies the pre-merge heat number straight from the source row, with no sentinel
            // mapping.
            m_KumiNo_GattaiMae=unit.GATTAIMAE_KUMINO;

        }
        /// <summary>
        /// 予選通過者抽出時に作成するリストの為の独自取得用メソッド
        /// </summary>
        /// <param name="index">配列の添え字いわゆる0ベースの競技セクションの位置</param>
        /// <returns></returns>
        public int GetTopN_Shigijun(int index)
        {
            // Returns the value stored at index, 0 if never set; indices outside 0 to 4 throw.
            return mTopN_SigiJyuni[index];
        }

        /// <summary>
        /// 予選通過者抽出時に作成するリストの為の独自設定用メソッド
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void SetTopN_Shigijun(int index, int value)
        {            
            // Overwrites the slot at index; indices outside 0 to 4 throw.
            mTopN_SigiJyuni[index] = value;
        }
    }
}
