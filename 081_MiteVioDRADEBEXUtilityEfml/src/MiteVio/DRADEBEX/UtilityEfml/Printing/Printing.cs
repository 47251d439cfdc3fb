// Part of the missing UtilityEfml library: the printing report classes under the names the pages
// use. None of them stands in part 051; they are written from their callers (059 MN00600.cs,
// HtmlOutputStateMonitor.cs, 078 MainForm.cs) after 051's BaseExcelInfo. 051's enum Cyohyo holds
// C06Calendar / C06Competition only: the C0624xx / C0625xx lists are mapped onto C06Competition.
using System;
using System.Data;

namespace MiteVio.DRADEBEX.UtilityEfml.Printing
{
    /// <summary>
    /// 印刷画面（カレンダー別・競技別）の帳票パラメータ
    /// ResultSet の各行 (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, [KUMINO, LAPNO,] PRINTTYPE) を出力します。
    /// </summary>
    public class C06Parameter : BaseInfo
    {
        private string ValueExcelOutputSavePath;
        private int ValueKirokuTani;
        private int ValueMixedTotaleFlg;
        private bool ValueTukaInfoNonDispFlg;
        private bool ValuePrintObserverFlg;

        public C06Parameter(PrintingForm form)
        {
            PrintingFormFLG = form;
            ValueKinoID = KinoItem.Printing;
            if (form == PrintingForm.Calendar)
            {
                LogTitle = "[060101印刷\tカレンダー別一覧]";
                ValueCyohyoID = Cyohyo.C06Calendar;
            }
            else
            {
                LogTitle = "[060102印刷\t競技別一覧]";
                ValueCyohyoID = Cyohyo.C06Competition;
            }
        }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>係員がExcel出力する時の保存先</summary>
        public string ExcelOutputSavePath { set { ValueExcelOutputSavePath = value; } }
        /// <summary>記録項目単位 (0：個人単位 1：チーム単位)</summary>
        public int KirokuTani { set { ValueKirokuTani = value; } }
        /// <summary>混成集計表示フラグ (0：出力しない 1：プログラム 2：リザルト 3：リザルト英語)</summary>
        public int MixedTotaleFlg { set { ValueMixedTotaleFlg = value; } }
        public bool Kaitei { set { ValueKaitei = value; } }
        public bool RePrint { set { ValueRePrint = value; } }
        /// <summary>追加情報非表示フラグ</summary>
        public bool TukaInfoNonDispFlg { set { ValueTukaInfoNonDispFlg = value; } }
        /// <summary>印刷監視からの出力</summary>
        public bool PrintObserverFlg { set { ValuePrintObserverFlg = value; } }
    }

    /// <summary>
    /// 印刷画面（所属別・レーン侵害等）の帳票の共通項目
    /// </summary>
    public abstract class PrintingListInfo : BaseInfo
    {
        protected PrintingListInfo(string logTitle)
        {
            LogTitle = logTitle;
            ValueKinoID = KinoItem.Printing;
            ValueCyohyoID = Cyohyo.C06Competition;
            PrintingFormFLG = PrintingForm.Competition;
        }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
    }

    /// <summary>所属別一覧 (ResultSet: SYOZOKUNO)</summary>
    public class C062401 : PrintingListInfo
    {
        public C062401() : base("[062401印刷\t所属別一覧]") { }
        public DataSet ResultSet { set { ValueDataSet = value; } }
    }

    /// <summary>個人所属地別一覧 (ResultSet: SYOZOKUTINO)</summary>
    public class C062402 : PrintingListInfo
    {
        public C062402() : base("[062402印刷\t個人所属地別一覧]") { }
        public DataSet ResultSet { set { ValueDataSet = value; } }
    }

    /// <summary>レーン侵害対象選手一覧</summary>
    public class C062501 : PrintingListInfo
    {
        public C062501() : base("[062501印刷\tレーン侵害対象選手一覧]") { }
    }

    /// <summary>YC対象一覧</summary>
    public class C062502 : PrintingListInfo
    {
        public C062502() : base("[062502印刷\tYC対象一覧]") { }
    }

    /// <summary>P対象選手一覧</summary>
    public class C062503 : PrintingListInfo
    {
        public C062503() : base("[062503印刷\tP対象選手一覧]") { }
    }
}
