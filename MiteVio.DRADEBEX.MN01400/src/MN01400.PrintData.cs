/*
 * Turns the team-competition standings shown on screen into print data and into CSV text for press
 * output. CreateDataForPrintObj walks every rDGV row and uses the KyogiItem entries in mKyogiHash
 * to fill two tables: one summary row per team, plus one row per team and per event column. The
 * two tables share the SYOZOKUNO key. ExecutePress runs only while press writing is being watched.
 * It builds a file name from the sexes present and the tally method, fetches ranked rows through
 * the Press queries, formats them as comma-separated lines, and hands file name and text to
 * PressRegister.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;


namespace MiteVio.DRADEBEX.MN01400
{
    /// <summary>
    /// MN01400に対する処理を記述します。
    /// </summary>
    public partial class MN01400 : UserControl, IPage, IHostFunctionClient
    {
        #region 構造体
        /// <summary>
        /// 統計抽出用
        /// </summary>
        private struct ResultItem
        {
            public int JYUNI;       // 順位
            public int NO;          // コード	
            public string NAME;     // 名称
            public string TIMEI;    // 学校名
            public int CNT;         // 件数
            public int SORT;        // ソートキー
            public string KANA;     // 名称カナ
        }

        /// <summary>
        /// 構造体用
        /// </summary>
        private struct RowData
        {
            /// <summary>
            /// CreateDataForPrintObj uses this as the SYOZOKUNO key only for the Kojinsyozokuti
            /// method; the Syozoku and Syozokuti methods use Code instead.
            /// </summary>
            internal int SyukeiNo;       // 所属ﾚｺｰﾄﾞ.集計番号
            internal int Code;           // 所属C
            internal string SyozokuMei;  // 所属名
            /// <summary>
            /// Copied to SYOZOKUTIMEI for every tally method, including the ones that blank
            /// SYOZOKUMEI.
            /// </summary>
            internal string SyozokutiMei; // 所属Ｃ略称
            internal int SortKey;        // ソートキー
            /// <summary>
            /// Copied to SYOZOKUKANA for every tally method.
            /// </summary>
            internal string SyozokuKana; // 所属カナ
        }

        /// <summary>
        /// 競技構造体
        /// </summary>
        private struct KyogiItem
        {
            internal int KyogiNo;   // 競技番号
            internal bool SyukeiFLG;// どれか集計するか
            /// <summary>
            /// One index selects both the rDGV column whose header text becomes KYOGIMEI and the
            /// cell in each rDGV row whose value becomes TOKUTEN. It must therefore match rDGV's
            /// column order.
            /// </summary>
            internal int ColIdx;    // カラム名(e.g. Tokuten1)が求まる．
        }

        /// <summary>
        /// It is No table definition structure of MN01400.
        /// </summary>
        private struct TaikosenKekkaRecord
        {
            /* Begin for table [C:\dev\CSharp\dataaccess\Private\Code\MainForms\MN01400.cs]. auto-constructed by CodeGenerator. */
            internal string SYUKEIMEI; // It is [NVARCHAR(50), NULL].
            /// <summary>
            /// Holds Code, SyukeiNo or int.MinValue, depending on which tally method
            /// CreateDataForPrintObj matched.
            /// </summary>
            internal int SYOZOKUNO; // It is [INT(32), NULL].
            internal string SYOZOKUMEI; // It is [NVARCHAR(50), NULL].
            internal string SYOZOKUTIMEI; // It is [NVARCHAR(50), NULL].
            /// <summary>
            /// AddTaikoKekkaRow leaves the JYUNI cell empty when this is 0 or int.MinValue, and
            /// always when a program list is printed.
            /// </summary>
            internal int JYUNI; // It is [INT(32), NULL].
            /// <summary>
            /// For TOKUTEN, BONUS and SANKATOKUTEN, a value of zero or decimal.MinValue leaves the
            /// matching cell empty.
            /// </summary>
            internal decimal TOKUTEN; // It is [DECIMAL(4,1), NULL].
            internal decimal BONUS; // It is [DECIMAL(4,1), NULL].
            internal decimal SANKATOKUTEN; // It is [DECIMAL(4,1), NULL].
            internal string SYOZOKUKANA; // It is [NVARCHAR(50), NULL].
            /* End for table [C:\dev\CSharp\dataaccess\Private\Code\MainForms\MN01400.cs]. */
        }

        /// <summary>
        /// It is No table definition structure of MN01400.
        /// </summary>
        private struct TaikosenKobetuKekka
        {
            /* Begin for table [C:\dev\CSharp\dataaccess\Private\Code\MainForms\MN01400.cs]. auto-constructed by CodeGenerator. */
            internal int SYOZOKUNO; // It is [INT(32), NULL].
            /// <summary>
            /// The same struct is refilled for each event of a team, so KYOGINO, KYOGIMEI and
            /// TOKUTEN change while SYOZOKUNO stays fixed.
            /// </summary>
            internal int KYOGINO; // It is [INT(32), NULL].
            internal string KYOGIMEI; // It is [NVARCHAR(50), NULL].
            /// <summary>
            /// Zero, decimal.MinValue and decimal.MaxValue all leave the TOKUTEN cell empty.
            /// </summary>
            internal decimal TOKUTEN; // It is [DECIMAL(4,1), NULL].
            /* End for table [C:\dev\CSharp\dataaccess\Private\Code\MainForms\MN01400.cs]. */
        }


        #endregion

        /// <summary>
        /// Reads the on-screen grids and returns a DataSet whose first table holds one summary row
        /// per rDGV row and whose second holds one row per rDGV row per kCLB row. It returns null
        /// if anything throws.
        /// </summary>
        private System.Data.DataSet CreateDataForPrintObj(
            int intParamShuukeiHouHouKB, bool blnParamIsProgramList)
        {
            try
            {
                // Read once from the current kDGV row, so every summary row carries the same
                // SYUKEIMEI.
                string strLC_SYUKEIMEI = To_Char(kDGV.CurrentRow.Cells["TaikosenName"].Value);

                System.Data.DataTable dtbLC_TaikoKekka = CreateTaikoKekkaTable();
                System.Data.DataTable dtbLC_TaikoKobetuKekka = CreateKobetuKekkaTable();

                // A single struct is reused: each pass overwrites every field except SYUKEIMEI.
                // Being a struct, it reaches AddTaikoKekkaRow as a copy.
                MN01400.TaikosenKekkaRecord tkrLC_KekkaRow = new MN01400.TaikosenKekkaRecord();

                tkrLC_KekkaRow.SYUKEIMEI = strLC_SYUKEIMEI;

                // Rows are emitted in the grid's display order. Each row's Tag must be a RowData,
                // or the cast throws and the whole method returns null.
                foreach (DataGridViewRow dgvrowLC_Row in rDGV.Rows)
                {
                    RowData rowLC_Syukei = (RowData)dgvrowLC_Row.Tag;

                    #region SetHeaderTable
                    // Picks the key by tally method. Syozoku keeps Code and the name; Syozokuti
                    // keeps Code with an empty name; Kojinsyozokuti uses SyukeiNo with an empty
                    // name. Any other value stores int.MinValue, which AddTaikoKekkaRow does not
                    // filter.
                    if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code
                        == intParamShuukeiHouHouKB)
                    {
                        // 所属別の場合
                        tkrLC_KekkaRow.SYOZOKUNO = rowLC_Syukei.Code;
                        tkrLC_KekkaRow.SYOZOKUMEI = rowLC_Syukei.SyozokuMei;
                    }
                    else if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code
                        == intParamShuukeiHouHouKB)
                    {
                        // 所属地別の場合
                        tkrLC_KekkaRow.SYOZOKUNO = rowLC_Syukei.Code;
                        tkrLC_KekkaRow.SYOZOKUMEI = string.Empty;
                    }
                    else if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code
                        == intParamShuukeiHouHouKB)
                    {
                        // 個人所属地別の場合
                        tkrLC_KekkaRow.SYOZOKUNO = rowLC_Syukei.SyukeiNo;
                        tkrLC_KekkaRow.SYOZOKUMEI = string.Empty;
                    }
                    else
                    {
                        // 学校番号
                        tkrLC_KekkaRow.SYOZOKUNO = int.MinValue;
                        tkrLC_KekkaRow.SYOZOKUMEI = string.Empty;
                    }
                    #endregion

                    // The kana is copied unconditionally, whatever method was matched above.
                    tkrLC_KekkaRow.SYOZOKUKANA = rowLC_Syukei.SyozokuKana;

                    // 所属地名
                    tkrLC_KekkaRow.SYOZOKUTIMEI = rowLC_Syukei.SyozokutiMei;

                    // 総得点, ボーナス得点, 参加得点
                    tkrLC_KekkaRow.TOKUTEN = To_Decimal(dgvrowLC_Row.Cells["TotalTokuten"].Value);
                    // The raw converted values are kept here; AddTaikoKekkaRow decides which ones
                    // become empty cells.
                    tkrLC_KekkaRow.BONUS = To_Decimal(dgvrowLC_Row.Cells["BonusTokuten"].Value);
                    tkrLC_KekkaRow.SANKATOKUTEN = To_Decimal(dgvrowLC_Row.Cells["SankaTokuten"].Value);

                    // 順位
                    tkrLC_KekkaRow.JYUNI = To_Int(dgvrowLC_Row.Cells["jyuni"].Value);

                    // The flag is passed through so that the rank can be suppressed in
                    // program-list output.
                    AddTaikoKekkaRow(dtbLC_TaikoKekka, tkrLC_KekkaRow, blnParamIsProgramList);

                    MN01400.TaikosenKobetuKekka tkLC_KekkaCell = new MN01400.TaikosenKobetuKekka();

                    // Copying the summary row's key lets the detail table be joined back to the
                    // summary table on SYOZOKUNO.
                    tkLC_KekkaCell.SYOZOKUNO = tkrLC_KekkaRow.SYOZOKUNO;

                    // For example, 10 teams and 4 rows in kCLB give 40 detail rows. mKyogiHash is
                    // keyed by the kCLB row index, so each row needs an entry.
                    foreach (DataGridViewRow dgvrowLC_KyogiKei in kCLB.Rows)
                    {
                        KyogiItem kiLC_Item = (KyogiItem)mKyogiHash[dgvrowLC_KyogiKei.Index];

                        tkLC_KekkaCell.KYOGINO = kiLC_Item.KyogiNo;
                        // The event name is the visible column header, so renaming the header
                        // changes the printed name.
                        tkLC_KekkaCell.KYOGIMEI = rDGV.Columns[kiLC_Item.ColIdx].HeaderText;

                        tkLC_KekkaCell.TOKUTEN = To_Decimal(
                            dgvrowLC_Row.Cells[kiLC_Item.ColIdx].Value);
                        AddTaikoKobetuKakkaRow(dtbLC_TaikoKobetuKekka, tkLC_KekkaCell);
                    }
                }

                // The tables are given no names here, so consumers should take them by position:
                // summary first, detail second.
                System.Data.DataSet dstLC_Conb = new System.Data.DataSet();
                dstLC_Conb.Tables.AddRange(
                    new DataTable[]{dtbLC_TaikoKekka, dtbLC_TaikoKobetuKekka});

                return dstLC_Conb;
            }
            catch (Exception ex)
            {
                // Exceptions from the grids, casts or lookups end up here. Callers must be ready
                // for the null returned below.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

            return null;
        }

        /// <summary>
        /// It is the method for [TaikoKekka] 対抗戦個数別結果 of database.<br></br>
        /// </summary>
        /// <returns>Newed data table.</returns>
        private System.Data.DataTable CreateTaikoKekkaTable()
        {
            try
            {
                // Each name in the initializer goes to Columns.Add(string), which creates a
                // String-typed column, so values assigned later are stored as text.
                return new System.Data.DataTable() { Columns =
                    { 
                        /* Begin for table [C:\dev\CSharp\dataaccess\Private\Code\MainForms\MN01400.cs]. auto-constructed by CodeGenerator. */
                        "SYUKEIMEI", // It is [NVARCHAR(50), NULL].
                        "SYOZOKUNO", // It is [INT(32), NULL].
                        "SYOZOKUMEI", // It is [NVARCHAR(50), NULL].
                        "SYOZOKUKANA", // It is [NVARCHAR(50), NULL].
                        "SYOZOKUTIMEI", // It is [NVARCHAR(50), NULL].
                        "JYUNI", // It is [INT(32), NULL].
                        "TOKUTEN", // It is [DECIMAL(4,1), NULL].
                        "BONUS", // It is [DECIMAL(4,1), NULL].
                        "SANKATOKUTEN", // It is [DECIMAL(4,1), NULL].
                        /* End for table [C:\dev\CSharp\dataaccess\Private\Code\MainForms\MN01400.cs]. */
                    } };
            }
            catch (Exception ex)
            {
                // Logs the failure; the caller then receives null.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

            return null;
        }

        /// <summary>
        /// It is the method for [TaikoKekka] 対抗戦個数別結果 of database.<br></br>
        /// </summary>
        private void AddTaikoKekkaRow(System.Data.DataTable dtbParamTaikoKekka,
            MN01400.TaikosenKekkaRecord tkrParamKekkaRow, bool blnParamIsProgramList)
        {
            try
            {
                // A new row starts with every column DBNull, so any column skipped below prints
                // empty.
                System.Data.DataRow dtrLC_NewRow = dtbParamTaikoKekka.NewRow();

                /* Begin for table [TaikoKekka]. auto-constructed by CodeGenerator. */
                dtrLC_NewRow["SYUKEIMEI"] = tkrParamKekkaRow.SYUKEIMEI;
                dtrLC_NewRow["SYOZOKUNO"] = tkrParamKekkaRow.SYOZOKUNO;
                dtrLC_NewRow["SYOZOKUMEI"] = tkrParamKekkaRow.SYOZOKUMEI;
                dtrLC_NewRow["SYOZOKUKANA"] = tkrParamKekkaRow.SYOZOKUKANA;
                dtrLC_NewRow["SYOZOKUTIMEI"] = tkrParamKekkaRow.SYOZOKUTIMEI;

                // Example: rank 3 with a program list leaves JYUNI empty; rank 3 otherwise stores
                // "3"; rank 0 is always empty.
                if (tkrParamKekkaRow.JYUNI != int.MinValue
                    && tkrParamKekkaRow.JYUNI != 0
                    && !blnParamIsProgramList)
                {
                    dtrLC_NewRow["JYUNI"] = tkrParamKekkaRow.JYUNI;
                }

                // Example: TOKUTEN 12.5 is stored as "12.5", while 0 leaves the cell empty rather
                // than showing zero.
                if (tkrParamKekkaRow.TOKUTEN != decimal.MinValue
                    && tkrParamKekkaRow.TOKUTEN != 0)
                {
                    dtrLC_NewRow["TOKUTEN"] = tkrParamKekkaRow.TOKUTEN;
                }
                if (tkrParamKekkaRow.BONUS != decimal.MinValue
                    && tkrParamKekkaRow.BONUS != 0)
                {
                    dtrLC_NewRow["BONUS"] = tkrParamKekkaRow.BONUS;
                }
                if (tkrParamKekkaRow.SANKATOKUTEN != decimal.MinValue
                    && tkrParamKekkaRow.SANKATOKUTEN != 0)
                {
                    dtrLC_NewRow["SANKATOKUTEN"] = tkrParamKekkaRow.SANKATOKUTEN;
                }
                // If adding fails, the error is logged and this row is lost, but the caller's loop
                // carries on with the next team.
                dtbParamTaikoKekka.Rows.Add(dtrLC_NewRow);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// It is the method for [TaikoKekkaKobetu] 対抗戦個数別結果 of database.<br></br>
        /// </summary>
        /// <returns>Newed data table.</returns>
        private System.Data.DataTable CreateKobetuKekkaTable()
        {
            try
            {
                // Four String-typed columns, keyed by SYOZOKUNO and KYOGINO, one row per team per
                // event.
                return new System.Data.DataTable() { Columns =
                    { 
                        /* Begin for table [C:\dev\CSharp\dataaccess\Private\Code\MainForms\MN01400.cs]. auto-constructed by CodeGenerator. */
                        "SYOZOKUNO", // It is [INT(32), NULL].
                        "KYOGINO", // It is [INT(32), NULL].
                        "KYOGIMEI", // It is [NVARCHAR(50), NULL].
                        "TOKUTEN", // It is [DECIMAL(4,1), NULL].
                        /* End for table [C:\dev\CSharp\dataaccess\Private\Code\MainForms\MN01400.cs]. */
                    } };
            }
            catch (Exception ex)
            {
                // Logs the failure; the caller then receives null.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

            return null;
        }

        /// <summary>
        /// It is the method for [TaikoKekkaKobetu] 対抗戦個数別結果 of database.<br></br>
        /// </summary>
        private void AddTaikoKobetuKakkaRow(System.Data.DataTable dtbParamTaikoKobetsuKekka,
            MN01400.TaikosenKobetuKekka tkkParamKobetuKekkaCell)
        {
            try
            {
                // SYOZOKUNO, KYOGINO and KYOGIMEI are always set; only TOKUTEN may stay DBNull.
                System.Data.DataRow dtrLC_NewRow = dtbParamTaikoKobetsuKekka.NewRow();

                /* Begin for table [TaikoKekkaKobetu]. auto-constructed by CodeGenerator. */
                dtrLC_NewRow["SYOZOKUNO"] = tkkParamKobetuKekkaCell.SYOZOKUNO;
                dtrLC_NewRow["KYOGINO"] = tkkParamKobetuKekkaCell.KYOGINO;
                dtrLC_NewRow["KYOGIMEI"] = tkkParamKobetuKekkaCell.KYOGIMEI;
                // Example: a score of 0 or an extreme sentinel prints empty, while 3.5 is stored
                // as "3.5".
                if (tkkParamKobetuKekkaCell.TOKUTEN != decimal.Zero
                    && tkkParamKobetuKekkaCell.TOKUTEN != decimal.MinValue
                    && tkkParamKobetuKekkaCell.TOKUTEN != decimal.MaxValue)
                {
                    dtrLC_NewRow["TOKUTEN"] = tkkParamKobetuKekkaCell.TOKUTEN;
                }
                // A failure here is logged and only this one detail row is skipped.
                dtbParamTaikoKobetsuKekka.Rows.Add(dtrLC_NewRow);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }


        /// <summary>
        /// プレス出力用のデータを登録する。
        /// </summary>
        private void PressRegister(string fileName, string body)
        {
            // Packs the text as CSV data with no request type, and passes it with the target file
            // name to ExtraImageRecorder.
            ExtraImageData data = new ExtraImageData();
            data.DataType = DataType.Csv;
            data.RequestType = RequestType.None;
            data.TargetFilePath = fileName;
            data.OptionalData = body;
            ExtraImageRecorder.Register(data);
        }

        /// <summary>
        /// プレスを出力する。
        /// </summary>
        private void ExecutePress(int taikosenno, int houhou)
        {
            // Nothing is built or registered unless press writing is currently being watched.
            if (PrimaryGears.IsUnderObservationForPressWriting)
            {
                StringBuilder sb = new System.Text.StringBuilder();

                // Both are fixed segments of the file name; only strSecond gets one more digit
                // appended below.
                string strFirst = "00000000";   // データ区分～競技別順位の5桁
                string strSecond = "00000";     // 再送信２第2区分～科目別学校別得点
                int intFlag = 0;

                // Only SEIBETUNO is read from these rows, to see which sexes the competition
                // contains.
                List<SQL_SEL1606Unit> list = new List<SQL_SEL1606Unit>(
                    Press.ExecuteSQL_SEL1606(
                    new SQL_SEL1606Parameters()
                    {
                        TAIKAINO = m_Taikaino,
                        TAIKOSENNO = taikosenno
                    }).Items);

                // 男子があるかどうか
                if (list.Exists(n =>
                    n.SEIBETUNO == GenericCodeMap.GroupOf("Sexes")["Male"].Code))
                {
                    // Male adds 1 and female adds 2, so having both gives 3.
                    intFlag += 1;
                }
                // 女子があるかどうか
                if (list.Exists(n =>
                    n.SEIBETUNO == GenericCodeMap.GroupOf("Sexes")["Female"].Code))
                {
                    intFlag += 2;
                }
                // 混合があるかどうか
                if (list.Exists(n =>
                    n.SEIBETUNO == GenericCodeMap.GroupOf("Sexes")["Mixed"].Code))
                {
                    // Any mixed entry sets the flag to 3, overriding whatever male and female
                    // gave.
                    intFlag = 3;
                }

                // Example: female only gives "000002"; male and female, or any mixed, gives
                // "000003".
                strSecond += intFlag.ToString();

                // This segment is always "00".
                string strThird = "00";
                {
                    string strFourth = string.Empty; // 再送信２第1区分
                    // Only the Syozoku method gets "8"; every other method, Kojinsyozokuti
                    // included, gets "9".
                    if (houhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code)
                    {
                        strFourth = "8";    // 所属別集計
                    }
                    else
                    {
                        strFourth = "9";    // 所属地別集計
                    }
                    // Example: Syozoku with male and female gives "O" + "00000000" + "000003" +
                    // "R" + "8" + "00" + a 12-digit timestamp. Two calls within the same second
                    // get the same name.
                    string fileName = string.Format("O{0}{1}R{2}{3}{4}",
                        strFirst, strSecond, strFourth, strThird,
                        DateTime.Now.ToString("yyMMddHHmmss"));
                    // The start marker and the file name go to the trace output, and the text is
                    // collected in sb as well.
                    Trace.WriteLine("▼▼▼対抗戦集計（O-R）プレス開始▼▼▼");
                    sb.AppendLine("▼▼▼対抗戦集計（O-R）プレス開始▼▼▼");
                    sb.AppendLine("FileName:" + fileName);

                    string body = string.Empty;
                    // If houhou matches none of the three methods, body stays empty and an empty
                    // file is still registered under the built name.
                    if (houhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code)
                    {
                        // 所属別の場合
                        body = ExecutePressSyozoku(fileName, taikosenno);
                    }
                    else if (houhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code)
                    {
                        // 所属地別の場合
                        body = ExecutePressSyozokuti(fileName, taikosenno);
                    }
                    else if (houhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code)
                    {
                        // 個人所属地別の場合
                        body = ExecutePressKojinSyozokuti(fileName, taikosenno);
                    }

                    Trace.WriteLine(body);
                    Trace.WriteLine("▲▲▲プレス終了▲▲▲");
                    sb.Append(body);
                    sb.AppendLine("▲▲▲プレス終了▲▲▲");
                    // The same text written to the trace is what gets registered for output.
                    PressRegister(fileName, body);
                }
            }
        }

        /// <summary>
        /// 所属別の場合
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="taikosenno"></param>
        private string ExecutePressSyozoku(string fileName, int taikosenno)
        {
            // Returns one line per unit in rank order, each ending with a line break; no units
            // gives an empty string.
            StringBuilder sb = new StringBuilder();
            List<SQL_SEL1603Unit> list = new List<SQL_SEL1603Unit>(
                Press.ExecuteSQL_SEL1603(
                new SQL_SEL1603Parameters()
                {
                    TAIKAINO = m_Taikaino,
                    TAIKOSENNO = taikosenno
                }).Items);

            // A rank of 0 is mapped to int.MaxValue so that unranked teams sort last. Example:
            // ranks 2, 0, 1 come out as 1, 2, 0. List.Sort is not stable, so the order among equal
            // ranks may change.
            list.Sort(delegate(SQL_SEL1603Unit x, SQL_SEL1603Unit y)
            {
                int xi = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
                int yi = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;
                return xi - yi;
            });
            foreach (SQL_SEL1603Unit unit in list)
            {
                StringBuilder sb1 = new StringBuilder();
                // Seven fields per line: the key padded to 6 digits, an empty field, the rank, the
                // score, then three empty fields. Example: "000123,,1,45.5,,,".
                sb1.Append(unit.SYOZOKUNO.ToString().PadLeft(6, '0'));
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(unit.JYUNI);
                sb1.Append(",");
                sb1.Append(unit.TOKUTEN);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb.AppendLine(sb1.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// 所属地の場合
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="taikosenno"></param>
        private string ExecutePressSyozokuti(string fileName, int taikosenno)
        {
            StringBuilder sb = new StringBuilder();
            // Same layout and sorting as ExecutePressSyozoku, but it uses the SEL1604 query and
            // keys lines by SYOZOKUTINO.
            List<SQL_SEL1604Unit> list = new List<SQL_SEL1604Unit>(
                Press.ExecuteSQL_SEL1604(
                new SQL_SEL1604Parameters()
                {
                    TAIKAINO = m_Taikaino,
                    TAIKOSENNO = taikosenno
                }).Items);

            // Unranked rows with rank 0 are moved to the end, as in the other press builders.
            list.Sort(delegate(SQL_SEL1604Unit x, SQL_SEL1604Unit y)
            {
                int xi = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
                int yi = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;
                return xi - yi;
            });
            foreach (SQL_SEL1604Unit unit in list)
            {
                StringBuilder sb1 = new StringBuilder();
                // The key here is padded to 5 digits, not 6: 42 becomes "00042".
                sb1.Append(unit.SYOZOKUTINO.ToString().PadLeft(5, '0'));
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(unit.JYUNI);
                sb1.Append(",");
                sb1.Append(unit.TOKUTEN);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb.AppendLine(sb1.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// 個人所属地の場合
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="taikosenno"></param>
        private string ExecutePressKojinSyozokuti(string fileName, int taikosenno)
        {
            StringBuilder sb = new StringBuilder();
            // Uses the SEL1605 query, with the same sort and the same 5-digit SYOZOKUTINO line
            // layout as ExecutePressSyozokuti.
            List<SQL_SEL1605Unit> list = new List<SQL_SEL1605Unit>(
                Press.ExecuteSQL_SEL1605(
                new SQL_SEL1605Parameters()
                {
                    TAIKAINO = m_Taikaino,
                    TAIKOSENNO = taikosenno
                }).Items);

            // Rank 0 sorts last here too, so all three press texts list ranked teams first.
            list.Sort(delegate(SQL_SEL1605Unit x, SQL_SEL1605Unit y)
            {
                int xi = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
                int yi = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;
                return xi - yi;
            });
            foreach (SQL_SEL1605Unit unit in list)
            {
                StringBuilder sb1 = new StringBuilder();
                // Example line: "00042,,2,30.0,,," with the key padded to 5 digits, followed by a
                // line break.
                sb1.Append(unit.SYOZOKUTINO.ToString().PadLeft(5, '0'));
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(unit.JYUNI);
                sb1.Append(",");
                sb1.Append(unit.TOKUTEN);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb1.Append(",");
                sb1.Append(string.Empty);
                sb.AppendLine(sb1.ToString());
            }
            return sb.ToString();
        }
    }
}
