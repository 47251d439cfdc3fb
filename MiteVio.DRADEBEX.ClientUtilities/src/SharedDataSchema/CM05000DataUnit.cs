/*
 * Holds one athlete's common data: number, name in several forms (full, kana, short, formal,
 * English), grade, birth fields, affiliation numbers and names, place, sex, count, RIKUREN code
 * and country. Three constructors, one for each query row type (SQL_SEL0314Unit, SQL_SEL0315Unit,
 * SQL_SEL0316Unit), copy the same 23 row fields in the same order without conversion, while the
 * parameterless constructor leaves every field at its default. The properties are plain get/set
 * wrappers, several of them exposed under names that differ from the row columns that filled them.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema {
    /// <summary>
    /// [共通データ項目Unit]　競技者共通情報を管理するUnit クラス
    /// 
    /// [機能説明]
    /// 競技者(陸連)共通データ構造体
    /// 
    /// </summary>
    public class CM05000DataUnit {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM05000DataUnit() { }

        /// <summary>
        /// 引数にSQL_SEL0314Unitを持つ競技者(陸連)項目クラスのコンストラクタ
        /// SQL_SEL0314Unit項目を競技者(陸連)へSetする
        /// </summary>
        /// <param name="untParamData">SQL_SEL0314Unitのパラメータクラス</param>
        public CM05000DataUnit(SQL_SEL0314Unit untParamData) {
            // Each value is assigned as read from the row; unlike CM03000DataUnit, no MinValue
            // marker or null string is replaced, so missing data in the row reaches the properties
            // unchanged.
            this.m_KyougishaNo = untParamData.KYOGISYANO;
            this.m_Number1 = untParamData.NUMBER1;
            this.m_Number2 = untParamData.NUMBER2;
            this.m_KyougishaMei = untParamData.KYOGISYAMEI;
            this.m_KyougishaKana = untParamData.KYOGISYAKANA;
            this.m_GakuNen = untParamData.GAKUNEN;
            this.m_Seinen = untParamData.SEINEN;
            this.m_ShozokuNo = untParamData.SYOZOKUNO;
            this.m_ShozokuMei = untParamData.SYOZOKUMEI;
            this.m_ShozokuchiNo = untParamData.SYOZOKUTINO;
            this.m_ShozokuchiMei = untParamData.SYOZOKUTIMEI;
            this.m_KojinshozokuchiMei = untParamData.KOJINSYOZOKUTIMEI;
            this.m_Seibetsu = untParamData.SEIBETU;
            // The row's COUNT lands in m_Count, which is exposed as SANKAKYOGICOUNT rather than
            // COUNT.
            this.m_Count = untParamData.COUNT;
            // The short name comes from KYOGISYARYAKU and is read back through KYOGISYAMEIRYAKU.
            this.m_KyougishaMei_Ryaku = untParamData.KYOGISYARYAKU;
            // The formal-name field is filled from KYOGISYAMEI, the same column as m_KyougishaMei,
            // so KYOGISYAMEI and KYOGISYASEISIKI start equal but can diverge once either is set.
            this.m_KyougishaMei_Seishiki = untParamData.KYOGISYAMEI;
            this.m_RikurenCode = untParamData.RIKUREN;
            this.m_ShozokuNo1 = untParamData.SYOZOKUNO1;
            this.m_ShozokuNo2 = untParamData.SYOZOKUNO2;
            this.m_Gappi = untParamData.GAPPI;
            this.m_KyougishaMei_E = untParamData.KYOGISYAMEI_E;
            this.m_ShozokuMei_E = untParamData.SYOZOKUMEI_E;
            this.m_Country = untParamData.COUNTRY;
        }

        /// <summary>
        /// 引数にSQL_SEL0315Unitを持つ競技者(陸連)項目クラスのコンストラクタ
        /// </summary>
        /// <param name="untParamData">SQL_SEL0315Unitのパラメータクラス</param>
        public CM05000DataUnit(SQL_SEL0315Unit untParamData) {
            // Repeats the 23 assignments of the SQL_SEL0314Unit constructor; all three
            // constructors have to be edited together so that a unit looks the same whichever
            // query produced its row.
            this.m_KyougishaNo = untParamData.KYOGISYANO;
            this.m_Number1 = untParamData.NUMBER1;
            this.m_Number2 = untParamData.NUMBER2;
            this.m_KyougishaMei = untParamData.KYOGISYAMEI;
            this.m_KyougishaKana = untParamData.KYOGISYAKANA;
            this.m_GakuNen = untParamData.GAKUNEN;
            this.m_Seinen = untParamData.SEINEN;
            this.m_ShozokuNo = untParamData.SYOZOKUNO;
            this.m_ShozokuMei = untParamData.SYOZOKUMEI;
            this.m_ShozokuchiNo = untParamData.SYOZOKUTINO;
            this.m_ShozokuchiMei = untParamData.SYOZOKUTIMEI;
            this.m_KojinshozokuchiMei = untParamData.KOJINSYOZOKUTIMEI;
            this.m_Seibetsu = untParamData.SEIBETU;
            this.m_Count = untParamData.COUNT;
            this.m_KyougishaMei_Ryaku = untParamData.KYOGISYARYAKU;
            this.m_KyougishaMei_Seishiki = untParamData.KYOGISYAMEI;
            this.m_RikurenCode = untParamData.RIKUREN;
            this.m_ShozokuNo1 = untParamData.SYOZOKUNO1;
            this.m_ShozokuNo2 = untParamData.SYOZOKUNO2;
            this.m_Gappi = untParamData.GAPPI;
            this.m_KyougishaMei_E = untParamData.KYOGISYAMEI_E;
            this.m_ShozokuMei_E = untParamData.SYOZOKUMEI_E;
            this.m_Country = untParamData.COUNTRY;
        }
        /// <summary>
        /// 引数に検索用パラメーター(SQL_SEL0316Unit)を持つ競技者(陸連)項目クラスのコンストラクタ
        /// </summary>
        /// <param name="untParamData">条件パラメーター</param>
        public CM05000DataUnit(SQL_SEL0316Unit untParamData) {
            // SQL_SEL0316Unit, documented as a search parameter, is mapped exactly like the result
            // rows, so a unit built from search conditions carries the same fields.
            this.m_KyougishaNo = untParamData.KYOGISYANO;
            this.m_Number1 = untParamData.NUMBER1;
            this.m_Number2 = untParamData.NUMBER2;
            this.m_KyougishaMei = untParamData.KYOGISYAMEI;
            this.m_KyougishaKana = untParamData.KYOGISYAKANA;
            this.m_GakuNen = untParamData.GAKUNEN;
            this.m_Seinen = untParamData.SEINEN;
            this.m_ShozokuNo = untParamData.SYOZOKUNO;
            this.m_ShozokuMei = untParamData.SYOZOKUMEI;
            this.m_ShozokuchiNo = untParamData.SYOZOKUTINO;
            this.m_ShozokuchiMei = untParamData.SYOZOKUTIMEI;
            this.m_KojinshozokuchiMei = untParamData.KOJINSYOZOKUTIMEI;
            this.m_Seibetsu = untParamData.SEIBETU;
            this.m_Count = untParamData.COUNT;
            this.m_KyougishaMei_Ryaku = untParamData.KYOGISYARYAKU;
            this.m_KyougishaMei_Seishiki = untParamData.KYOGISYAMEI;
            this.m_RikurenCode = untParamData.RIKUREN;
            this.m_ShozokuNo1 = untParamData.SYOZOKUNO1;
            this.m_ShozokuNo2 = untParamData.SYOZOKUNO2;
            this.m_Gappi = untParamData.GAPPI;
            this.m_KyougishaMei_E = untParamData.KYOGISYAMEI_E;
            this.m_ShozokuMei_E = untParamData.SYOZOKUMEI_E;
            this.m_Country = untParamData.COUNTRY;
        }

        #region 各フィールド
        /// <summary>
        /// The parameterless constructor leaves these fields at their defaults (0 or null), and
        /// each row constructor assigns all 23 of them.
        /// </summary>
        private int m_KyougishaNo;
        private string m_Number1;
        /// <summary>
        /// NUMBER2 is an int, while NUMBER1 is kept as text.
        /// </summary>
        private int m_Number2;
        private string m_KyougishaMei;
        private string m_KyougishaKana;
        private string m_GakuNen;
        private string m_Seinen;
        /// <summary>
        /// m_ShozokuNo, m_ShozokuNo1 and m_ShozokuNo2 are three separate affiliation numbers,
        /// filled from SYOZOKUNO, SYOZOKUNO1 and SYOZOKUNO2; setting one does not change the
        /// others.
        /// </summary>
        private int m_ShozokuNo;
        private string m_ShozokuMei;
        private int m_ShozokuchiNo;
        private string m_ShozokuchiMei;
        private string m_KojinshozokuchiMei;
        /// <summary>
        /// Sex is kept as an int code, and this class does not interpret it.
        /// </summary>
        private int m_Seibetsu;
        private int m_Count;
        private string m_KyougishaMei_Ryaku;
        private string m_KyougishaMei_Seishiki;
        private string m_RikurenCode;
        private int m_ShozokuNo1;
        private int m_ShozokuNo2;
        private string m_Gappi;
        private string m_KyougishaMei_E;
        private string m_ShozokuMei_E;
        private string m_Country;
        #endregion

        #region PROPERTYフィールド
        /// <summary>
        /// [競技者番号]
        /// </summary>
        public int KYOGISYANO
        {
            // The setters do no validation, so any int, negative values included, is stored as
            // given.
            get { return this.m_KyougishaNo; }
            set { this.m_KyougishaNo = value; }
        }
        /// <summary>
        /// [競技者名]
        /// </summary>
        public string KYOGISYAMEI
        {
            // Setting KYOGISYAMEI changes only this field; KYOGISYASEISIKI keeps the value it got
            // at construction.
            get { return this.m_KyougishaMei; }
            set { this.m_KyougishaMei = value; }
        }

        /// <summary>
        /// [競技者名カナ]
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return this.m_KyougishaKana; }
            set { this.m_KyougishaKana = value; }
        }

        /// <summary>
        /// [番号1]
        /// </summary>
        public string NUMBER1
        {
            get { return this.m_Number1; }
            set { this.m_Number1 = value; }
        }
        /// <summary>
        /// [番号2]
        /// </summary>
        public int NUMBER2
        {
            get { return this.m_Number2; }
            set { this.m_Number2 = value; }
        }

        /// <summary>
        /// [学年]
        /// </summary>
        public string GAKUNEN
        {
            get { return this.m_GakuNen; }
            set { this.m_GakuNen = value; }
        }

        /// <summary>
        /// [生年]
        /// </summary>
        public string SEINEN
        {
            get { return this.m_Seinen; }
            set { this.m_Seinen = value; }
        }

        /// <summary>
        /// [所属番号]
        /// </summary>
        public int SYOZOKUNO
        {
            get { return this.m_ShozokuNo; }
            set { this.m_ShozokuNo = value; }
        }

        /// <summary>
        /// [所属名]
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return this.m_ShozokuMei; }
            set { this.m_ShozokuMei = value; }
        }

        /// <summary>
        /// [所属地番号]
        /// </summary>
        public int SYOZOKUTINO
        {
            get { return this.m_ShozokuchiNo; }
            set { this.m_ShozokuchiNo = value; }
        }

        /// <summary>
        /// [所属地名]
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return this.m_ShozokuchiMei; }
            set { this.m_ShozokuchiMei = value; }
        }

        /// <summary>
        /// [個人所属地名]
        /// </summary>
        public string KOJINSYOZOKUTIMEI
        {
            get { return this.m_KojinshozokuchiMei; }
            set { this.m_KojinshozokuchiMei = value; }
        }


        /// <summary>
        /// [参加競技数]
        /// </summary>
        public int SANKAKYOGICOUNT
        {
            // SANKAKYOGICOUNT is the only accessor for m_Count, the value the constructors take
            // from the row's COUNT.
            get { return this.m_Count; }
            set { this.m_Count = value; }
        }
        /// <summary>
        /// [性別]
        /// </summary>
        public int SEIBETU
        {
            get { return this.m_Seibetsu; }
            set { this.m_Seibetsu = value; }
        }
        /// <summary>
        /// [競技者略名]
        /// </summary>
        public string KYOGISYAMEIRYAKU
        {
            get { return this.m_KyougishaMei_Ryaku; }
            set { this.m_KyougishaMei_Ryaku = value; }
        }
        /// <summary>
        /// [競技者正式名]
        /// </summary>
        public string KYOGISYASEISIKI
        {
            // Backed by its own field, so after construction it matches KYOGISYAMEI only if both
            // setters are given the same value.
            get { return this.m_KyougishaMei_Seishiki; }
            set { this.m_KyougishaMei_Seishiki = value; }
        }
        /// <summary>
        /// [陸連コード]
        /// </summary>
        public string RIKUREN
        {
            // The RIKUREN code is stored as text, with no numeric conversion or format check.
            get { return this.m_RikurenCode; }
            set { this.m_RikurenCode = value;}
        }
        /// <summary>
        /// [所属番号１]
        /// </summary>
        public int SYOZOKUNO1
        {
            get { return this.m_ShozokuNo1; }
            set { this.m_ShozokuNo1 = value; }
        }
        /// <summary>
        /// [所属番号２]
        /// </summary>
        public int SYOZOKUNO2
        {
            get { return this.m_ShozokuNo2; }
            set { this.m_ShozokuNo2 = value; }
        }
        /// <summary>
        /// [月日]
        /// </summary>
        public string GAPPI
        {
            get { return this.m_Gappi; }
            set { this.m_Gappi = value; }
        }
        /// <summary>
        /// [競技者名称(英文)]
        /// </summary>
        public string KYOGISYAMEI_E
        {
            get { return this.m_KyougishaMei_E; }
            set { this.m_KyougishaMei_E = value; }
        }
        /// <summary>
        /// [所属名称(英文)]
        /// </summary>
        public string SYOZOKUMEI_E
        {
            get { return this.m_ShozokuMei_E; }
            set { this.m_ShozokuMei_E = value; }
        }
        /// <summary>
        /// [国籍コード]
        /// </summary>
        public string COUNTRY
        {
            // COUNTRY is the last field each constructor assigns, and no format is enforced on it.
            get { return this.m_Country; }
            set { this.m_Country = value; }
        }

        #endregion
    }
}
