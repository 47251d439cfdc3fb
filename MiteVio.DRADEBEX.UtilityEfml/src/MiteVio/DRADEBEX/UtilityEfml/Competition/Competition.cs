// Report classes (print conditions handed to MakeExcelIFClass) of the page MN00400 (競技管理), written
// from their callers (057 MN00400). MakeExcelIFClass accepts the competition
// report IDs and prints nothing, so each class holds only the members the page sets.
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.UtilityEfml.Competition
{
    /// <summary>大会詳細情報一覧</summary>
    public class C040101 : BaseInfo
    {
        /// <summary>
        /// Each class sets its log title, function kind and report ID in its constructor. The
        /// write-only setters forward page values into BaseInfo fields, so TaikaiNO, TaikaiNo and
        /// TAIKAINO all land in ValueTAIKAINO despite their spelling.
        /// </summary>
        public C040101() { LogTitle = "[040101競技管理\t大会詳細情報一覧]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040101; }
        public int TaikaiNO { set { ValueTAIKAINO = value; } }
    }

    /// <summary>競技詳細情報一覧</summary>
    public class C040201 : BaseInfo
    {
        public C040201() { LogTitle = "[040201競技管理\t競技詳細情報一覧]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040201; }
        public int TaikaiNo { set { ValueTAIKAINO = value; } }
    }

    /// <summary>ラウンド詳細情報一覧</summary>
    public class C040202 : BaseInfo
    {
        public C040202() { LogTitle = "[040202競技管理\tラウンド詳細情報一覧]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040202; }
        public int TaikaiNo { set { ValueTAIKAINO = value; } }
    }

    /// <summary>副詳細情報一覧</summary>
    public class C040301 : BaseInfo
    {
        public C040301() { LogTitle = "[040301競技管理\t副詳細情報一覧]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040301; }
        public int TaikaiNo { set { ValueTAIKAINO = value; } }
    }

    /// <summary>種目記録詳細情報一覧</summary>
    public class C040401 : BaseInfo
    {
        public C040401() { LogTitle = "[040401競技管理\t種目記録詳細情報一覧]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040401; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        /// <summary>
        /// SYOZOKU is forwarded to ValueSYOZOKU alongside the meet number.
        /// </summary>
        public int SYOZOKU { set { ValueSYOZOKU = value; } }
    }

    /// <summary>種目競技者詳細情報一覧</summary>
    public class C040402 : BaseInfo
    {
        public C040402() { LogTitle = "[040402競技管理\t種目競技者詳細情報一覧]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040402; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        /// <summary>
        /// KYOGINO_LIST is an auto-property kept on this class, not forwarded to BaseInfo, and
        /// stays null until the caller assigns a list.
        /// </summary>
        public List<int> KYOGINO_LIST { get; set; }
    }

    /// <summary>種目規格詳細情報一覧</summary>
    public class C040403 : BaseInfo
    {
        public C040403() { LogTitle = "[040403競技管理\t種目規格詳細情報一覧]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040403; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        /// <summary>
        /// ResultSet is write-only and forwards the page's DataSet to ValueDataSet.
        /// </summary>
        public DataSet ResultSet { set { ValueDataSet = value; } }
    }

    /// <summary>混成種目得点表</summary>
    public class C040501 : BaseInfo
    {
        public C040501() { LogTitle = "[040501競技管理\t混成種目得点表]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040501; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int SYOZOKU { set { ValueSYOZOKU = value; } }
    }

    /// <summary>競歩種目非計測条件</summary>
    public class C040502 : BaseInfo
    {
        public C040502() { LogTitle = "[040502競技管理\t競歩種目非計測条件]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040502; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        /// <summary>
        /// KYOGINO is forwarded to ValueKYOGINO together with the meet number.
        /// </summary>
        public int KYOGINO { set { ValueKYOGINO = value; } }
    }

    /// <summary>項目別競技者名簿</summary>
    public class C040601 : BaseInfo
    {
        public C040601() { LogTitle = "[040601競技管理\t項目別競技者名簿]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040601; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
    }

    /// <summary>都道府県別出場者一覧</summary>
    public class C040602 : BaseInfo
    {
        public C040602() { LogTitle = "[040602競技管理\t都道府県別出場者一覧]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040602; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        /// <summary>
        /// Apart from the meet number, these members are readable auto-properties held on this
        /// class; nothing here copies them into BaseInfo.
        /// </summary>
        public int SYUBETUNO { get; set; }
        public string SYUBETUMEI { get; set; }
        public string TAIKAIMEI { get; set; }
        public int KYOGIKAICODE { get; set; }
        public string ExcelOutputSavePath { get; set; }
    }

    /// <summary>簡易データ入出力</summary>
    public class C040901 : BaseInfo
    {
        public C040901() { LogTitle = "[040901競技管理\t簡易データ入出力]"; ValueKinoID = KinoItem.Competition; ValueCyohyoID = Cyohyo.C040901; }
        public int TaikaiNO { set { ValueTAIKAINO = value; } }
        /// <summary>
        /// The file name and save path are plain auto-properties with no checks here.
        /// </summary>
        public string AllProgramResultFileName { get; set; }
        public string AllProgramResultSavePath { get; set; }
        /// <summary>1:入力 2:出力</summary>
        public int KaniDataShoriKB { get; set; }
    }
}
