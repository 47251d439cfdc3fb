/*
 * Holds one competitor's placement in a heat: heat and lane, competitor identity and names in
 * several forms, affiliation, regrouping state, usable lanes and entry record. Every property only
 * reads or writes its own backing field, and nothing is checked or derived. No constructor is
 * declared, so numbers default to 0, strings and ENABLELANE to null, and REGROUPINGFLG to Normal.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// CM01700とCM05000の個人情報をあわせたデータスキーマ。
    /// </summary>
    public class CM01700AndCM05000Data
    {
        /// <summary>
        /// 再編種別。
        /// </summary> 
        public enum ReGroupingType
        {
            /// <summary>再編集中では無いもの。</summary> 
            Normal = 0,
            /// <summary>再編成後の合体はまだ行われていないもの。</summary>
            AfterRegist = 1,
            /// <summary>合体再編集を行ったもの。</summary>
            Processing = 2
        }
        
        /// <summary>組番号</summary>
        public int KUMI { get { return m_Kumi; } set { m_Kumi = value; } }
        /// <summary>
        /// Holds the heat number set by the caller; nothing here checks it against other
        /// competitors in the same heat.
        /// </summary>
        private int m_Kumi;
        
        /// <summary>レーン番号</summary>
        public int LANE { get { return m_Lane; } set { m_Lane = value; } }
        private int m_Lane;

        /// <summary>種目区分</summary>
        public int SYUMOKUKUBUN { get { return m_ShumokuKB; } set { m_ShumokuKB = value; } }
        int m_ShumokuKB;

        /// <summary>競技者番号</summary>
        public int KYOGISYANO { get { return m_KyougishaNo; } set { m_KyougishaNo = value; } }
        int m_KyougishaNo;
        
        /// <summary>登録番号1</summary>
        public string NUMBER1 { get { return m_Number1; } set { m_Number1 = value; } }
        /// <summary>
        /// Registration number 1 is kept as a string, while NUMBER2 is an int, so their formats
        /// differ when they are compared or printed.
        /// </summary>
        string m_Number1;

        /// <summary>登録番号2</summary>
        public int NUMBER2 { get { return m_Number2; } set { m_Number2 = value; } }
        int m_Number2;

        /// <summary>競技者名</summary>
        public string KYOGISYAMEI { get { return m_KyougishaMei; } set { m_KyougishaMei = value; } }
        string m_KyougishaMei;

        /// <summary>競技者名(E)</summary>
        public string KYOGISYAMEI_E { get { return m_KyougishaMei_E; } set { m_KyougishaMei_E = value; } }
        string m_KyougishaMei_E;

        /// <summary>競技者名(カナ)</summary>
        public string KYOGISYAKANA { get { return m_KyougishaKana; } set { m_KyougishaKana = value; } }
        string m_KyougishaKana;

        /// <summary>学年</summary>
        public string GAKUNEN { get { return m_Gakunen; } set { m_Gakunen = value; } }
        string m_Gakunen;

        /// <summary>生年月日</summary>
        public string GAPPI { get { return m_Gappi; } set { m_Gappi = value; } }
        /// <summary>
        /// Date of birth and age are kept as strings exactly as supplied; nothing parses or checks
        /// them.
        /// </summary>
        string m_Gappi;

        /// <summary>年齢</summary>
        public string SEINEN { get { return m_Seinen; } set { m_Seinen = value; } }
        string m_Seinen;

        /// <summary>性別</summary>
        public int SEIBETU { get { return m_Seibetsu; } set { m_Seibetsu = value; } }
        int m_Seibetsu;

        /// <summary>国籍</summary>
        public string COUNTRY { get { return m_Country; } set { m_Country = value; } }
        string m_Country;

        /// <summary>所属番号</summary>
        public int SYOZOKUNO { get { return m_ShozokuNo; } set { m_ShozokuNo = value; } }
        private int m_ShozokuNo;

        /// <summary>所属名</summary>
        public string SYOZOKUMEI { get { return m_ShozokuMei; } set { m_ShozokuMei = value; } }
        private string m_ShozokuMei;

        ///<summary>所属名(E)</summary>
        public string SYOZOKUMEI_E { get { return m_ShozokuMei_E; } set { m_ShozokuMei_E = value; } }
        private string m_ShozokuMei_E;

        /// <summary>所属地番号</summary>
        public int SYOZOKUTINO { get { return m_ShozokuchiNo; } set { m_ShozokuchiNo = value; } }
        private int m_ShozokuchiNo;

        /// <summary>所属地名</summary>
        public string SYOZOKUTIMEI { get { return m_ShozokuchiMei; } set { m_ShozokuchiMei = value; } }
        private string m_ShozokuchiMei;

        /// <summary>個人所属地名</summary>
        public string KOJINSYOZOKUTIMEI { get { return m_KojinshozokuchiMei; } set { m_KojinshozokuchiMei = value; } }
        private string m_KojinshozokuchiMei;

        /// <summary>再編区分</summary>
        public ReGroupingType REGROUPINGFLG { get { return m_GroupingFlag; } set { m_GroupingFlag = value; } }
        /// <summary>
        /// Defaults to Normal (0) when never assigned, because that member has the value 0.
        /// </summary>
        ReGroupingType m_GroupingFlag;

        /// <summary>組内の割当可能レーンリスト</summary>
        public List<int> ENABLELANE { get { return m_EnableLane; } set { m_EnableLane = value; } }
        /// <summary>
        /// Null until a caller assigns a list; code that reads it has to handle the unassigned
        /// case.
        /// </summary>
        List<int> m_EnableLane;

        /// <summary>競技者名(略称)</summary>
        public string KYOGISYARYAKU { get { return m_KyougishaMei_Ryaku; } set { m_KyougishaMei_Ryaku = value; } }
        private string m_KyougishaMei_Ryaku;

        /// <summary>競技者名(正式)</summary>
        public string KYOGISYASEISIKI { get { return m_KyougishaMei_Seishiki; } set { m_KyougishaMei_Seishiki = value; } }
        private string m_KyougishaMei_Seishiki;

        /// <summary>陸連コード</summary>
        public string RIKUREN { get { return m_RikurenCode; } set { m_RikurenCode = value; } }
        private string m_RikurenCode;

        /// <summary>都道府県No１</summary>
        public int SYOZOKUNO1 { get { return m_ShozokuNo1; } set { m_ShozokuNo1 = value; } }
        /// <summary>
        /// The two prefecture numbers default to 0 when they are not set.
        /// </summary>
        private int m_ShozokuNo1;

        /// <summary>都道府県No２</summary>
        public int SYOZOKUNO2 { get { return m_ShozokuNo2; } set { m_ShozokuNo2 = value; } }
        private int m_ShozokuNo2;

        /// <summary>参加記録</summary>
        public decimal KIROKU_SANKAKYOGI { get { return m_Kiroku; } set { m_Kiroku = value; } }
        /// <summary>
        /// Defaults to 0 when no entry record has been set.
        /// </summary>
        decimal m_Kiroku;
        
        /// <summary>参加記録フラグ</summary>
        public int KIROKU_FLG { get { return m_KirokuFlg; } set { m_KirokuFlg = value; } }
        /// <summary>
        /// Kept as a separate int beside KIROKU_SANKAKYOGI; nothing here relates the two values.
        /// </summary>
        int m_KirokuFlg;
    }
}
