/*
 * Holds one lane or competitor row as a mutable set of fields and fills them from query result
 * rows of type SQL_SEL0630Unit or SQL_SEL0631Unit, either through a constructor or by overwriting
 * an existing instance with SetData. While copying, each of the six decimal time columns is
 * replaced by 0 when it equals the sentinel built with new decimal(-1, -1, -1, true, 0), rank
 * columns held as strings are parsed to int with 0 for null or empty, and a null or empty comment
 * becomes "". Clone makes a field-by-field copy, so callers can change a copy without touching the
 * original. Several fields are never filled from a query row and change only through their
 * properties.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM05100
{
    /// <summary>
    /// Does no validation and defines no equality, so two instances with the same values are still
    /// different objects; any field can be set freely through its property.
    /// </summary>
    internal class SectionDataUnit
    {
        /// <summary>
        /// Taken from the lapId argument in the SQL_SEL0630Unit constructor, from the id argument
        /// in SectionDataUnit(int), and from unit.LAPID in the SQL_SEL0631Unit constructor and
        /// SetData.
        /// </summary>
        int _lapid;
        int _lane;
        int _kyogisyano;
        int _teamno;
        string _teammei;
        string _teamkana;
        string _kyogisyamei;
        string _kyogisyakana;
        string _number1;
        int _number2;
        int _seibetuno;
        string _seinen;
        string _gakunen;
        string _syozokumei;
        string _syozokutimei;
        string _kojinsyozokutimei;
        string _comment;
        /// <summary>
        /// No constructor and not SetData writes this field; it is set only through COMMENTRYAKU or
        /// copied by Clone, so after mapping it stays null unless a caller sets it.
        /// </summary>
        string _commentRyaku;
        int _openflg;
        int _syukketu;
        /// <summary>
        /// The six decimal time fields from here to _nexttukatime hold 0 both when the source
        /// column held the sentinel and when it held a real zero, so the two cases cannot be told
        /// apart afterwards.
        /// </summary>
        decimal _starttime;
        decimal _tukatime;
        int _tukajyuni;
        /// <summary>
        /// Set only through KUKANKIROKU or Clone; the mapping code leaves it untouched, so it is 0
        /// after construction.
        /// </summary>
        decimal _kukankiroku;
        int _kukanjyuni;
        /// <summary>
        /// Like _kukankiroku, only the TUKAKIROKU property and Clone write it.
        /// </summary>
        decimal _tukakiroku;
        int _tukakirokujyuni;
        decimal _prestarttime;
        decimal _pretukatime;
        decimal _nextstarttime;
        decimal _nexttukatime;
        /// <summary>
        /// Only the IsAdvancing property and Clone write it; it is false after any constructor.
        /// </summary>
        bool _isAdvancing;
        /// <summary>
        /// Reset to 0 by every mapping constructor and by SetData, so a value set through
        /// Difference is lost when the instance is reloaded.
        /// </summary>
        decimal _difference;
        /// <summary>
        /// Set only through KUKANKIROKURYAKU or Clone, so it stays null after mapping.
        /// </summary>
        string _kukankirokuryaku;

        /// <summary>
        /// Leaves every field at its default: ints and decimals 0, IsAdvancing false and all
        /// strings null, including _comment, which the mapping code sets to "" instead.
        /// </summary>
        public SectionDataUnit()
        {
        }

        /// <summary>
        /// Copies all 34 fields through their properties into a new instance; a field added to the
        /// class must also be added here or the copy silently gets its default. Strings are shared
        /// by reference with the original, and every other field is a value type.
        /// </summary>
        public SectionDataUnit Clone()
        {
            return new SectionDataUnit
            {
                LAPID = _lapid,
                LANE = _lane,
                KYOGISYANO = _kyogisyano,
                TEAMNO = _teamno,
                TEAMMEI = _teammei,
                TEAMKANA = _teamkana,
                KYOGISYAMEI = _kyogisyamei,
                KYOGISYAKANA = _kyogisyakana,
                NUMBER1 = _number1,
                NUMBER2 = _number2,
                SEIBETUNO = _seibetuno,
                SEINEN = _seinen,
                GAKUNEN = _gakunen,
                SYOZOKUMEI = _syozokumei,
                SYOZOKUTIMEI = _syozokutimei,
                KOJINSYOZOKUTIMEI = _kojinsyozokutimei,
                COMMENT = _comment,
                COMMENTRYAKU = _commentRyaku,
                OPENFLG = _openflg,
                SYUKKETU = _syukketu,
                STARTTIME = _starttime,
                TUKATIME = _tukatime,
                TUKAJYUNI = _tukajyuni,
                KUKANKIROKU = _kukankiroku,
                KUKANJYUNI = _kukanjyuni,
                TUKAKIROKU = _tukakiroku,
                TUKAKIROKUJYUNI = _tukakirokujyuni,
                PRESTARTTIME = _prestarttime,
                PRETUKATIME = _pretukatime,
                NEXTSTARTTIME = _nextstarttime,
                NEXTTUKATIME = _nexttukatime,
                IsAdvancing = _isAdvancing,
                Difference = _difference,
                KUKANKIROKURYAKU = _kukankirokuryaku
            };
        }

        #region プロパティ
        /// <summary>
        /// 組別差別ID
        /// </summary>
        public int LAPID
        {
            get { return _lapid; }
            set { _lapid = value; }
        }
        /// <summary>
        /// レーン
        /// </summary>
        public int LANE
        {
            get { return _lane; }
            set { _lane = value; }
        }
        /// <summary>
        /// 競技者番号
        /// </summary>
        public int KYOGISYANO
        {
            get { return _kyogisyano; }
            set { _kyogisyano = value; }
        }
        /// <summary>
        /// チーム番号
        /// </summary>
        public int TEAMNO
        {
            get { return _teamno; }
            set { _teamno = value; }
        }
        /// <summary>
        /// チーム名
        /// </summary>
        public string TEAMMEI
        {
            get { return _teammei; }
            set { _teammei = value; }
        }
        /// <summary>
        /// チーム名ｶﾅ
        /// </summary>
        public string TEAMKANA
        {
            get { return _teamkana; }
            set { _teamkana = value; }
        }
        /// <summary>
        /// 選手名
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return _kyogisyamei; }
            set { _kyogisyamei = value; }
        }
        /// <summary>
        /// 選手名ｶﾅ
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return _kyogisyakana; }
            set { _kyogisyakana = value; }
        }
        /// <summary>
        /// ナンバー表示
        /// </summary>
        public string NUMBER1
        {
            get { return _number1; }
            set { _number1 = value; }
        }
        /// <summary>
        /// 背負いゼッケン
        /// </summary>
        public int NUMBER2
        {
            get { return _number2; }
            set { _number2 = value; }
        }
        /// <summary>
        /// 性別
        /// </summary>
        public int SEIBETUNO
        {
            get { return _seibetuno; }
            set { _seibetuno = value; }
        }
        /// <summary>
        /// 世代
        /// </summary>
        public string SEINEN
        {
            get { return _seinen; }
            set { _seinen = value; }
        }
        /// <summary>
        /// 学年
        /// </summary>
        public string GAKUNEN
        {
            get { return _gakunen; }
            set { _gakunen = value; }
        }
        /// <summary>
        /// 所属名（組織名）
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return _syozokumei; }
            set { _syozokumei = value; }
        }
        /// <summary>
        /// 所属名（表示用）
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return _syozokutimei; }
            set { _syozokutimei = value; }
        }
        /// <summary>
        /// 個人競技表示用所属コード
        /// </summary>
        public string KOJINSYOZOKUTIMEI
        {
            get { return _kojinsyozokutimei; }
            set { _kojinsyozokutimei = value; }
        }
        /// <summary>
        /// 区間ｽﾀｰﾄﾀｲﾑ
        /// </summary>
        public decimal STARTTIME
        {
            get { return _starttime; }
            set { _starttime = value; }
        }
        /// <summary>
        /// 区間通過ﾀｲﾑ
        /// </summary>
        public decimal TUKATIME
        {
            get { return _tukatime; }
            set { _tukatime = value; }
        }
        /// <summary>
        /// 前区間ｽﾀｰﾄﾀｲﾑ
        /// </summary>
        public decimal PRESTARTTIME
        {
            get { return _prestarttime; }
            set { _prestarttime = value; }
        }
        /// <summary>
        /// 前区間通過ﾀｲﾑ
        /// </summary>
        public decimal PRETUKATIME
        {
            get { return _pretukatime; }
            set { _pretukatime = value; }
        }
        /// <summary>
        /// 次区間ｽﾀｰﾄﾀｲﾑ
        /// </summary>
        public decimal NEXTSTARTTIME
        {
            get { return _nextstarttime; }
            set { _nextstarttime = value; }
        }
        /// <summary>
        /// 次区間通過ﾀｲﾑ
        /// </summary>
        public decimal NEXTTUKATIME
        {
            get { return _nexttukatime; }
            set { _nexttukatime = value; }
        }
        /// <summary>
        /// 区間通過順位
        /// </summary>
        public int TUKAJYUNI
        {
            get { return _tukajyuni; }
            set { _tukajyuni = value; }
        }
        /// <summary>
        /// 出欠
        /// </summary>
        public int SYUKKETU
        {
            get { return _syukketu; }
            set { _syukketu = value; }
        }
        /// <summary>
        /// 備考
        /// </summary>
        public string COMMENT
        {
            get { return _comment; }
            set { _comment = value; }
        }
        /// <summary>
        /// 備考(略)
        /// </summary>
        public string COMMENTRYAKU
        {
            get { return _commentRyaku; }
            set { _commentRyaku = value; }
        }
        /// <summary>
        /// OPENﾌﾗｸﾞ
        /// </summary>
        public int OPENFLG
        {
            get { return _openflg; }
            set { _openflg = value; }
        }
        /// <summary>
        /// 区間記録
        /// </summary>
        public decimal KUKANKIROKU
        {
            get { return _kukankiroku; }
            set { _kukankiroku = value; }
        }
        /// <summary>
        /// 区間記録略称
        /// </summary>
        public string KUKANKIROKURYAKU
        {
            get { return _kukankirokuryaku; }
            set { _kukankirokuryaku = value; }
        }
        /// <summary>
        /// 区間記録順位
        /// </summary>
        public int KUKANJYUNI
        {
            get { return _kukanjyuni; }
            set { _kukanjyuni = value; }
        }
        /// <summary>
        /// 積算記録
        /// </summary>
        public decimal TUKAKIROKU
        {
            get { return _tukakiroku; }
            set { _tukakiroku = value; }
        }
        /// <summary>
        /// 積算記録順位
        /// </summary>
        public int TUKAKIROKUJYUNI
        {
            get { return _tukakirokujyuni; }
            set { _tukakirokujyuni = value; }
        }
        /// <summary>
        /// 上げ下げフラグ
        /// </summary>
        public bool IsAdvancing
        {
            get { return _isAdvancing; }
            set { _isAdvancing = value; }
        }

        /// <summary>
        /// No member of this class computes or reads this value; it is only stored, copied by Clone
        /// and reset to 0 on mapping.
        /// </summary>
        public decimal Difference
        {
            get { return _difference; }
            set { _difference = value; }
        }
        #endregion

        /// <summary>
        /// Sets only the lap ID; every other field keeps its default, as with the parameterless
        /// constructor.
        /// </summary>
        public SectionDataUnit(int id)
        {
            _lapid = id;
        }

        /// <summary>
        /// 競技者（リレー）情報クエリテーブル → SectionDataUnit
        /// </summary>
        /// <param name="lapId">組別番号</param>
        /// <param name="unit">競技者（リレー）情報クエリテーブル</param>
        public SectionDataUnit(int lapId, SQL_SEL0630Unit unit)
        {
            // The lap ID comes from the lapId argument, not from the row, so the caller decides
            // which group the row belongs to.
            _lapid = lapId;
            _lane = unit.LANE;
            _kyogisyano = unit.KYOGISYANO;
            _teamno = unit.TEAMNO;
            _teammei = unit.TEAMMEI;
            _teamkana = unit.TEAMKANA;
            _kyogisyamei = unit.KYOGISYAMEI;
            _kyogisyakana = unit.KYOGISYAKANA;
            _number1 = unit.NUMBER1;
            _number2 = unit.NUMBER2;
            _seibetuno = unit.SEIBETU;
            _seinen = unit.SEINEN;
            _gakunen = unit.GAKUNEN;
            _syozokumei = unit.SYOZOKUMEI;
            _syozokutimei = unit.SYOZOKUTIMEI;
            _kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            // For each time column the sentinel maps to 0 and any other value is kept as is; for
            // example a NOWRECORD of 125.4 gives _tukatime 125.4, while a sentinel NOWRECORD gives
            // 0.
            _starttime = unit.NOWSTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NOWSTARTTIME;
            _tukatime = unit.NOWRECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NOWRECORD;
            _prestarttime = unit.PRESTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.PRESTARTTIME;
            _pretukatime = unit.PRERECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.PRERECORD;
            _nextstarttime = unit.NEXTSTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NEXTSTARTTIME;
            _nexttukatime = unit.NEXTRECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NEXTRECORD;
            // Null or empty yields rank 0; "3" yields 3. A string that Convert.ToInt32 cannot
            // parse, such as " " or "3a", throws FormatException and a value beyond the int range
            // throws OverflowException, so the constructor fails for the whole row.
            _tukajyuni = string.IsNullOrEmpty(unit.NOWORDER) ? 0 : Convert.ToInt32(unit.NOWORDER);
            _kukanjyuni = string.IsNullOrEmpty(unit.NOWSECTIONORDER) ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER);
            // This constructor reads NOWRECORDORDER for _tukakirokujyuni, whereas SetData reads
            // NOWREALORDER for the same field.
            _tukakirokujyuni = string.IsNullOrEmpty(unit.NOWRECORDORDER) ? 0 : Convert.ToInt32(unit.NOWRECORDORDER);
            // Normalising to "" means a non-null comment after mapping, unlike COMMENTRYAKU.
            _comment = string.IsNullOrEmpty(unit.NOWCOMMENT) ? "" : unit.NOWCOMMENT;
            _openflg = unit.OPENFLG;
            _syukketu = unit.SYUKKETU;

            // Difference always starts at 0 after mapping; a caller fills it afterwards if needed.
            _difference = 0;
        }

        /// <summary>
        /// 競技者（リレー）情報クエリテーブル → SectionDataUnit
        /// </summary>
        /// <param name="unit">競技者（リレー）情報クエリテーブル</param>
        public SectionDataUnit(SQL_SEL0631Unit unit)
        {
            // Unlike the SQL_SEL0630Unit constructor, the lap ID is read from the row itself.
            _lapid = unit.LAPID;
            _lane = unit.LANE;
            _kyogisyano = unit.KYOGISYANO;
            _teamno = unit.TEAMNO;
            _teammei = unit.TEAMMEI;
            _teamkana = unit.TEAMKANA;
            _kyogisyamei = unit.KYOGISYAMEI;
            _kyogisyakana = unit.KYOGISYAKANA;
            _number1 = unit.NUMBER1;
            _number2 = unit.NUMBER2;
            _seibetuno = unit.SEIBETU;
            _seinen = unit.SEINEN;
            _gakunen = unit.GAKUNEN;
            _syozokumei = unit.SYOZOKUMEI;
            _syozokutimei = unit.SYOZOKUTIMEI;
            _kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            // Same sentinel-to-zero rule as the other constructor and SetData.
            _starttime = unit.NOWSTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NOWSTARTTIME;
            _tukatime = unit.NOWRECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NOWRECORD;
            _prestarttime = unit.PRESTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.PRESTARTTIME;
            _pretukatime = unit.PRERECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.PRERECORD;
            _nextstarttime = unit.NEXTSTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NEXTSTARTTIME;
            _nexttukatime = unit.NEXTRECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NEXTRECORD;
            // A NOWORDER string that is not a valid integer throws here as well.
            _tukajyuni = string.IsNullOrEmpty(unit.NOWORDER) ? 0 : Convert.ToInt32(unit.NOWORDER);
            // Both rank fields are forced to 0 in this constructor even though SetData, given the
            // same row type, parses them from NOWSECTIONORDER and NOWREALORDER.
            _kukanjyuni = 0;
            _tukakirokujyuni = 0;
            _comment = string.IsNullOrEmpty(unit.NOWCOMMENT) ? "" : unit.NOWCOMMENT;
            _openflg = unit.OPENFLG;
            _syukketu = unit.SYUKKETU;

            _difference = 0;
        }

        /// <summary>
        /// Overwrites this instance in place with the row's values, including the lap ID. Fields it
        /// does not assign, namely COMMENTRYAKU, KUKANKIROKU, TUKAKIROKU, KUKANKIROKURYAKU and
        /// IsAdvancing, keep whatever they held before, so a reused instance can mix new row data
        /// with older values in those fields.
        /// </summary>
        public void SetData(SQL_SEL0631Unit unit)
        {
            _lapid = unit.LAPID;
            _lane = unit.LANE;
            _kyogisyano = unit.KYOGISYANO;
            _teamno = unit.TEAMNO;
            _teammei = unit.TEAMMEI;
            _teamkana = unit.TEAMKANA;
            _kyogisyamei = unit.KYOGISYAMEI;
            _kyogisyakana = unit.KYOGISYAKANA;
            _number1 = unit.NUMBER1;
            _number2 = unit.NUMBER2;
            _seibetuno = unit.SEIBETU;
            _seinen = unit.SEINEN;
            _gakunen = unit.GAKUNEN;
            _syozokumei = unit.SYOZOKUMEI;
            _syozokutimei = unit.SYOZOKUTIMEI;
            _kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            // Sentinel time columns become 0 here too, the same as in the constructors.
            _starttime = unit.NOWSTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NOWSTARTTIME;
            _tukatime = unit.NOWRECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NOWRECORD;
            _prestarttime = unit.PRESTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.PRESTARTTIME;
            _pretukatime = unit.PRERECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.PRERECORD;
            _nextstarttime = unit.NEXTSTARTTIME == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NEXTSTARTTIME;
            _nexttukatime = unit.NEXTRECORD == new decimal(-1, -1, -1, true, 0) ? 0 : unit.NEXTRECORD;
            // If any parse below throws, the fields assigned above it have already been
            // overwritten, so the instance is left holding part of the new row and part of the old
            // data.
            _tukajyuni = string.IsNullOrEmpty(unit.NOWORDER) ? 0 : Convert.ToInt32(unit.NOWORDER);
            // Empty or null rank strings give 0; otherwise the string must parse as an int.
            _kukanjyuni = string.IsNullOrEmpty(unit.NOWSECTIONORDER) ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER);
            // Uses NOWREALORDER, not NOWRECORDORDER as the SQL_SEL0630Unit constructor does.
            _tukakirokujyuni = string.IsNullOrEmpty(unit.NOWREALORDER) ? 0 : Convert.ToInt32(unit.NOWREALORDER);
            _comment = string.IsNullOrEmpty(unit.NOWCOMMENT) ? "" : unit.NOWCOMMENT;

            _openflg = unit.OPENFLG;
            _syukketu = unit.SYUKKETU;

            // Clears any Difference set before the reload, so it must be set again after each
            // SetData call.
            _difference = 0;
        }
    }
}
