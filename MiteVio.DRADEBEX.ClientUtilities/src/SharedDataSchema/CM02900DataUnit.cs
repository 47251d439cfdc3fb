/*
 * Holds one competitor's entry and result: lane, competitor and affiliation details, record, rank,
 * points, comment, open-entry flag, attendance and several free-text extras. Besides the empty
 * constructor, two constructors fill it from a SQL_SEL0601Unit or a SQL_SELb776Unit row using the
 * same mapping. In that mapping, sentinel values become 0, the two points fields are parsed from
 * text, and EXTEND1, EXTEND2 and EXTEND5 land in KAZE, KIROKUFLG and REACTIONTIME. The two
 * constructors differ only in EXTEND7, which only the SQL_SELb776Unit constructor copies.
 * OPENFLG_PREV records the open-entry flag as it was when the unit was built.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 競技者の記録情報を保持するデータユニット
    /// </summary>
    public class CM02900DataUnit
    {
        /// <summary> 組番号を取得・設定する。 </summary>
        public int KUMI
        {
            // Neither row constructor sets the heat number, so it stays 0 until assigned through
            // this setter.
            get { return mKumi; }
            set { mKumi = value; }
        }
        /// <summary> 組番号 </summary>
        private int mKumi;

        /// <summary> レーンを取得・設定する。 </summary>
        public int LANE
        {
            get { return mLane; }
            set { mLane = value; }
        }
        /// <summary> レーン </summary>
        private int mLane;

        /// <summary> 競技者番号を取得・設定する。 </summary>
        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }
        /// <summary> 競技者番号 </summary>
        private int mKyogisyano;

        /// <summary> 競技者名前を取得・設定する。 </summary>
        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }
        /// <summary> 競技者名前 </summary>
        private string mKyogisyamei;

        /// <summary> 競技者名フリガナを取得・設定する。 </summary>
        public string KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }
        /// <summary> 競技者名フリガナ </summary>
        private string mKyogisyakana;

        /// <summary> 水準記録1を取得・設定する。 </summary>
        public string NUMBER1
        {
            // Copied unchanged from the row's NUMBER1 text; unlike NUMBER2, it is kept as a
            // string.
            get { return mNumber1; }
            set { mNumber1=value; }
        }
        /// <summary> 水準記録1 </summary>
        private string mNumber1;

        /// <summary> 水準記録2を取得・設定する。 </summary>
        public int NUMBER2
        {
            // Copied as it is from the row; unlike KIROKU or JYUNI, no sentinel value is replaced
            // here.
            get { return mNumber2; }
            set { mNumber2 = value; }
        }
        /// <summary> 水準記録2 </summary>
        private int mNumber2;

        /// <summary> 学年を取得・設定する。 </summary>
        public string GAKUNEN
        {
            get { return mGakunen; }
            set { mGakunen = value; }
        }
        /// <summary> 学年 </summary>
        private string mGakunen;

        /// <summary> 生年を取得・設定する。 </summary>
        public string SEINEN
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }
        /// <summary> 生年 </summary>
        private string mSeinen;

        /// <summary> 年月日を取得・設定する。 </summary>
        public string GAPPI
        {
            get { return mGappi; }
            set { mGappi = value; }
        }
        /// <summary> 年月日 </summary>
        private string mGappi;

        /// <summary> 所属団体番号を取得・設定する。 </summary>
        public int SYOZOKUNO
        {
            // Both the affiliation number and the regional number below are copied from the row
            // without any checks.
            get { return mSyozokuno; }
            set { mSyozokuno = value; }
        }
        /// <summary> 所属団体番号 </summary>
        private int mSyozokuno;

        /// <summary> 所属団体名を取得・設定する。 </summary>
        public string SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }
        /// <summary> 所属団体名 </summary>
        private string mSyozokumei;

        /// <summary> 所属団体カナを取得・設定する。</summary>
        public string SYOZOKUKANA
        {
            get { return mSyozokuKana; }
            set { mSyozokuKana = value; }
        }
        /// <summary> 所属団体カナ </summary>
        private string mSyozokuKana;

        /// <summary> 団体地方番号を取得・設定する。 </summary>
        public int SYOZOKUTINO
        {
            get { return mSyozokutino; }
            set { mSyozokutino = value; }
        }
        /// <summary> 団体地方番号 </summary>
        private int mSyozokutino;

        /// <summary> 団体地方名を取得・設定する。 </summary>
        public string SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }
        /// <summary> 団体地方名 </summary>
        private string mSyozokutimei;

        /// <summary> 個人所属団体地方名を取得・設定する。 </summary>
        public string KOJINSYOZOKUTIMEI
        {
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }
        /// <summary> 個人所属団体地方名 </summary>
        private string mKojinsyozokutimei;

        /// <summary> 記録を取得・設定する。 </summary>
        public decimal KIROKU
        {
            // A row value of -1.0 is stored as 0.0; any other value, such as 10.52, is kept
            // unchanged.
            get { return mKiroku; }
            set { mKiroku = value; }
        }
        /// <summary> 記録 </summary>
        private decimal mKiroku;

        /// <summary> 得点を取得・設定する。 </summary>
        public int TOKUTEN
        {
            // When built from a row, parsed from the EXTEND3 text: "85" gives 85, while null or
            // empty gives 0.
            get { return mTokuten; }
            set { mTokuten = value; }
        }
        
        /// <summary> 得点 </summary>
        private int mTokuten;

        /// <summary> 手入力の得点かどうか </summary>
        public int IsManualInputTOKUTEN
        {
            // An int rather than a bool. When built from a row, it is EXTEND4 parsed by the same
            // rule as TOKUTEN, so null or empty gives 0.
            get { return mIsManualInputTokuten; }
            set { mIsManualInputTokuten = value; }
        }
        private int mIsManualInputTokuten;

        /// <summary> 順位を取得・設定する。 </summary>
        public int JYUNI
        {
            // A row rank of int.MinValue is stored as 0; other ranks are copied.
            get { return mJyuni; }
            set { mJyuni = value; }
        }
        /// <summary> 順位 </summary>
        private int mJyuni;

        /// <summary> コメントを取得・設定する。 </summary>
        public string COMMENT
        {
            // Filled from the row's RCOMMENT field.
            get { return mComment; }
            set { mComment = value; }
        }
        /// <summary> コメント </summary>
        private string mComment;

        /// <summary> コメント略称を取得・設定する。 </summary>
        public string COMMENTRYAKU
        {
            // Not set by either row constructor, so it stays null until assigned.
            get { return mCommentryaku; }
            set { mCommentryaku = value; }
        }
        /// <summary> コメント略称 </summary>
        private string mCommentryaku;

        /// <summary> オープン参加フラグを取得・設定する。 </summary>
        public int OPENFLG
        {
            // A row value of int.MinValue becomes 0. Changing this later does not affect
            // OPENFLG_PREV.
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }
        /// <summary> オープン参加フラグ </summary>
        private int mOpenflg;

        /// <summary> 出結を取得・設定する。 </summary>
        public int SYUKKETU
        {
            // Copied as it is from the row, with no sentinel replacement.
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }
        /// <summary> 出結 </summary>
        private int mSyukketu;

        /// <summary> 速度風力を取得・設定する。 </summary>
        public string KAZE
        {
            // Filled from the row's EXTEND1 and kept as text.
            get
            {
                return mKaze;
            }

            set
            {
                mKaze = value;
            }
        }
        /// <summary> 速度風力 </summary>
        private string mKaze;

        /// <summary> 記録績外基準プラスを取得・設定する。 </summary>
        public int PLUS
        {
            // Copied unchanged from the row's PLUS.
            get
            {
                return mPlus;
            }

            set
            {
                mPlus = value;
            }
        }
        /// <summary> 記録績外基準プラス </summary>
        private int mPlus;

        /// <summary> 基準記録フラグを取得・設定する。 </summary>
        public string KIROKUFLG
        {
            // Filled from the row's EXTEND2 and kept as text.
            get
            {
                return mKirokuflg;
            }

            set
            {
                mKirokuflg = value;
            }
        }
        /// <summary> 基準記録フラグ </summary>
        private string mKirokuflg;

        /// <summary> リアクションタイムを取得・設定する。 </summary>
        public string REACTIONTIME
        {
            // Filled from the row's EXTEND5 and kept as text.
            get
            {
                return mReactiontime;
            }

            set
            {
                mReactiontime = value;
            }
        }
        /// <summary> リアクションタイム </summary>
        private string mReactiontime;

        /// <summary> 初期化時のオープン参加フラグを取得する。 </summary>
        public int OPENFLG_PREV
        {
            // Has no setter, so the value is fixed when a row constructor runs; comparing it with
            // OPENFLG tells whether the flag was changed after loading. After the default
            // constructor it stays 0.
            get { return mOpenflg_Prev; }
        }
        private int mOpenflg_Prev;

        /// <summary> 追加項目7を取得・設定する。 </summary>
        public string EXTEND7
        {
            // Empty when built from SQL_SEL0601Unit, copied from the row when built from
            // SQL_SELb776Unit, and null after the default constructor.
            get { return m_Extend7; }
            set { m_Extend7 = value; }
        }
        /// <summary>
        /// 追加項目7を格納
        /// </summary>
        private string m_Extend7;
        
        /// <summary>
        /// 初期化処理
        /// </summary>
        public CM02900DataUnit()
        {

        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="SEL0601UnitParamData">初期化用</param>
        public CM02900DataUnit(SQL_SEL0601Unit SEL0601UnitParamData)
        {
            mLane = SEL0601UnitParamData.LANE;
            mKyogisyano = SEL0601UnitParamData.KYOGISYANO;
            mNumber1 = SEL0601UnitParamData.NUMBER1;
            mNumber2 = SEL0601UnitParamData.NUMBER2;
            mSeinen = SEL0601UnitParamData.SEINEN;
            mGappi = SEL0601UnitParamData.GAPPI;
            mGakunen = SEL0601UnitParamData.GAKUNEN;
            mKyogisyamei = SEL0601UnitParamData.KYOGISYAMEI;
            mKyogisyakana = SEL0601UnitParamData.KYOGISYAKANA;
            mSyozokumei = SEL0601UnitParamData.SYOZOKUMEI;
            mSyozokuKana = SEL0601UnitParamData.SYOZOKUKANA;
            mKojinsyozokutimei = SEL0601UnitParamData.KOJINSYOZOKUTIMEI;
            mSyozokutimei = SEL0601UnitParamData.SYOZOKUTIMEI;
            // A stored -1.0 becomes 0.0, and every other record passes through, so after
            // construction KIROKU is never -1.0.
            mKiroku = ( SEL0601UnitParamData.KIROKU == -1.0M ) ? 0.0M : SEL0601UnitParamData.KIROKU ;
            // int.MinValue becomes 0; any other rank is kept.
            mJyuni = ( SEL0601UnitParamData.JYUNI == int.MinValue ) ? 0 : SEL0601UnitParamData.JYUNI ;

            // Null or empty EXTEND3 gives 0. Any other text goes through Convert.ToInt32, which
            // throws FormatException for text that is not an integer, so the constructor fails for
            // such a row.
            mTokuten = ( SEL0601UnitParamData.EXTEND3 != null && !SEL0601UnitParamData.EXTEND3.Equals( string.Empty ) ) ? Convert.ToInt32( SEL0601UnitParamData.EXTEND3 ) : 0;

            // Same rule as the points above, applied to EXTEND4.
            mIsManualInputTokuten = ( SEL0601UnitParamData.EXTEND4 != null && !SEL0601UnitParamData.EXTEND4.Equals( string.Empty ) ) ? Convert.ToInt32( SEL0601UnitParamData.EXTEND4 ) : 0;

            mComment = SEL0601UnitParamData.RCOMMENT;
            mSyukketu = SEL0601UnitParamData.SYUKKETU;
            // int.MinValue becomes 0, so OPENFLG never holds that sentinel after row construction.
            mOpenflg = ( SEL0601UnitParamData.OPENFLG == int.MinValue ) ? 0 : SEL0601UnitParamData.OPENFLG;

            mKaze = SEL0601UnitParamData.EXTEND1;
            mKirokuflg = SEL0601UnitParamData.EXTEND2;

            mPlus = SEL0601UnitParamData.PLUS;

            mSyozokuno = SEL0601UnitParamData.SYOZOKUNO;
            mSyozokutino = SEL0601UnitParamData.SYOZOKUTINO;

            mReactiontime = SEL0601UnitParamData.EXTEND5;
            // Must come after mOpenflg is normalized, so that a row holding int.MinValue saves 0
            // here too.
            mOpenflg_Prev = mOpenflg;
            // This constructor reads no EXTEND7, so it sets an empty string rather than leaving
            // null.
            m_Extend7 = String.Empty;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="SELb776ParamData">初期化用</param>
        public CM02900DataUnit(SQL_SELb776Unit SELb776ParamData)
        {
            // Same mapping as the SQL_SEL0601Unit constructor, step for step, except for EXTEND7
            // at the end.
            mLane = SELb776ParamData.LANE;
            mKyogisyano = SELb776ParamData.KYOGISYANO;
            mNumber1 = SELb776ParamData.NUMBER1;
            mNumber2 = SELb776ParamData.NUMBER2;
            mSeinen = SELb776ParamData.SEINEN;
            mGappi = SELb776ParamData.GAPPI;
            mGakunen = SELb776ParamData.GAKUNEN;
            mKyogisyamei = SELb776ParamData.KYOGISYAMEI;
            mKyogisyakana = SELb776ParamData.KYOGISYAKANA;
            mSyozokumei = SELb776ParamData.SYOZOKUMEI;
            mSyozokuKana = SELb776ParamData.SYOZOKUKANA;
            mKojinsyozokutimei = SELb776ParamData.KOJINSYOZOKUTIMEI;
            mSyozokutimei = SELb776ParamData.SYOZOKUTIMEI;
            // Same rule as the other constructor: -1.0 becomes 0.0.
            mKiroku = (SELb776ParamData.KIROKU == -1.0M) ? 0.0M : SELb776ParamData.KIROKU;
            mJyuni = (SELb776ParamData.JYUNI == int.MinValue) ? 0 : SELb776ParamData.JYUNI;

            // Null or empty gives 0; otherwise the text must parse as an integer or
            // Convert.ToInt32 throws.
            mTokuten = (SELb776ParamData.EXTEND3 != null && !SELb776ParamData.EXTEND3.Equals(string.Empty)) ? Convert.ToInt32(SELb776ParamData.EXTEND3) : 0;

            mIsManualInputTokuten = (SELb776ParamData.EXTEND4 != null && !SELb776ParamData.EXTEND4.Equals(string.Empty)) ? Convert.ToInt32(SELb776ParamData.EXTEND4) : 0;

            mComment = SELb776ParamData.RCOMMENT;
            mSyukketu = SELb776ParamData.SYUKKETU;
            // int.MinValue becomes 0 before being saved as the previous value below.
            mOpenflg = (SELb776ParamData.OPENFLG == int.MinValue) ? 0 : SELb776ParamData.OPENFLG;

            mKaze = SELb776ParamData.EXTEND1;
            mKirokuflg = SELb776ParamData.EXTEND2;

            mPlus = SELb776ParamData.PLUS;

            mSyozokuno = SELb776ParamData.SYOZOKUNO;
            mSyozokutino = SELb776ParamData.SYOZOKUTINO;

            mReactiontime = SELb776ParamData.EXTEND5;
            // Placed after the OPENFLG normalization for the same reason as in the other
            // constructor.
            mOpenflg_Prev = mOpenflg;
            // Copied as it is from the row, so it can be null if the row's EXTEND7 is null.
            m_Extend7 = SELb776ParamData.EXTEND7;
        }
    }
}
