/*
 * Holds one entry's result data (lane, athlete number and names, affiliation, record value, rank,
 * points, comment, attendance and extension values), built either empty or from one of two query
 * row units. Both row constructors copy the same fields, turn missing-value markers (MinValue
 * numbers, null or empty strings) into 0 or string.Empty, parse the numeric extension strings with
 * Convert.ToInt32, and derive SHIGI_YUUKOU_FLAG from the attendance code. They differ only in
 * KYOUGINO_GATTAIMAE and KUMINO_GATTAIMAE, which the SQL_SEL0636Unit path sets to 0 and the
 * SQL_SELb774Unit path copies from the row. KUMI, COMMENTRYAKU, PLUS and SIGILIST are set by
 * neither constructor and are left for the caller to assign.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema {
    /// <summary>
    /// [共通データ項目Unit]　成績情報を管理するUnit クラス
    /// 
    /// [機能説明]
    /// 成績共通データ構造体
    /// 
    /// </summary>    
    public class CM03000DataUnit {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM03000DataUnit() { }

        /// <summary>
        /// 引数にSQL_SEL0636Unitを持つ成績項目クラスのコンストラクタ
        /// </summary>
        /// <param name="SEL0636UnitParamData">Unitのパラメータクラス</param>
        public CM03000DataUnit(SQL_SEL0636Unit SEL0636UnitParamData) {
            // Starts as true, but the attendance check below overwrites it, so the final value
            // always comes from SYUKKETU.
            m_ShigiYuukouFlag = true;

            // Identity, number, birth and name fields are assigned as read from the row, so a null
            // string in the row stays null here.
            this.m_Lane = SEL0636UnitParamData.LANE;
            this.m_Kyogisyano = SEL0636UnitParamData.KYOGISYANO;
            this.m_Number1 = SEL0636UnitParamData.NUMBER1;
            this.m_Number2 = SEL0636UnitParamData.NUMBER2;
            this.m_Seinen = SEL0636UnitParamData.SEINEN;
            this.m_Gappi = SEL0636UnitParamData.GAPPI;
            this.m_Gakunen = SEL0636UnitParamData.GAKUNEN;
            this.m_Kyogisyamei = SEL0636UnitParamData.KYOGISYAMEI;
            this.m_Kyogisyakana = SEL0636UnitParamData.KYOGISYAKANA;
            this.m_Kyogisyaryaku = SEL0636UnitParamData.KYOGISYARYAKU;
            this.m_Syozokumei = SEL0636UnitParamData.SYOZOKUMEI;
            this.m_SyozokumeiRyaku = SEL0636UnitParamData.SYOZOKURYAKU;
            this.m_Kojinsyozokutimei = SEL0636UnitParamData.KOJINSYOZOKUTIMEI;
            this.m_Syozokutimei = SEL0636UnitParamData.SYOZOKUTIMEI;
            // decimal.MinValue marks a missing record value and is stored as 0; for example,
            // KIROKU = decimal.MinValue gives KIROKU 0, the same as a row whose record was 0.
            this.m_Kiroku = (SEL0636UnitParamData.KIROKU == decimal.MinValue) ? 0 : SEL0636UnitParamData.KIROKU;
            // int.MinValue for rank also becomes 0, so callers see 0 both for a missing rank and
            // for a row whose rank was 0.
            this.m_Jyuni = (SEL0636UnitParamData.JYUNI == int.MinValue) ? 0 : SEL0636UnitParamData.JYUNI;
            // Points arrive as text in EXTEND3. Null or empty gives 0; otherwise Convert.ToInt32
            // parses it, so "15" gives 15, while non-numeric text such as "A" throws
            // FormatException out of the constructor.
            this.m_Tokuten = (SEL0636UnitParamData.EXTEND3 != null && !SEL0636UnitParamData.EXTEND3.Equals(string.Empty)) ? System.Convert.ToInt32(SEL0636UnitParamData.EXTEND3) : 0;
            // EXTEND4 goes through the same null/empty-to-0 rule and parse to fill the
            // manual-input points value, so only numeric text or nothing is accepted.
            this.m_IsManualInputTokuten = (SEL0636UnitParamData.EXTEND4 != null && !SEL0636UnitParamData.EXTEND4.Equals(string.Empty)) ? System.Convert.ToInt32(SEL0636UnitParamData.EXTEND4) : 0;
            this.m_Comment = SEL0636UnitParamData.RCOMMENT;
            this.m_Syukketu = SEL0636UnitParamData.SYUKKETU;
            // OPENFLG follows the same int.MinValue-to-0 rule as the rank.
            this.m_Openflg = (SEL0636UnitParamData.OPENFLG == int.MinValue) ? 0 : SEL0636UnitParamData.OPENFLG;
            // EXTEND1 and EXTEND5 use string.IsNullOrEmpty for the empty-to-0 rule and
            // Convert.ToInt32 for everything else; whitespace-only text does not count as empty
            // and would fail to parse.
            this.m_Extend1 = (string.IsNullOrEmpty(SEL0636UnitParamData.EXTEND1)) ? 0 : System.Convert.ToInt32(SEL0636UnitParamData.EXTEND1);
            // EXTEND2 stays text, with null turned into string.Empty, so EXTEND2 is never null
            // right after this constructor.
            this.m_Extend2 = (string.IsNullOrEmpty(SEL0636UnitParamData.EXTEND2)) ? string.Empty : SEL0636UnitParamData.EXTEND2;
            this.m_Extend5 = (string.IsNullOrEmpty(SEL0636UnitParamData.EXTEND5)) ? 0 : System.Convert.ToInt32(SEL0636UnitParamData.EXTEND5);
            this.m_SyozokuKana = SEL0636UnitParamData.SYOZOKUKANA;
            // The flag is false exactly when the attendance code equals the Code of the "Absence"
            // entry in GenericCodeMap's "Attendance" group, and true for any other code; the
            // lookup runs on every construction.
            m_ShigiYuukouFlag = m_Syukketu.Equals(GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? false : true;
            // The SQL_SEL0636Unit row supplies no KYOUGINO_GATTAIMAE or KUMINO_GATTAIMAE values,
            // so both are set to 0.
            m_KyogiNo_GattaiMae = 0;
            m_KumiNo_GattaiMae = 0;
        }

        /// <summary>
        /// 引数にSQL_SELb774Unit項目クラスのコンストラクタ
        /// SQL_SELb774Unit項目を成績項目へSetする
        /// </summary>
        /// <param name="SELb774UnitParamData">Unitのパラメータクラス</param>
        public CM03000DataUnit(SQL_SELb774Unit SELb774UnitParamData)
        {
            // Maps field for field like the SQL_SEL0636Unit constructor; changing a conversion
            // rule in only one of them makes the two sources produce different units for the same
            // data.
            m_ShigiYuukouFlag = true;
            this.m_Lane = SELb774UnitParamData.LANE;
            this.m_Kyogisyano = SELb774UnitParamData.KYOGISYANO;
            this.m_Number1 = SELb774UnitParamData.NUMBER1;
            this.m_Number2 = SELb774UnitParamData.NUMBER2;
            this.m_Seinen = SELb774UnitParamData.SEINEN;
            this.m_Gappi = SELb774UnitParamData.GAPPI;
            this.m_Gakunen = SELb774UnitParamData.GAKUNEN;
            this.m_Kyogisyamei = SELb774UnitParamData.KYOGISYAMEI;
            this.m_Kyogisyakana = SELb774UnitParamData.KYOGISYAKANA;
            this.m_Kyogisyaryaku = SELb774UnitParamData.KYOGISYARYAKU;
            this.m_Syozokumei = SELb774UnitParamData.SYOZOKUMEI;
            this.m_SyozokumeiRyaku = SELb774UnitParamData.SYOZOKURYAKU;
            this.m_Kojinsyozokutimei = SELb774UnitParamData.KOJINSYOZOKUTIMEI;
            this.m_Syozokutimei = SELb774UnitParamData.SYOZOKUTIMEI;
            this.m_Kiroku = (SELb774UnitParamData.KIROKU == decimal.MinValue) ? 0 : SELb774UnitParamData.KIROKU;
            this.m_Jyuni = (SELb774UnitParamData.JYUNI == int.MinValue) ? 0 : SELb774UnitParamData.JYUNI;
            // The explicit null and Equals(string.Empty) tests on EXTEND3 and EXTEND4 give the
            // same result as the string.IsNullOrEmpty checks used for EXTEND1 and EXTEND5.
            this.m_Tokuten = (SELb774UnitParamData.EXTEND3 != null && !SELb774UnitParamData.EXTEND3.Equals(string.Empty)) ? System.Convert.ToInt32(SELb774UnitParamData.EXTEND3) : 0;
            this.m_IsManualInputTokuten = (SELb774UnitParamData.EXTEND4 != null && !SELb774UnitParamData.EXTEND4.Equals(string.Empty)) ? System.Convert.ToInt32(SELb774UnitParamData.EXTEND4) : 0;
            this.m_Comment = SELb774UnitParamData.RCOMMENT;
            this.m_Syukketu = SELb774UnitParamData.SYUKKETU;
            this.m_Openflg = (SELb774UnitParamData.OPENFLG == int.MinValue) ? 0 : SELb774UnitParamData.OPENFLG;
            this.m_Extend1 = (string.IsNullOrEmpty(SELb774UnitParamData.EXTEND1)) ? 0 : System.Convert.ToInt32(SELb774UnitParamData.EXTEND1);
            this.m_Extend2 = (string.IsNullOrEmpty(SELb774UnitParamData.EXTEND2)) ? string.Empty : SELb774UnitParamData.EXTEND2;
            this.m_Extend5 = (string.IsNullOrEmpty(SELb774UnitParamData.EXTEND5)) ? 0 : System.Convert.ToInt32(SELb774UnitParamData.EXTEND5);
            this.m_SyozokuKana = SELb774UnitParamData.SYOZOKUKANA;
            m_ShigiYuukouFlag = m_Syukketu.Equals(GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? false : true;
            // Unlike the SQL_SEL0636Unit path, both GATTAIMAE values are copied from the row
            // as-is, with no MinValue check.
            m_KyogiNo_GattaiMae = SELb774UnitParamData.GATTAIMAE_KYOUGINO;
            m_KumiNo_GattaiMae = SELb774UnitParamData.GATTAIMAE_KUMINO;
        }

        #region 各フィールド
        /// <summary>
        /// Neither row constructor assigns the group number, so it is 0 until KUMI is set.
        /// </summary>
        private int m_Kumi;
        private int m_Lane;
        private int m_Kyogisyano;
        private string m_Kyogisyamei;
        private string m_Kyogisyakana;
        private string m_Kyogisyaryaku;
        private string m_Number1;
        private int m_Number2;
        private string m_Seinen;
        private string m_Gappi;
        private string m_Gakunen;
        private string m_Syozokumei;
        private string m_SyozokumeiRyaku;
        private string m_Syozokutimei;
        private string m_Kojinsyozokutimei;
        /// <summary>
        /// Rank, record value and points hold 0 rather than a MinValue marker when the row had no
        /// value.
        /// </summary>
        private int m_Jyuni;
        private decimal m_Kiroku;
        private int m_Tokuten;
        private int m_IsManualInputTokuten;
        private string m_Comment;
        /// <summary>
        /// Neither row constructor fills the short comment, so it is null until COMMENTRYAKU is
        /// set.
        /// </summary>
        private string m_Commentryaku;
        /// <summary>
        /// The attendance code is compared with the code map's absence code to derive
        /// m_ShigiYuukouFlag; setting SYUKKETU later does not update that flag.
        /// </summary>
        private int m_Syukketu;
        private int m_Openflg;
        private int m_Plus;
        /// <summary>
        /// No constructor creates this list of CM03000DataUnitSub entries, so SIGILIST is null
        /// until a caller assigns one.
        /// </summary>
        private List<CM03000DataUnitSub> m_SigiList;
        private int m_Extend1;
        private string m_Extend2;
        private int m_Extend5;
        private string m_SyozokuKana;
        /// <summary>
        /// The true initialiser makes a unit from the parameterless constructor count as not
        /// absent; the row constructors recompute the flag from m_Syukketu.
        /// </summary>
        private bool m_ShigiYuukouFlag = true;
        /// <summary>
        /// These stay 0 on the parameterless and SQL_SEL0636Unit paths; only the SQL_SELb774Unit
        /// constructor copies them from the row.
        /// </summary>
        private int m_KyogiNo_GattaiMae;
        private int m_KumiNo_GattaiMae;
        #endregion

        #region PROPERTYフィールド
        /// <summary>
        /// [組]
        /// </summary>
        public int KUMI { get { return this.m_Kumi; } set { this.m_Kumi = value; } }

        /// <summary>
        /// [レーン]
        /// </summary>
        public int LANE { get { return this.m_Lane; } set { this.m_Lane = value; } }

        /// <summary>
        /// [競技者番号]
        /// </summary>
        public int KYOGISYANO { get { return this.m_Kyogisyano; } set { this.m_Kyogisyano = value; } }

        /// <summary>
        /// [競技者名]
        /// </summary>
        public string KYOGISYAMEI { get { return this.m_Kyogisyamei; } set { this.m_Kyogisyamei = value; } }

        /// <summary>
        /// [競技者名カナ]
        /// </summary>
        public string KYOGISYAKANA { get { return this.m_Kyogisyakana; } set { this.m_Kyogisyakana = value; } }

        /// <summary>
        /// [競技者略名]
        /// </summary>
        public string KYOGISYARYAKU { get { return this.m_Kyogisyaryaku; } set { this.m_Kyogisyaryaku = value; } }

        /// <summary>
        /// [番号１]
        /// </summary>
        public string NUMBER1 { get { return this.m_Number1; } set { this.m_Number1 = value; } }

        /// <summary>
        /// [番号２]
        /// </summary>
        public int NUMBER2 { get { return this.m_Number2; } set { this.m_Number2 = value; } }

        /// <summary>
        /// [学年]
        /// </summary>
        public string GAKUNEN { get { return this.m_Gakunen; } set { this.m_Gakunen = value; } }

        /// <summary>
        /// [生年]
        /// </summary>
        public string SEINEN { get { return this.m_Seinen; } set { this.m_Seinen = value; } }

        /// <summary>
        /// [月日]
        /// </summary>
        public string GAPPI { get { return this.m_Gappi; } set { this.m_Gappi = value; } }

        /// <summary>
        /// [所属名]
        /// </summary>
        public string SYOZOKUMEI { get { return this.m_Syozokumei; } set { this.m_Syozokumei = value; } }

        /// <summary>
        /// [所属略名]
        /// </summary>
        public string SYOZOKUMEIRYAKU { get { return this.m_SyozokumeiRyaku; } set { this.m_SyozokumeiRyaku = value; } }

        /// <summary>
        /// [所属地名]
        /// </summary>
        public string SYOZOKUTIMEI { get { return this.m_Syozokutimei; } set { this.m_Syozokutimei = value; } }

        /// <summary>
        /// [個人所属地名]
        /// </summary>
        public string KOJINSYOZOKUTIMEI { get { return this.m_Kojinsyozokutimei; } set { this.m_Kojinsyozokutimei = value; } }

        /// <summary>
        /// [記録値]
        /// </summary>
        public decimal KIROKU { get { return this.m_Kiroku; } set { this.m_Kiroku = value; } }

        /// <summary>
        /// [得点]
        /// </summary>
        public int TOKUTEN { get { return this.m_Tokuten; } set { this.m_Tokuten = value; } }

        /// <summary>
        /// [得点手入力区分]
        /// </summary>
        public int IsManualInputTOKUTEN { get { return this.m_IsManualInputTokuten; } set { this.m_IsManualInputTokuten = value; } }

        /// <summary>
        /// [順位]
        /// </summary>
        public int JYUNI { get { return this.m_Jyuni; } set { this.m_Jyuni = value; } }

        /// <summary>
        /// [コメント]
        /// </summary>
        public string COMMENT { get { return this.m_Comment; } set { this.m_Comment = value; } }

        /// <summary>
        /// [コメント略語]
        /// </summary>
        public string COMMENTRYAKU { get { return this.m_Commentryaku; } set { this.m_Commentryaku = value; } }

        /// <summary>
        /// [公開フラグ]
        /// </summary>
        public int OPENFLG { get { return this.m_Openflg; } set { this.m_Openflg = value; } }

        /// <summary>
        /// [出欠]
        /// </summary>
        public int SYUKKETU { get { return this.m_Syukketu; } set { this.m_Syukketu = value; } }

        /// <summary>
        /// [Index]
        /// </summary>
        public int PLUS { get { return this.m_Plus; } set { this.m_Plus = value; } }

        /// <summary>
        /// [付属情報セットリスト]
        /// </summary>
        public List<CM03000DataUnitSub> SIGILIST { get { return this.m_SigiList; } set { this.m_SigiList = value; } }

        /// <summary>
        /// 拡張①
        /// </summary>
        public int EXTEND1 { get { return this.m_Extend1; } set { this.m_Extend1 = value; } }

        /// <summary>
        /// 拡張②
        /// </summary>
        public string EXTEND2 { get { return this.m_Extend2; } set { this.m_Extend2 = value; } }

        /// <summary>
        /// 拡張⑤
        /// </summary>
        public int EXTEND5 { get { return m_Extend5; } set { m_Extend5 = value; } }

        /// <summary>
        /// 所属名カナ
        /// </summary>
        public string SYOZOKUKANA { get { return this.m_SyozokuKana; } set { this.m_SyozokuKana = value; } }

        /// <summary>
        /// 欠場か否かのフラグ
        /// </summary>
        public bool SHIGI_YUUKOU_FLAG { get { return this.m_ShigiYuukouFlag; } set { this.m_ShigiYuukouFlag = value; } }

        /// <summary>
        /// [合体前競技NO]
        /// </summary>
        public int KYOUGINO_GATTAIMAE { get { return this.m_KyogiNo_GattaiMae; } set { this.m_KyogiNo_GattaiMae = value; } }

        /// <summary>
        /// [合体前組No]
        /// </summary>
        public int KUMINO_GATTAIMAE { get { return this.m_KumiNo_GattaiMae; } set { this.m_KumiNo_GattaiMae = value; } }

        #endregion

    }
}
