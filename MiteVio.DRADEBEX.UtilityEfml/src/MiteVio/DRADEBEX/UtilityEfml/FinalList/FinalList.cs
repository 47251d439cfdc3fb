// Report classes (print conditions handed to MakeExcelIFClass) of the page MN01500 決勝一覧, which stand
// nowhere: written from their caller (064 MN01500.cs ExecuteFinalList / ExecuteNewKirokuList) after 051's
// siblings. 051's MakeExcelIFClass accepts C150201 and C150301 and prints nothing.
namespace MiteVio.DRADEBEX.UtilityEfml.FinalList
{
    /// <summary>決勝一覧</summary>
    public class C150201 : BaseInfo
    {
        public C150201() { LogTitle = "[C150201]"; ValueKinoID = KinoItem.FinalList; ValueCyohyoID = Cyohyo.C150201; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        /// <summary>並び順 (-1:対校得点)</summary>
        public int SORT_KIND { get; set; }
        public int SEIBETU_FLG { get; set; }
        public int SYUBETUNO { get; set; }
        public string SYUBETUMEI { get; set; }
        public int KYOGIKAICODE { get; set; }
        public string TAIKAIMEI { get; set; }
        public string ExcelOutputSavePath { get; set; }
    }

    /// <summary>新・タイ記録一覧</summary>
    public class C150301 : BaseInfo
    {
        public C150301() { LogTitle = "[C150301]"; ValueKinoID = KinoItem.FinalList; ValueCyohyoID = Cyohyo.C150301; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public bool PBSBOUTPUT_FLG { get; set; }
        public int SYUBETUNO { get; set; }
        public string SYUBETUMEI { get; set; }
        public string TAIKAIMEI { get; set; }
        public int KYOGIKAICODE { get; set; }
        public string ExcelOutputSavePath { get; set; }
    }
}
