// Part of the missing UtilityEfml library: the programme-organisation report classes under the
// names the pages use. Those that part 051 holds (MiteVio.DRADEBEX.Services.PrintUtility.
// ProgramOrganization) are reused as they are; C050202, C050402 and C050701, which stand nowhere,
// are written from their callers (003 CM01700) after 051's C050201 / C050401.
using System;
using System.Data;

using Po = MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization;

namespace MiteVio.DRADEBEX.UtilityEfml.ProgramOrganization
{
    /// <summary>番組編成（V）</summary>
    public class C050201 : Po.C050201
    {
        /// <summary>
        /// Kept on this subclass only; BIKO_SORT_STR has no getter, so the value cannot be read
        /// back through the public members.
        /// </summary>
        private string ValueBikoSortStr;
        /// <summary>備考コメントの並び順</summary>
        public string BIKO_SORT_STR { set { ValueBikoSortStr = value; } }
    }

    /// <summary>番組編成（R）</summary>
    public class C050202 : BaseInfo
    {
        private string ValueBikoSortStr;

        /// <summary>
        /// Gives the base class the log label, the function ID and this report's Cyohyo ID, so no
        /// setter call is needed for them.
        /// </summary>
        public C050202()
        {
            // A tab separates the bracketed report number and group name from the report title
            // inside the log label.
            LogTitle = "[050202番組編成\t番組編成（R）]";
            // C050402 and C050701 use this same function ID; they differ from this class only in
            // the report ID and the log label.
            ValueKinoID = KinoItem.ProgramOrganization;
            ValueCyohyoID = Cyohyo.C050202;
        }
        /// <summary>
        /// Each of these write-only setters copies its value into an inherited BaseInfo field. Any
        /// reading of these values happens on the BaseInfo side.
        /// </summary>
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        /// <summary>前回のラウンドNo</summary>
        public int ROUNDNO_BEFORE { set { ValueRoundNoBefore = value; } }
        /// <summary>
        /// The Japanese-named flags map onto differently named fields: KAITEI goes to ValueKaitei
        /// and SAIHAKKOU goes to ValueRePrint.
        /// </summary>
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        /// <summary>開始レーン</summary>
        public int KaisiLane { set { ValueKaisiLane = value; } }
        /// <summary>レーン数</summary>
        public int LaneSu { set { ValueLaneSu = value; } }
        /// <summary>
        /// Stores the DataSet reference as it is, so later changes made to that DataSet by the
        /// caller are visible through ValueDataSet.
        /// </summary>
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>備考コメントの並び順</summary>
        public string BIKO_SORT_STR { set { ValueBikoSortStr = value; } }
    }

    /// <summary>番組編成（W）</summary>
    public class C050301 : Po.C050301 { }

    /// <summary>番組編成（H）</summary>
    public class C050303 : Po.C050303 { }

    /// <summary>トラック順位表</summary>
    public class C050401 : Po.C050401
    {
        /// <summary>
        /// Like C050201, this class adds only a write-only sort string on top of the reused base
        /// report class.
        /// </summary>
        private string ValueBikoSortStr;
        /// <summary>備考コメントの並び順</summary>
        public string BIKO_SORT_STR { set { ValueBikoSortStr = value; } }
    }

    /// <summary>グループ構成表</summary>
    public class C050402 : BaseInfo
    {
        /// <summary>
        /// Holds the sort string set through BIKO_SORT_STR; nothing in this class reads it back.
        /// </summary>
        private string ValueBikoSortStr;

        /// <summary>
        /// Has the same setters as C050202; only the Cyohyo ID and the log label set here differ.
        /// </summary>
        public C050402()
        {
            LogTitle = "[050402番組編成\tグループ構成表]";
            ValueKinoID = KinoItem.ProgramOrganization;
            ValueCyohyoID = Cyohyo.C050402;
        }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        /// <summary>前回のラウンドNo</summary>
        public int ROUNDNO_BEFORE { set { ValueRoundNoBefore = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        /// <summary>開始レーン</summary>
        public int KaisiLane { set { ValueKaisiLane = value; } }
        /// <summary>レーン数</summary>
        public int LaneSu { set { ValueLaneSu = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>備考コメントの並び順</summary>
        public string BIKO_SORT_STR { set { ValueBikoSortStr = value; } }
    }

    /// <summary>番組編成（Ａ）</summary>
    public class C050501 : Po.C050501 { }

    /// <summary>番組編成（J）</summary>
    public class C050503 : Po.C050503 { }

    /// <summary>所属分散チェック</summary>
    public class C050701 : BaseInfo
    {
        /// <summary>
        /// These are two independent flags, one for spreading by 所属 and one for spreading by 所属地;
        /// setting one leaves the other unchanged.
        /// </summary>
        private bool ValueSyozokuFlg;
        private bool ValueSyozokutiFlg;

        public C050701()
        {
            // The log label follows the same bracketed, tab-separated form as the other report
            // classes.
            LogTitle = "[050701番組編成\t所属分散チェック]";
            ValueKinoID = KinoItem.ProgramOrganization;
            ValueCyohyoID = Cyohyo.C050701;
        }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        /// <summary>
        /// The previous-round setter below is named PREROUNDNO, but it writes the same
        /// ValueRoundNoBefore field that ROUNDNO_BEFORE writes in C050202 and C050402.
        /// </summary>
        public int ROUNDNO { set { ValueRoundNO = value; } }
        /// <summary>前回のラウンドNo</summary>
        public int PREROUNDNO { set { ValueRoundNoBefore = value; } }
        /// <summary>所属で分散</summary>
        public bool SYOZOKUFLG { set { ValueSyozokuFlg = value; } }
        /// <summary>所属地で分散</summary>
        public bool SYOZOKUTIFLG { set { ValueSyozokutiFlg = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
    }
}
