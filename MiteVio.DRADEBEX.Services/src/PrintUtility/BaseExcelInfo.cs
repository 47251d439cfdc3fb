/*
 * Holds the parameters a caller sets before a report is produced (competition, round, group,
 * revision flags, output mode, dataset, lane range, HTML target), together with enums naming
 * reports, function IDs and output modes. Derived classes such as C160202 fix the function and
 * report IDs in their constructors and expose write-only setters for these protected fields.
 * WriteLog turns the current state into one trace message whose sections depend on ValueKinoID,
 * and ParamSet copies the state between instances. The remaining helpers build template paths,
 * round titles, competitor numbers and revision stamps from their arguments or these fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;

namespace MiteVio.DRADEBEX.Services.PrintUtility
{
    public class BaseExcelInfo
    {
        protected int LaneMax = 10;    //１試合あたり10レーン パラリンピック考慮

        /// <summary>
        /// 帳票プログラムコードの列挙型
        /// </summary>
        protected internal enum Cyohyo
        {
            /// <summary>
            /// Members carry no explicit values, so each one's number is its position: C020101 is 0
            /// and C020102 is 1. Inserting or reordering a member renumbers every member after it.
            /// </summary>
            C020101,
            C020102,
            C020103,
            C020104,
            C020201,
            C020301,
            C020401,
            C040101,
            C040201,
            C040202,
            C040301,
            C040401,
            C040402,
            C040403,
            C040501,
            C040502,
            C040503,
            C050101,
            C050201,
            C050202,
            C050301,
            C050303,
            C050401,
            C050402,
            C050501,
            C050503,
            C050701,
            C080101,
            C080102,
            C080103,
            C090101,
            C090102,
            C090111,
            C090112,
            C090201,
            C090202,
            C090301,
            C090302,
            C090305,
            C090401,
            C090402,
            C090405,
            C090403,
            C090404,
            C090501,
            C090502,
            C090503,
            C090504,
            C090511,
            C090601,
            C090602,
            C090701,
            C090702,
            C090703,
            C06Calendar,
            C06Competition,
            C100101,
            C110101,
            C120101,
            C130101,
            C130102,
            C140101,
            C140102,
            C140103,
            C150201,
            C150301,
            C160101,
            C160102,
            C160103,
            C160201,
            C160202,
            C160203,            
            /// <summary>
            /// These follow C160203 and so take the next numbers after it, whatever their codes
            /// suggest.
            /// </summary>
            C040601,
            C040602,
            C040901,
            C020501,
            C020601,
            C020701,
        }

        /// <summary>
        ///初期値のTOP8項目の列挙型
        /// </summary>
        public enum Ini_Top8
        {
            Nashi = 0
           ,
            Best3Kaime = 1
            ,
            /// <summary>
            /// Disable and Enable below are aliases of 0 and 1, so Enable means the Best3Kaime
            /// setting; Best5Kaime (2) has no alias.
            /// </summary>
            Best5Kaime = 2,
            // 画面の呼び名 (TOP8 なし / あり)
            Disable = Nashi, Enable = Best3Kaime
        }

        /// <summary>
        /// 帳票用機能IDの列挙型
        /// </summary>
        protected internal enum KinoItem
        {
            /// <summary>
            /// Values are explicit and not contiguous (there is no 1, 3 or 7). A field of this type
            /// starts at None until a constructor sets it, and WriteLog picks its blocks by
            /// comparing against Master, Competition, ProgramOrganization, Printing and
            /// ResultRegistration.
            /// </summary>
            None = 0,
            Master = 2,
            Competition = 4,
            ProgramOrganization = 5,
            Printing = 6,
            RollCall = 8,
            ResultRegistration = 9,
            Anemometry = 10,
            Condition = 11,
            MixedTotal = 12,
            TimeraceTotal = 13,
            OppositionTotal = 14,
            FinalList = 15,
            RoadSyukei = 16,
            
        }

        public enum PrintingForm
        {
            /// <summary>
            /// Calendar is 0, so an unassigned PrintingFormFLG reads as Calendar; every alias on
            /// the next line is 1, Competition.
            /// </summary>
            Calendar = 0,
            Competition = 1,
            // 画面ごとの呼び名 (059 MN00600 / HtmlOutputStateMonitor, 078 MainForm)
            KIROKU_YOUSI = Competition, nihon = Competition, Form2 = Competition
        }

        /// <summary>
        /// ソートIDの列挙型
        /// </summary>
        protected internal enum SortID
        {
            /// <summary>
            /// Normal is 0, the value ValueSortID keeps unless it is changed.
            /// </summary>
            Normal,
            C060702,
            C061503,
            C061603,
            C061604,
            C090601,
            C090602,
            C090701,
            C090702,
            C090703
        }

        public enum prFlgItem
        {
            /// <summary>
            /// Only 0 to 3 have a name of their own. Every other name below is an alias of one of
            /// them, except 簡易データ入力 (4) and 簡易データ出力 (5), which WriteLog logs as その他.
            /// </summary>
            ExcelVisible = 0,
            ExtraData = 1,
            /// <summary>
            /// 画面の「印刷」: 表示せずに既定のプリンターへ印刷します。
            /// </summary>
            Print = 2,
            /// <summary>
            /// 画面からの印刷監視 (記録確定後の自動印刷): 表示せずに既定のプリンターへ印刷します。
            /// </summary>
            PrintWatch = 3,
            // 画面ごとの呼び名 (Excel ボタン / 印刷ボタン / 印刷監視)
            No = ExcelVisible, prNone = ExcelVisible, Excel = ExcelVisible, prFlgPrint = ExcelVisible, PreView = ExcelVisible,
            /// <summary>
            /// Aliases compare equal to their base value, so prFlgItem.Yes == prFlgItem.Print is
            /// true. Enum.ToString on a shared value may return any of its names, so compare and
            /// log by number rather than by name.
            /// </summary>
            prFlgItemNo = ExcelVisible, IS_EXCEL = ExcelVisible, None = ExcelVisible,
            Yes = Print, KOSEI = Print, PrintExcel = Print, prFlgPreview = Print, Preview = Print,
            prFlgItemNoP = Print, Receive = Print, IS_BROWS = Print,
            WithoutExcel = PrintWatch, prFlgView = PrintWatch, prFlgItemPP = PrintWatch, Watch = PrintWatch, IS_WATCH = PrintWatch,
            print_no = ExcelVisible, EXCEL = ExcelVisible, AS_EXCEL = ExcelVisible, ExcelOPEN = ExcelVisible, FLAG_OFF = ExcelVisible,
            print = Print, PRINT = Print, AS_PREVIEW = Print, FLAG_ON = Print,
            PRINT_UKET = PrintWatch, printHTML = PrintWatch, prSCORE = PrintWatch, ON = PrintWatch,
            // 競技管理 (MN00400) の呼び名: EXCEL印刷 / EXCEL起動 / 簡易データ入力・出力
            excel = ExcelVisible, 簡易印刷 = ExcelVisible, 簡易データ入力 = 4, 簡易データ出力 = 5,
            // 059 MN00600 (EXCEL起動 / EXCEL印刷 / HTML出力), 078 MainForm (印刷監視 / プレビュー)
            ExcelOnly = ExcelVisible, Both = Print, OnHtml = ExtraData, PrMode = PrintWatch, PrvMode = ExcelVisible
        }

        #region 共通

        /// <summary>
        /// First line of the WriteLog message; derived constructors set it, for example to a
        /// tab-separated code, function and report name.
        /// </summary>
        protected string LogTitle;               //ログに表示させるタイトル

        /// <summary>
        /// Decides which blocks WriteLog adds; ParamSet copies it, so after ParamSet it follows the
        /// source object.
        /// </summary>
        protected KinoItem ValueKinoID;          //機能名

        protected int ValueTAIKAINO;             //大会No

        protected int ValueCATEGORYNO;           //カテゴリNo

        protected int ValueKYOGINO;              //競技No

        protected int ValueSYOZOKU;              //所属No

        protected int ValueSubNo;                //サブNo

        protected int ValueRoundNO;              //ラウンドNo

        /// <summary>
        /// When both ValueKaitei and ValueRePrint are false, WriteLog logs 改訂再発行なし and PrintStamp
        /// adds nothing.
        /// </summary>
        protected bool ValueKaitei;              //改訂

        protected bool ValueRePrint;             //再発行

        /// <summary>
        /// A reference shared with the caller and, after ParamSet, with the source object. WriteLog
        /// lists its tables and dumps every row only for Printing.
        /// </summary>
        protected DataSet ValueDataSet;          //データセット

        #endregion 共通

        #region The parameters that should be made to use between UC and Wrapper class of each calendar or print.

        protected Cyohyo ValueCyohyoID;               //帳票名

        /// <summary>
        /// Starts as ExcelVisible (0) and is changed through prflg. WriteLog names only
        /// ExcelVisible and ExtraData, so Print and PrintWatch are logged as その他.
        /// </summary>
        protected prFlgItem ValueOutputFlg = prFlgItem.ExcelVisible;         //出力フラグ(0:印刷、1:直間印刷)

        /// <summary>
        /// Logged only when ValueKinoID is Master, followed by (昇順) or (降順) depending on
        /// ValueOrderByAsc.
        /// </summary>
        protected string ValueOrderByField;      //並び替えフィールド名  

        protected bool ValueOrderByAsc = true;        //並び替え区分　trueを昇順、falseを降順

        protected int ValueRoundNoBefore;        //前回のラウンドNo

        /// <summary>
        /// Kept as a string and logged as is, for ProgramOrganization only.
        /// </summary>
        protected string ValueHIDUKE; //日付（G_KYOGI_SINKO.HIDUKEをStringで）

        protected int ValueKumiNo;               //組N0

        /// <summary>
        /// Uses the same numbering as SortSigi (1) and SortJyuni (2); WriteLog prints any other
        /// value as その他[n].
        /// </summary>
        protected int ValueSortFlg = 2; //{1,2}={"1.試技順","2.順位順"};

        /// <summary>
        /// WriteLog logs the lap number for Printing and ResultRegistration, and ValueLapID for
        /// ResultRegistration only.
        /// </summary>
        protected int ValueLapNo;                //試技No・ラップNO

        protected int ValueLapID;                //ラップID

        /// <summary>
        /// Starts as Nashi (0); WriteLog logs it only for ResultRegistration.
        /// </summary>
        protected Ini_Top8 ValueTop8;            //初期値のTOP8項目

        /// <summary>
        /// Read only by WriteLog for Printing: 1 to 5 map to the five list names, and any other
        /// number is logged as その他(n).
        /// </summary>
        protected int ValuePrintType;
        #endregion The parameters that should be made to use between UC and Wrapper class of each calendar or print.

        #region Calendard_No20_2101

        /// <summary>
        /// int.MinValue here and in ValueLaneSu marks a lane range that was not set; WriteLog
        /// prints such a value as -2147483648.
        /// </summary>
        protected int ValueKaisiLane = int.MinValue; //開始レーン

        protected int ValueLaneSu = int.MinValue;//レーン数

        #endregion Calendar

        #region HTMLParameter

        protected string ValueHtmlOutputPath;

        protected string ValueHtmlName;

        #endregion HTMLParameter
        protected string ValueCyohyoBackUpName;

        protected Dictionary<string, int> ValuePrinterNames;
        

        /// <summary>
        /// Created in the constructor; WriteLog passes each cell value through its TO_Char when
        /// dumping Printing rows.
        /// </summary>
        internal MyParse MyParse;

        protected SortID ValueSortID = SortID.Normal;            //ソートID

        /// <summary>
        /// No member here assigns it and ParamSet does not copy it, so it stays Calendar unless a
        /// derived class sets it.
        /// </summary>
        protected PrintingForm PrintingFormFLG;//印刷画面のフラグ

        #region Parametersに対して参照渡しする場合に使う解決策

        /// <summary>
        /// Copies Param's field values into this object one by one. The DataSet and Dictionary
        /// fields end up referring to the same objects as Param's, so changes to those objects show
        /// in both. LogTitle, MyParse, ValueSortID and PrintingFormFLG are not copied, so after a
        /// call WriteLog prints this object's title over Param's function ID and parameters.
        /// </summary>
        internal void ParamSet(BaseExcelInfo Param)
        {
            ValueKinoID = Param.ValueKinoID;
            ValueCyohyoID = Param.ValueCyohyoID;
            ValueOutputFlg = Param.ValueOutputFlg;
            ValueOrderByField = Param.ValueOrderByField;
            ValueOrderByAsc = Param.ValueOrderByAsc;
            ValueTAIKAINO = Param.ValueTAIKAINO;
            ValueCATEGORYNO = Param.ValueCATEGORYNO;
            ValueKYOGINO = Param.ValueKYOGINO;
            ValueSubNo = Param.ValueSubNo;
            ValueRoundNO = Param.ValueRoundNO;
            ValueKumiNo = Param.ValueKumiNo;
            ValueRoundNoBefore = Param.ValueRoundNoBefore;
            ValueKaitei = Param.ValueKaitei;
            ValueRePrint = Param.ValueRePrint;
            ValueSYOZOKU = Param.ValueSYOZOKU;
            ValueDataSet = Param.ValueDataSet;
            ValueHIDUKE = Param.ValueHIDUKE;
            ValueSortFlg = Param.ValueSortFlg;
            ValueLapNo = Param.ValueLapNo;
            ValueLapID = Param.ValueLapID;
            ValueTop8 = Param.ValueTop8;
            ValueKaisiLane = Param.ValueKaisiLane;
            ValueLaneSu = Param.ValueLaneSu;
            ValuePrintType = Param.ValuePrintType;
            ValueHtmlOutputPath = Param.ValueHtmlOutputPath;
            ValueHtmlName = Param.ValueHtmlName;
            ValueCyohyoBackUpName = Param.ValueCyohyoBackUpName;
            ValuePrinterNames = Param.ValuePrinterNames;
        }

        #endregion Parametersに対して参照渡しする場合に使う解決策

        /// <summary>
        /// Write-only; the value is what WriteLog reports as 出力形式.
        /// </summary>
        public prFlgItem prflg
        {
            set 
            {
                this.ValueOutputFlg = value;
            }
        }

        /// <summary>
        /// HTML出力先を設定
        /// </summary>
        public string HtmlOutputPath
        {
            set 
            {
                this.ValueHtmlOutputPath = value;
            }
        }

        internal KinoItem GetKinoID
        {
            get 
            { 
                return ValueKinoID; 
            }
        }

        internal Cyohyo GetCyohyoID
        {
            get
            {
                return ValueCyohyoID;
            }
        }

        /// <summary>
        /// Repeats the field-initializer defaults and creates MyParse. A derived constructor such
        /// as C160202's runs after this and sets LogTitle, ValueKinoID and ValueCyohyoID.
        /// </summary>
        public BaseExcelInfo()
        {
            ValueOrderByAsc = true;
            ValueSubNo = 0;
            ValueKaitei = false;
            ValueRePrint = false;
            ValueSortFlg = 2;
            ValueKaisiLane = int.MinValue;
            ValueLaneSu = int.MinValue;
            MyParse = new MyParse();
            ValueSortID = SortID.Normal;
        }

        /// <summary>
        /// Builds one multi-line text from LogTitle and the fields, then sends it with
        /// LogSender.SendTraceLog as an information trace. Which blocks appear depends on
        /// ValueKinoID. For example, a RoadSyukei object gets the output mode, the five numbers and
        /// the print setting, plus the layout of each table without rows when a DataSet is set.
        /// </summary>
        internal void WriteLog()
        {
            try
            {
                string Text = string.Empty;

                Text = LogTitle;

                Text += "\r\n出力形式：";

                switch (ValueOutputFlg)
                {
                    case prFlgItem.ExcelVisible:
                        Text += "Excel 表示";
                        break;
                    case prFlgItem.ExtraData:
                        Text += "印刷監視";
                        break;
                    default:
                        Text += "その他";
                        break;
                }

                // Printing objects skip these keys; every other function ID, None included, logs
                // them.
                if (ValueKinoID != KinoItem.Printing)
                {
                    Text += "\r\n大会NO    ：" + ValueTAIKAINO;
                    Text += "\r\n競技NO    ：" + ValueKYOGINO;
                    Text += "\r\nサブNO    ：" + ValueSubNo;
                    Text += "\r\nラウンドNO：" + ValueRoundNO;
                    Text += "\r\n組NO      ：" + ValueKumiNo;
                }

                if (ValueKinoID == KinoItem.Master)
                {
                    Text += "\r\n並び替えフィールド名：" + ValueOrderByField;
                    if (ValueOrderByAsc == true)
                    {
                        Text += "(昇順)";
                    }
                    else 
                    {
                        Text += "(降順)";
                    }
                }

                if (ValueKinoID == KinoItem.Competition)
                {
                    Text += "\r\n所属NO：" + this.ValueSYOZOKU;
                }

                if (ValueKinoID == KinoItem.ProgramOrganization)
                {
                    Text += "\r\n日程表の日付：" + this.ValueHIDUKE;
                    Text += "\r\n前回のラウンドNO：" + this.ValueRoundNoBefore;
                    Text += "\r\n開始レーン：" + this.ValueKaisiLane;
                    Text += "\r\nレーン数：" + this.ValueLaneSu;
                }
                
                Text += "\r\n印刷設定：";
                if (!ValueKaitei && !ValueRePrint)
                {
                    Text += "改訂再発行なし";
                }
                else
                {
                    // PrintStamp on an empty string yields ［改訂］, ［再印刷］ or ［改訂］［再印刷］, depending on
                    // which flags are set.
                    Text += this.PrintStamp(string.Empty);
                }

                if (ValueKinoID == KinoItem.Printing)
                {
                    Text += "\r\n帳票種別のマッピング：";
                    switch (this.ValuePrintType)
                    {
                        case 1:
                            Text += "1.プログラムリスト";
                            break;
                        case 2:
                            Text += "2.リザルトリスト";
                            break;
                        case 3:
                            Text += "3.ロールコールリスト";
                            break;
                        case 4:
                            Text += "4.ランキングリスト";
                            break;
                        case 5:
                            Text += "5.記録用紙";
                            break;
                        default:
                            Text += string.Format("その他({0})", ValuePrintType );
                            break;
                    }

                    Text += "\r\n出力画面：";
                    switch (this.PrintingFormFLG)
                    {
                        case PrintingForm.Calendar:
                            Text += "060101_印刷_カレンダー別一覧";
                            break;
                        case PrintingForm.Competition:
                            Text += "060102_印刷_競技別一覧";
                            break;
                        default:
                            Text += "その他";
                            break;
                    }

                    Text += "\r\nデータセット:";
                    // Only the Printing block logs なし for a missing DataSet; the block for other
                    // functions below leaves the section out instead.
                    if (ValueDataSet == null)
                    {
                        Text += "なし";
                    }
                    else 
                    {
                        // A count is written only when there is not exactly one table, e.g.
                        // 3件のテーブル; a single table goes straight to Tables(0).
                        if (ValueDataSet.Tables.Count != 1)
                        {
                            Text += string.Format("{0}件のテーブル", ValueDataSet.Tables.Count);
                        }
                        for (int cnt = 0; cnt < ValueDataSet.Tables.Count; cnt++)
                        {
                            DataTable aDataTable = ValueDataSet.Tables[cnt];

                            Text += string.Format("\r\nTables({0})", cnt) + " " + aDataTable.Rows.Count + "件";
                            Text += "\r\n構成\r\n";
                            foreach (DataColumn Column in aDataTable.Columns)
                            {
                                Text += string.Format("[{0}]" ,Column.ColumnName);
                            }

                            // Each row becomes a parenthesised line with a tab before every cell's
                            // text, so the message grows with every row of every table.
                            foreach (DataRow Row in aDataTable.Rows)
                            {
                                Text += "\r\n(";
                                for (int Cnt2 = 0; Cnt2 < aDataTable.Columns.Count; Cnt2++)
                                {
                                    Text += "\t" + MyParse.TO_Char(Row[Cnt2]);
                                }
                                Text += ")";
                            }
                        }
                    }
                }

                // The lap number is logged for Printing and ResultRegistration, the lap ID for
                // ResultRegistration only.
                if (ValueKinoID == KinoItem.Printing || ValueKinoID == KinoItem.ResultRegistration)
                {
                    Text += "\r\nラップNO：" + ValueLapNo;

                    if (ValueKinoID == KinoItem.ResultRegistration)
                    {
                        Text += "\r\nラップID：" + ValueLapID;
                    }
                }

                if (ValueKinoID == KinoItem.ResultRegistration)
                {
                    Text += "\r\nソート：";
                    switch (this.ValueSortFlg)
                    {
                        case 1:
                            Text += "試技順";
                            break;
                        case 2:
                            Text += "順位順";
                            break;
                        default:
                            Text += "その他[" + ValueSortFlg + "]";
                            break;
                    }

                    Text += "\r\nTop8：";
                    switch (this.ValueTop8)
                    {
                        case Ini_Top8.Nashi:
                            Text += "TOP8無し";
                            break;
                        case Ini_Top8.Best3Kaime:
                            Text += "3回目にTOP8選出あり";
                            break;
                        case Ini_Top8.Best5Kaime:
                            Text += "5回目にTOP8選出あり";
                            break;
                        default:
                            Text += "その他";
                            break;
                    }

                }

                // Non-Printing functions log only each table's row count and column names, and
                // nothing at all when ValueDataSet is null.
                if (ValueKinoID != KinoItem.Printing)
                {
                    if (ValueDataSet != null)
                    {
                        Text += "\r\nデータセット:";
                        if (ValueDataSet.Tables.Count != 1)
                        {
                            Text += string.Format("{0}件のテーブル", ValueDataSet.Tables.Count);
                        }


                        for (int cnt = 0; cnt < ValueDataSet.Tables.Count; cnt++)
                        {
                            DataTable aDataTable = ValueDataSet.Tables[cnt];

                            Text += string.Format("\r\nTables({0})", cnt) + " " + aDataTable.Rows.Count + "件";
                            Text += "\r\n構成\r\n";
                            foreach (DataColumn Column in aDataTable.Columns)
                            {
                                Text += string.Format("[{0}]", Column.ColumnName);
                            }
                        }
                    }
                }

                LogSender.SendTraceLog(TraceType.Infomation, Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// テンプレートファイルパスを取得
        /// </summary>
        /// <param name="FileName">テンプレートファイル名</param>
        /// <returns>フルパスのテンプレートファイルパス</returns>
        protected string GetTempletePath(string FileName)
        {
            ///  帳票種別共通テンプレートファイルパスを取得
            string V_TempletePath = PrivateProFile.PrintCommonTemplate;
            // 未設定 (ReadTempletePath を呼ばない画面からの印刷) はプログラムのテンプレートフォルダ
            if (string.IsNullOrEmpty(V_TempletePath))
            {
                V_TempletePath = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.TemplatesPath;
            }

            // ConnectPath joins folder and name with one separator; for example, C:\Tmpl\ and
            // a.xlsx give C:\Tmpl\a.xlsx on Windows.
            return ConnectPath(V_TempletePath, FileName);
        }
        /// <summary>
        /// 出力ファイルパスを取得
        /// </summary>
        /// <param name="FileName">出力ファイル名</param>
        /// <returns>フルパスの出力ファイルパス</returns>
        protected string GetOutPath(string FileName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Pathと文字列を結合する。
        /// </summary>
        /// <param name="Path1">Path１(末尾に区切り文字"\"が無くても便利に)</param>
        /// <param name="Path2">Path2(先頭に区切り文字"\"が無くても便利に)</param>
        /// <returns></returns>
        private string ConnectPath(string Path1, string Path2)
        {
            // Drops a single trailing backslash from Path1, so C:\T\ becomes C:\T; a second
            // trailing backslash would remain.
            if (Path1.EndsWith(@"\"))
            {
                Path1 = Path1.Remove(Path1.Length - 1);
            }
            // Adds a leading backslash to Path2 unless it already has one, so there is one
            // separator at the join when Path1 ended with at most one. A null Path2 throws here.
            if (!Path2.StartsWith(@"\"))
            {
                Path2 = @"\" + Path2;
            }
            // Backslashes are swapped for the platform separator, so on a system using / the path
            // C:\T\a.xlsx becomes C:/T/a.xlsx; on Windows nothing changes.
            return (Path1 + Path2).Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// ファイルパスを絶対パスに変替する
        /// </summary>
        /// <param name="Path">絶対・相対パスのファイル名</param>
        /// <returns>絶対パス</returns>
        protected string GetFullPath(string Path)
        {
            // Relative paths resolve against the process's current directory, not the template
            // folder; an empty or null path throws.
            return System.IO.Path.GetFullPath(Path);

        }

        /// <summary>
        /// 得点入力のタブ・Excelファイルのタイトル
        /// </summary>
        /// <param name="RoundMei">ラウンド名</param>
        /// <param name="KumiSuu">組数</param>
        /// <param name="Tyakudori">着取り</param>
        /// <param name="Plus">プラス</param>
        /// <param name="KirokuPrint">通過記録</param>
        /// <param name="FinalRound">最終ラウンド</param>
        /// <returns></returns>
        protected string RoundTitle(string RoundMei, int KumiSuu, int Tyakudori, int Plus, string KirokuPrint, bool FinalRound)
        {
            try
            {
                // Builds the title in steps: it turns unset numbers into 0 and adds a space. It
                // then either returns early for a plain round or appends the group count,
                // qualifiers and passing record, in that order.
                if (string.IsNullOrEmpty(RoundMei))
                {
                    RoundMei = string.Empty;
                }
                // int.MinValue is treated as not set and becomes 0 for the group count, qualifier
                // count and plus count.
                if (KumiSuu == int.MinValue)
                {
                    KumiSuu = 0;
                }
                if (Tyakudori == int.MinValue)
                {
                    Tyakudori = 0;
                }
                if (Plus == int.MinValue)
                {
                    Plus = 0;
                }

                // A space always follows the round name, so an otherwise bare title ends with a
                // trailing space.
                RoundMei += " ";

                // This branch handles a plain round with no qualifiers and no passing record. The
                // group count is added only above 1: (予選, 3, 0, 0, "0") gives 予選 3組, while a count
                // of 1 gives 予選 with a trailing space. A null KirokuPrint does not take this
                // branch.
                if (Tyakudori == 0 && Plus == 0 && (KirokuPrint == "0" || KirokuPrint == string.Empty))
                {
                    //1組以上（競技進行完了からの表示を考慮）
                    if (1 < KumiSuu)
                    {
                        RoundMei += KumiSuu.ToString() + "組";
                    }
                    return RoundMei;
                }

                // Here the count is added from 1 upward, so (予選, 1, 2, 0, "") gives 予選 1組2着.
                if (0 < KumiSuu)
                {
                    //通過記録が0または""の場合のみ組数を貼り付ける
                    if ((KirokuPrint == "0") || (KirokuPrint == ""))
                    {
                        RoundMei += KumiSuu.ToString() + "組";
                    }
                }

                // Plus 0 gives n着, otherwise n着＋m even when Tyakudori is 0; for example, Tyakudori
                // 0 and Plus 3 give 0着＋3.
                if ((Tyakudori != 0) || (Plus != 0))
                {
                    if (Plus == 0)
                    {
                        RoundMei += Tyakudori.ToString() + "着";
                    }
                    else
                    {
                        RoundMei += Tyakudori.ToString() + "着＋" + Plus.ToString();
                    }
                }

                // Any non-empty record is appended, "0" included: (予選, 4, 2, 4, "0") ends as 予選
                // 4組2着＋4 通過記録0.
                if (!string.IsNullOrEmpty(KirokuPrint))
                {
                    RoundMei += " 通過記録" + KirokuPrint;
                }
                
                return RoundMei;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得点入力のタブ・Excelファイルのタイトル Ver2（スプリント共派生競技用）
        /// </summary>
        /// <param name="RoundMei">ラウンド名</param>
        /// <param name="TuukaKiroku">通過記録</param>
        /// <param name="FinalRound">最終ラウンド</param>
        /// <returns></returns>
        protected string RoundTitle(string RoundMei, string TuukaKiroku, bool FinalRound)
        {
            try
            {
                if (string.IsNullOrEmpty(RoundMei))
                {
                    RoundMei = string.Empty;
                }

                RoundMei += " ";

                // Only a non-final round with a record gets one. The space added above plus the
                // one in this literal give two spaces: (準決勝, "10.50", false) gives 準決勝  通過記録
                // 10.50, while a final round gives 準決勝 with a trailing space.
                if (!FinalRound && !string.IsNullOrEmpty(TuukaKiroku))
                {
                    RoundMei += " 通過記録 " + TuukaKiroku;
                }

                return RoundMei;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得点入力のタブ・Excelファイルのタイトル Ver3（チームスプリント用）
        /// </summary>
        /// <param name="RoundMei">ラウンド名</param>
        /// <param name="KumiSuu">組数</param>
        /// <param name="KumiNo">組No</param>
        /// <param name="FinalRound">最終ラウンド</param>
        /// <returns></returns>
        protected string RoundTitle(string RoundMei, int KumiSuu, int KumiNo, bool FinalRound)
        {
            try
            {
                if (string.IsNullOrEmpty(RoundMei))
                {
                    RoundMei = string.Empty;
                }
                if (KumiSuu == int.MinValue)
                {
                    KumiSuu = 0;
                }
                if (KumiNo == int.MinValue)
                {
                    KumiNo = 0;
                }

                // A final round with at most one group and a group number of 0 or 1 keeps the name
                // unchanged, without the trailing space the other overloads add. Otherwise the
                // group number, not the count, is appended: (決勝, 2, 1, true) gives 決勝 1組.
                if (FinalRound && 1 >= KumiSuu && 1 >= KumiNo)
                {
                    //何も付け足さない
                    return RoundMei;
                }

                return RoundMei += " " + KumiNo.ToString() + "組";
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 再印刷、改訂のチェックの値によって文字列を付加するかどうか操作します。
        /// </summary>
        /// <param name="Value">印刷の文字列</param>
        protected string PrintStamp(string Value)
        {
            try
            {
                // Marks are appended in a fixed order, revision first, to whatever Value holds. A
                // null Value acts as empty in string concatenation, so null with both flags set
                // gives ［改訂］［再印刷］.
                if (ValueKaitei)
                {
                    Value += "［改訂］";
                }
                if (ValueRePrint)
                {
                    Value += "［再印刷］";
                }
                return Value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 競技者番号に所属NoをConvertして文字列表示_20101108
        /// </summary>
        /// <param name="Number1">競技者番号</param>
        /// <param name="Number2">所属No</param>
        /// <returns></returns>
        protected string Write_KyogisyaNumber(string Number1, int Number2)
        {
            try
            {
                string KyogisyaNumber = string.Empty;

                // The two parts are joined with no separator: ("12", 3) gives 123, and a null or
                // empty number with 3 gives 3. int.MinValue drops the second part, so (null,
                // int.MinValue) gives an empty string.
                if (!string.IsNullOrEmpty(Number1))
                {
                    KyogisyaNumber += Number1;
                }


                if (Number2 != int.MinValue)
                {
                    KyogisyaNumber += Number2.ToString();
                }

                return KyogisyaNumber;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected const int RelayOrderBrankSu = 4;//結果取込み済みのリレーの表彰対応人数
        protected const int KumiSpace = 1;//組と組のスペース
        /// <summary>
        /// These match the values ValueSortFlg holds and WriteLog names: 1 is 試技順 and 2 is 順位順.
        /// </summary>
        public const int SortSigi = 1;//種目
        public const int SortJyuni = 2;//順位

        #region 新紙問題
        private const string START_SHINPAN = "@S@T@A@R@T@";

        /// <summary>
        /// 施設詳細情報からオリジナルの施設詳細情報を返します。
        /// </summary>
        /// <param name="syousai"></param>
        /// <returns></returns>
        public string GetOriginalSyousai(string syousai)
        {
            if (string.IsNullOrEmpty(syousai))
            {
                return string.Empty;
            }

            // Everything from the first START_SHINPAN marker on is dropped: A会場@S@T@A@R@T@xyz
            // gives A会場, and a marker at the very start gives an empty string. Text without the
            // marker is returned unchanged.
            int startIndex = syousai.IndexOf(START_SHINPAN);

            if (startIndex < 0)
            {
                return syousai; //シンパンの記述がないので、そのままオリジナルの施設情報の返します。
            }
            else
            {
                return syousai.Substring(0, startIndex); //そうでなければ分離して返す。
            }
        }

        #endregion 新紙問題
    }
}
