/*
 * Lists the time-race rounds of the current meet in KyogiDGV and, for the selected round, fills
 * the results grid, the historical-records tab and the relay order tab. InitializeData must run
 * first: it creates the two lists, reads the meet number and absence text, then calls SetKyogiDGV,
 * which fills the event list, writes each status through GetStatus and loads the current row
 * through KyogiDGV_Ch. KyogiDGV_Ch runs three result queries, sorts the rows with CompareJyuni,
 * writes them to TimeRaceDGV, reloads RekidaiDGV through ReflashAllTimeRecords, and calls
 * TimeRaceDGV_Ch to fill OrderDGV for relays. The flags m_sumi and m_sumir keep the two
 * CurrentCellChanged handlers idle while their grids are being rebuilt. The print button saves a
 * capture of the primary screen to a PNG beside the entry assembly, prints it at half size and
 * deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GenericCodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap;
using ResultDetail = MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM02600DataUnit;
using EventRecordUnit = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.EventRecord;
using PrimaryGears = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using System.Reflection;
using System.IO;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01900
{
    public partial class MN01904 : UserControl
    {
        #region プライベートメンバ
        /// <summary>
        /// Raised from TimeRaceDGV_KeyDown for every key press in the results grid, with the grid
        /// as sender. TimeRaceDGV_KeyDown invokes it directly, so the owner must subscribe before
        /// the grid can take keyboard focus.
        /// </summary>
        public event MN01904FunctionKeyDownEventHandleer FunctionKeyDownEvent;
        /// <summary>
        /// Meet number passed as TAIKAINO to every query in this control and used as part of the
        /// key in GetKumiMei; InitializeData sets it from the current competition bundle.
        /// </summary>
        private int             m_taikaino;                 // 大会№
        /// <summary>
        /// Guard read at the top of KyogiDGV_Ch. SetKyogiDGV sets it to true and nothing in this
        /// control sets it back to false, so it stays true across later reloads.
        /// </summary>
        private bool m_sumi = false;
        /// <summary>
        /// Guard read by TimeRaceDGV_Ch. It is true only after KyogiDGV_Ch has finished filling
        /// TimeRaceDGV for a tallied event; for an event that is not tallied it stays false, so the
        /// order grid is not filled.
        /// </summary>
        private bool m_sumir = false;
        /// <summary>
        /// Absence text read from the mission settings in InitializeData and used as the leading
        /// part of every absentee's comment cell.
        /// </summary>
        private String m_CommentStr;                        // 欠場、欠点のコメント文字列
        /// <summary>
        /// Result rows of the selected event, in the order CompareJyuni gives them. It is null
        /// until InitializeData runs and is cleared and refilled each time a tallied event is
        /// selected.
        /// </summary>
        private List<MN01904DataUnit> m_List ;              // データ格納領域

        // 組追加名情報
        private List<MN01904KumiExteDataUnit>       m_KumiExteInfoList;
        /// <summary>
        /// Capture path shared by btnPrintScreen_Click, which writes and deletes the file, and
        /// pd_PrintPage, which reads it while the page is printed.
        /// </summary>
        private string m_PrintScreenFilePath;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Builds the designer controls only; the lists, the meet number and the event list are set
        /// up later by InitializeData.
        /// </summary>
        public MN01904()
        {
            this.InitializeComponent();/* 2006/04/24 */
        }
        #endregion

        #region 競技名一覧を選択したとき
        /*---------------------------------------------------------------------------
         * 説明     ：競技名一覧を選択したときの処理
         * 作成日   ：2004/10/18
         * 更新日   ：2004/10/18
         * 未実装   ：
        ---------------------------------------------------------------------------*/
        private void KyogiDGV_Ch(object sender, System.EventArgs e)/* DGV_CC_2006/04/19 */
        {
            // Any exception during loading is logged and swallowed, so the grids keep whatever
            // rows were written before the failure.
            try  /* add try 2006/4/24  */
            {

                // Without a current row (empty event list, or the grid being cleared) nothing is
                // cleared and no query runs.
                if (this.KyogiDGV.CurrentRow == null) { return; }
                //データグリッドをクリア

                this.RekidaiDGV.Rows.Clear();
                // The history and order grids are cleared for every selection change, even while
                // m_sumi is still false.
                this.OrderDGV.Rows.Clear();
                // m_sumi becomes true only at the end of SetKyogiDGV. Until then, the
                // CurrentCellChanged events raised while KyogiDGV rows are being added are ignored
                // here.
                if (m_sumi == true)
                {
                    // Cleared while TimeRaceDGV is rebuilt, so the CurrentCellChanged events from
                    // the row adds below do not make TimeRaceDGV_Ch query orders for half-built
                    // rows. It is set back to true once the grid is filled.
                    m_sumir = false;


                    //リレーオーダータブ
                    int syumokuKubun = Convert.ToInt32(this.KyogiDGV.CurrentRow.Cells[syumokukubun.Index].Value);
                    //種目区分が"リレー"と"長リレー"の場合、カナにチーム名、OrderDGVのBackGroundをデフォルト的な色にする
                    if (syumokuKubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                        || syumokuKubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                    {
                        // Relay events show team names in the name column, and the order grid is
                        // shown with headers. Other events show an empty-looking grid with no
                        // headers.
                        r_kana.HeaderText = "ｶﾅ\nﾁｰﾑ名";
                        this.OrderDGV.BackgroundColor = System.Drawing.SystemColors.Window;
                        this.OrderDGV.ColumnHeadersVisible = true;
                    }
                    else
                    {
                        // Non-relay events restore the default name header and grey out the order
                        // grid, which TimeRaceDGV_Ch leaves empty for these events.
                        r_kana.HeaderText = "ｶﾅ\n競技者名";
                        this.OrderDGV.BackgroundColor = System.Drawing.SystemColors.Control;
                        this.OrderDGV.ColumnHeadersVisible = false;
                    }

                    // The status cell holds the text GetStatus wrote for this row: "集計済", "未集計" or
                    // "未確定".
                    string strDT = Convert.ToString(KyogiDGV.CurrentRow.Cells[status.Index].Value);
                    // Result rows are loaded only when GetStatus wrote exactly this text. Changing
                    // the status strings there changes this check too.
                    if (strDT.Equals("集計済"))
                    {
                        //タイムレースタブ

                        //データグリッドをクリア
                        this.TimeRaceDGV.Rows.Clear();

                        // Clearing the list keeps results of the previously selected event out of
                        // the new sort.
                        m_List.Clear();

                        //動的に出力する配列を作成し、フィールドを初期化する
                        var parmSQL1114 = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1114Parameters();
                        // The first query fetches present entrants with OPENFLG 0, the second the
                        // same keys with OPENFLG 1, and SQL_SEL1115 the absentees; all three use
                        // the meet number plus the event, sub and round numbers of the current
                        // row.
                        parmSQL1114.TAIKAINO = m_taikaino;
                        parmSQL1114.KYOGINO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[kyogino.Index].Value);
                        parmSQL1114.SUBNO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[subno.Index].Value);
                        parmSQL1114.ROUNDNO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[roundno.Index].Value);
                        parmSQL1114.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        // 0 restricts this pass to regular entrants; the open entrants come from
                        // the second query below.
                        parmSQL1114.OPENFLG = 0;
                        //SQL_SEL1114SimpleClient逐件出力であるため、ループで出力
                        var output1114 = CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1114(parmSQL1114);
                        // Each returned row is wrapped in an MN01904DataUnit so all three queries
                        // share one list type for sorting.
                        foreach (var unit in output1114)
                        {
                            var dataUnit = new MN01904DataUnit(unit);
                            m_List.Add(dataUnit);
                        }

                        {
                            // Same keys as the first query, differing only in OPENFLG.
                            var parmSQL1114Open = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1114Parameters();
                            parmSQL1114Open.TAIKAINO = m_taikaino;
                            parmSQL1114Open.KYOGINO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[kyogino.Index].Value);
                            parmSQL1114Open.SUBNO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[subno.Index].Value);
                            parmSQL1114Open.ROUNDNO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[roundno.Index].Value);
                            parmSQL1114Open.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                            // 1 selects open entrants, which the rank and pre-tally rank cells
                            // later show as "OP".
                            parmSQL1114Open.OPENFLG = 1;
                            //SQL_SEL1114SimpleClient逐件出力であるため、ループで出力
                            var output1114Open = CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1114(parmSQL1114Open);
                            foreach (var unit in output1114Open)
                            {
                                var dataUnit = new MN01904DataUnit(unit);
                                m_List.Add(dataUnit);
                            }

                            {
                                //欠場者をSQL_SEL1115で取得する
                                var parmSQL1115 = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1115Parameters();
                                // Absentees are read from a separate query keyed on the Absence
                                // attendance code instead of Presence.
                                parmSQL1115.TAIKAINO = m_taikaino;
                                parmSQL1115.KYOGINO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[kyogino.Index].Value);
                                parmSQL1115.SUBNO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[subno.Index].Value);
                                parmSQL1115.ROUNDNO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[roundno.Index].Value);
                                parmSQL1115.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;
                                //SQL_SEL1115SimpleClient逐件出力であるため、ループで出力
                                var output1115 = CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1115(parmSQL1115);
                                foreach (var unit in output1115)
                                {
                                    // Absentee rows go into the same list; CompareJyuni moves them
                                    // behind everyone else.
                                    var dataUnit = new MN01904DataUnit(unit);
                                    m_List.Add(dataUnit);
                                }


                                // This sort decides the final display order, so the order of the
                                // three fetches above does not matter. Rows come out as present
                                // entrants, then open entrants, then absentees.
                                m_List.Sort(CompareJyuni);

                                //種目区分
                                int syumoku = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[syumokukubun.Index].Value);

                                // One grid row is written per sorted entry, so the grid order
                                // equals the order of m_List.
                                for (int i = 0; i < m_List.Count; i++)
                                {

                                    MN01904DataUnit unit = m_List[i];
                                    var list = new List<object>();
                                    // Stays empty when the entrant is not open and has no positive
                                    // rank.
                                    string sJyuni = string.Empty;
                                    // Open entrants show "OP" instead of a rank. A rank of 0 or
                                    // less leaves the cell blank.
                                    if (unit.OPENFLG == 1)
                                    {
                                        sJyuni = "OP";
                                    }
                                    else if (unit.JYUNI > 0)
                                    {
                                        sJyuni = unit.JYUNI.ToString();
                                    }
                                    // The rank cell is the first value, matching the first column
                                    // of TimeRaceDGV.
                                    list.Add(sJyuni);

                                    // NUMBER1 is joined with NUMBER2 as text; for example "A" and
                                    // 12 give "A12".
                                    string number = unit.NUMBER1 + unit.NUMBER2;

                                    // For relays the bib column shows the competitor (team) number
                                    // instead of NUMBER1+NUMBER2.
                                    if (syumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                                        || syumoku == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                                    {
                                        // KYOGISYANO replaces the bib for both relay codes, the
                                        // same two codes used for the header switch above.
                                        number = unit.KYOGISYANO.ToString();       
                                    }

                                    list.Add(number);
                                    // Kana on the first line and the full name on the second; the
                                    // row's wrap mode set after adding lets both lines show.
                                    list.Add(unit.KYOGISYAKANA + "\r\n" + unit.KYOGISYAMEI);
                                    // Affiliation name above the personal affiliation place, split
                                    // by a newline like the header "所属\n所属地".
                                    list.Add(unit.SYOZOKUMEI + "\n" + unit.KOJINSYOZOKUTIMEI);

                                    // Stays empty when the record string is null or empty, leaving
                                    // the record cell blank.
                                    string kiroku = string.Empty;
                                    // Records with one or two decimal places are shown as stored.
                                    // Any other length goes through convert_kiroku, which reduces
                                    // it to 1/100. For example, "10.234" is shown as hundredths.
                                    if (!string.IsNullOrEmpty(unit.KIROKUSTR))
                                    {
                                        //小数点以下が1桁、2桁以外の場合は変換する。
                                        String[] arrKiroku = unit.KIROKUSTR.Split('.');
                                        // A string with no decimal point, for example "15", or
                                        // with one decimal digit, for example "12.3", is shown
                                        // unchanged.
                                        if (arrKiroku.Length < 2 || arrKiroku[1].Length == 1)
                                        {
                                            kiroku = unit.KIROKUSTR;
                                        }
                                        else
                                        {
                                            // Only a fraction of exactly two digits skips
                                            // conversion; for example "1:02.345" splits into
                                            // "1:02" and "345", so its three-digit fraction goes
                                            // through convert_kiroku.
                                            bool convertFlg = true;
                                            if (arrKiroku[1].Length == 2)
                                            {
                                                convertFlg = false;
                                            }
                                            if (convertFlg)
                                            {
                                                kiroku = convert_kiroku(unit.KIROKUSTR);
                                            }
                                            else
                                            {
                                                kiroku = unit.KIROKUSTR;
                                            }
                                            
                                        }
                                    }
                                    //競技ごとに風の表示切替え
                                    if (syumoku == ((CoreGadgets.CodeMap.GenericCodeValue)CoreGadgets.CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                                    {
                                        // For this event category the wind value is written on a
                                        // second line under the record.
                                        list.Add(kiroku + "\r\n" + unit.KAZE);
                                    }
                                    else
                                    {
                                        list.Add(kiroku);
                                    }


                                    // コメント
                                    string comment = string.Empty;
                                    // An absentee's comment is the absence text, followed by the
                                    // translated comment codes when there are any. For example,
                                    // "absence text,code name".
                                    if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                                    {
                                        // The absentee's stored comment codes are appended only
                                        // when the comment string is not empty.
                                        if (unit.COMMENT.Length > 0)
                                        {
                                            // When CommentChange returns an empty string for a
                                            // non-numeric first code, the cell ends with a
                                            // trailing comma after the absence text.
                                            comment = m_CommentStr + "," + CommentChange(unit.COMMENT);
                                        }
                                        else
                                        {
                                            comment = m_CommentStr;
                                        }
                                    }
                                    else
                                    {
                                        // Present and open entrants show only the translated
                                        // comment codes; a comment whose first part is not all
                                        // digits gives an empty cell.
                                        comment = CommentChange(unit.COMMENT);
                                    }
                                    // Comment is the sixth value, matching the comment column.
                                    list.Add(comment);
                                    // The values are added in the same order as TimeRaceDGV's
                                    // columns: rank, bib, name, affiliation, record, comment,
                                    // heat, heat name, pre-tally rank, lane, competitor number,
                                    // then the four hidden key columns. TimeRaceDGV_Ch reads the
                                    // heat and lane back by column index, so the two lists must
                                    // stay aligned.
                                    list.Add(unit.PRESYUKEIKUMI);
                                    // The heat name is looked up with the current event's keys and
                                    // the entrant's heat; without a stored name GetKumiMei returns
                                    // the heat number as text.
                                    list.Add(GetKumiMei(Convert.ToInt32(KyogiDGV.CurrentRow.Cells[kyogino.Index].Value), Convert.ToInt32(KyogiDGV.CurrentRow.Cells[subno.Index].Value), Convert.ToInt32(KyogiDGV.CurrentRow.Cells[roundno.Index].Value), unit.PRESYUKEIKUMI));
                                    // Pre-tally rank follows the same rule as the rank above: "OP"
                                    // for open entrants, blank for zero or less.
                                    string sPreJyuni = string.Empty;
                                    if (unit.OPENFLG == 1)
                                    {
                                        sPreJyuni = "OP";
                                    }
                                    else if (unit.PRESYUKEIJYUNI > 0)
                                    {
                                        sPreJyuni = unit.PRESYUKEIJYUNI.ToString();
                                    }
                                    list.Add(sPreJyuni);
                                    // The lane and the heat number added before the heat name are
                                    // the values TimeRaceDGV_Ch sends to SQL_SEL1116 as LANE and
                                    // KUMINO.
                                    list.Add(unit.PRESYUKEILANE);
                                    list.Add(unit.KYOGISYANO);

                                    // Meet, event, sub and round numbers are written into the
                                    // hidden RS_ columns of every row, so each row carries its own
                                    // query keys.
                                    list.Add(m_taikaino);
                                    list.Add(Convert.ToInt32(KyogiDGV.CurrentRow.Cells[kyogino.Index].Value));
                                    list.Add(Convert.ToInt32(KyogiDGV.CurrentRow.Cells[subno.Index].Value));
                                    list.Add(Convert.ToInt32(KyogiDGV.CurrentRow.Cells[roundno.Index].Value));

                                    // Adding a row can move the current cell and raise
                                    // CurrentCellChanged; with m_sumir still false TimeRaceDGV_Ch
                                    // returns without querying.
                                    TimeRaceDGV.Rows.Add(list.ToArray());
                                    // Wrap mode is set per row so the two-line name, affiliation
                                    // and record cells are not cut off.
                                    TimeRaceDGV.Rows[TimeRaceDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    // 41 matches the row template height and leaves room for the
                                    // two-line name and affiliation cells.
                                    TimeRaceDGV.Rows[TimeRaceDGV.Rows.Count - 1].MinimumHeight = 41;
                                }
                                m_sumir = true;
                                // Auto-sizing runs once after all rows exist; rows never shrink
                                // below the 41 set for each of them.
                                TimeRaceDGV.AutoResizeRows();

                            }
                        }
                    }
                    else
                    {
                        // For events that are not tallied the results grid is emptied and m_sumir
                        // stays false, so OrderDGV is not filled.
                        this.TimeRaceDGV.Rows.Clear();
                    }

                    // Historical records are reloaded for every selected event, including events
                    // that have not been tallied.
                    this.ReflashAllTimeRecords();

                    // Selecting the first result row and calling the handler directly fills the
                    // relay order for it. Grid selection changes made earlier were ignored while
                    // m_sumir was false.
                    if (this.TimeRaceDGV.Rows.Count > 0)
                    {
                        // Moves the selection to the first cell of the first row before the direct
                        // call, so the handler works with a current row.
                        this.TimeRaceDGV.Rows[0].Cells[0].Selected = true;
                        // The direct call fills OrderDGV for the first result row without waiting
                        // for a user selection.
                        this.TimeRaceDGV_Ch(this, new EventArgs());
                    }

                    // Focus moves to the results grid so that key presses go to
                    // TimeRaceDGV_KeyDown and reach FunctionKeyDownEvent.
                    this.TimeRaceDGV.Focus();

                }
            }
            catch (Exception cr)/* add catch 2006/4/24 */
            {
                // Errors are logged as trace entries and not shown to the user.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Exceptions, cr);
            }
        }
        #endregion

        #region リレー選手タブのキーダウン
        private void TimeRaceDGV_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the grid as sender and the original key arguments unchanged, so handling is
            // left to the owner.
            this.FunctionKeyDownEvent.Invoke(sender, e);
        }
        #endregion

        #region　記録がダブルクリックされたとき
        /*---------------------------------------------------------------------------
         * 説明     ：記録がダブルクリックされたときの処理
         * 作成日   ：2004/10/08
         * 更新日   ：2004/10/08
         * 未実装   ：
        ---------------------------------------------------------------------------*/
        private void TimeRaceDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored. The call relies on this
            // control sitting three parents below an MN01900; the as cast yields null otherwise.
            if (e.RowIndex >= 0)
            {
                (this.Parent.Parent.Parent as MN01900).OnShowPreview();
            }
        }
        #endregion

        #region[cmbKiroku_SelectedIndexChanged]
        /// <summary>
        /// 「cmbKiroku_SelectedIndexChanged」処理
        /// </summary>
        /// <param name="sender">
        /// イベントソース
        /// </param>
        /// <param name="e">
        /// イベントデータ
        /// </param>
        private void cmbKiroku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler ignores its sender and arguments, so passing null is accepted. The
            // assignment in InitializeData that moves the index to 0 can raise this event too;
            // KyogiDGV_Ch then returns early when no event row is current.
            try  /* add try 2006/4/24  */
            {
                // Reloads the current event so the display reflects the new selection.
                KyogiDGV_Ch(null, null);
            }
            catch (Exception cr)/* add catch 2006/4/24 */
            {
                // Any exception while reloading is logged only.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Exceptions, cr);
            }

        }
        #endregion

        #region 画面印刷
        /// <summary>
        ///  画面印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintScreen_Click(object sender, EventArgs e)
        {

            // Capture, printing and delete share one try block, so a failure anywhere only
            // produces a log entry.
            try
            {
                // プリントスクリーンを保存するディレクトリの取得
                Assembly asm = Assembly.GetEntryAssembly();
                // The entry assembly's location decides the folder, so the capture is written next
                // to the running executable.
                string path = asm.Location;
                // The same fixed file name is used for every capture, so each press overwrites any
                // earlier file.
                m_PrintScreenFilePath = Path.GetDirectoryName(path) + @"\" + "NansPrintScreen.png"; 

                // The whole primary screen is captured, not just this control.
                Bitmap bmp = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                // The Graphics is disposed before saving and the Bitmap after, so the file is
                // complete when pd_PrintPage opens it.
                Graphics gr = Graphics.FromImage(bmp);
                gr.CopyFromScreen(new Point(0, 0), new Point(0, 0), bmp.Size);
                gr.Dispose();
                bmp.Save(m_PrintScreenFilePath);
                bmp.Dispose();

                // No printer settings are changed, so the document goes to the default printer.
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                // Print runs the PrintPage handler before it returns, so the file still exists
                // when pd_PrintPage loads it. The delete has to come after this call.
                pd.Print();

                File.Delete(m_PrintScreenFilePath);
            }
            catch (Exception ex)
            {
                // When the failure happens after the save, the delete is skipped and the file
                // stays until the next capture overwrites it.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Exceptions, ex);
            }

        }

        // 印刷実行
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Image.FromFile keeps the file locked until the image is disposed. Disposing it here
            // lets the delete in btnPrintScreen_Click succeed.
            Image tempImage = Image.FromFile(m_PrintScreenFilePath);
            // Drawn at half size with a 10-unit margin. For example, a 1920x1080 capture prints as
            // 960x540.
            e.Graphics.DrawImage(tempImage, 10, 10, tempImage.Width / 2, tempImage.Height / 2);
            // The capture always fits on a single page.
            e.HasMorePages = false;
            tempImage.Dispose();
        }
        #endregion

        #region MN01900から呼び出される部分
        /// <summary>
        /// 本コントロール専用のデータ領域の初期化を行なう。
        /// </summary>
        public void InitializeData()
        {
            // Any failure during setup is logged and leaves the control partly initialised.
            try /* add try 2006/4/24  */
            {
                // Both lists must exist before SetKyogiDGV runs, because SetKyogiDGV fills the
                // heat-name list and KyogiDGV_Ch fills the result list.
                m_List = new List<MN01904DataUnit> () ;

                // Heat-name list read by GetKumiMei; SetKyogiDGV clears and refills it for each
                // load.
                m_KumiExteInfoList = new List<MN01904KumiExteDataUnit>();

                //欠場、欠点のコメント文字列取得
                m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

                //大会先行で開いたとき、bundlerから情報取得する
                if (CoreGadgets.MissionAssistant.CompetitionBundler.Current.IsValid)
                {
                    // m_taikaino keeps its previous value (0 on first use) when no competition
                    // bundle is valid.
                    m_taikaino = CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number;
                }



                //1/100に初期化
                this.cmbKiroku.SelectedIndex = 0;

                
                //記録表示と画面印刷ボタンを非表示にする。
                this.lblKiroku.Visible = false;
                this.cmbKiroku.Visible = false;
                // The record-precision combo and the print button start hidden. Nothing in this
                // file shows them again.
                this.btnPrintScreen.Visible = false;

                //競技名一覧をセット
                SetKyogiDGV();

            }
            catch (Exception cr)/* add catch 2006/4/24 */
            {
                // Errors during initialisation are logged only.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Exceptions, cr);
            }
        }
        #endregion

        #region 競技名一覧をセット
        /*---------------------------------------------------------------------------
         * 説明     ：競技名一覧をセットする
         * 作成日   ：2004/10/18
         * 更新日   ：2004/10/18
         * 未実装   ：
        ---------------------------------------------------------------------------*/
        private void SetKyogiDGV()
        {
            // データグリッドをクリア
            this.KyogiDGV.Rows.Clear();
            // All four grids and the heat-name list are emptied before reloading, so a reload
            // never mixes rows of two loads; m_List is cleared later in KyogiDGV_Ch.
            this.RekidaiDGV.Rows.Clear();
            this.OrderDGV.Rows.Clear();
            this.TimeRaceDGV.Rows.Clear();
            m_KumiExteInfoList.Clear();

            //動的に出力する配列を作成し、フィールドを初期化する
            CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1111Parameters parmSQL1110 = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1111Parameters();
            // Only the meet number is passed, so the query returns every event of the meet and the
            // round filter below picks the time-race rounds.
            parmSQL1110.TAIKAINO = m_taikaino;
            //SQL_SEL1110SimpleClient逐件出力であるため、ループで出力
            var output1111 = MiteVio.DRADEBEX.CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1111(parmSQL1110);
            // Rows are added in the order the query returns them.
            foreach (var unit in output1111)
            {
                // Only time-race rounds are listed. Other rounds of the meet never appear on this
                // screen.
                if (unit.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
                {
                    // Values follow KyogiDGV's column order: event name, status (null until
                    // GetStatus writes it), event, sub and round numbers, event category, record
                    // category and record flag.
                    this.KyogiDGV.Rows.Add(unit.KYOGIMEI, null, unit.KYOGINO, unit.SUBNO, unit.ROUNDNO, unit.SYUMOKUKUBUN, unit.KIROKUKUBUN, unit.KIROKUFLGA);

                    // Custom heat names are loaded only for events flagged with EXTEND1 == 1.
                    // GetKumiMei falls back to the heat number for all other events.
                    if (unit.EXTEND1 == 1)
                    {
                        // Heat names are read from SQL_SEL0b1f with the same four keys that
                        // GetKumiMei later matches on.
                        var parmSQL0b1f = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0b1fParameters();
                        parmSQL0b1f.TAIKAINO = m_taikaino;
                        parmSQL0b1f.KYOGINO = unit.KYOGINO;
                        parmSQL0b1f.SUBNO = unit.SUBNO;
                        parmSQL0b1f.ROUNDNO = unit.ROUNDNO;
                        var output0b1F = MiteVio.DRADEBEX.CoreGadgets.DataAccess.Finals.ExecuteSQL_SEL0b1f(parmSQL0b1f);

                        // One entry per flagged event; its heat list holds one ExteInfo per row
                        // returned by SQL_SEL0b1f.
                        MN01904KumiExteDataUnit kumiExtUnit = new MN01904KumiExteDataUnit();
                        kumiExtUnit.TAIKAINO = m_taikaino;
                        kumiExtUnit.KYOGINO = unit.KYOGINO;
                        kumiExtUnit.SUBNO = unit.SUBNO;
                        kumiExtUnit.ROUNDNO = unit.ROUNDNO;
                        kumiExtUnit.EXTE_INFO_LIST.Clear();
                        // Each heat keeps its number, name and English name; GetKumiMei reads only
                        // the number and name.
                        foreach (var exteUnit in output0b1F)
                        {
                            MN01904KumiExteDataUnit.ExteInfo extInfo = new MN01904KumiExteDataUnit.ExteInfo();
                            extInfo.KumiNo = exteUnit.KUMINO;
                            extInfo.KumiMei = exteUnit.KUMIMEI;
                            extInfo.KumiMeiEng = exteUnit.KUMIMEI_E;
                            kumiExtUnit.EXTE_INFO_LIST.Add(extInfo);
                        }
                        // Added even when the query returned no heats; GetKumiMei then falls back
                        // to the heat number.
                        m_KumiExteInfoList.Add(kumiExtUnit);
                    }
                }
            }

            //ステータスをセットする
            GetStatus();
            // Must be set only after the grid and statuses are complete. See the guard at the top
            // of KyogiDGV_Ch.
            m_sumi = true;
            // Called directly to load the results for the row that is current once loading has
            // finished.
            this.KyogiDGV_Ch(this, EventArgs.Empty);
        }

        #endregion

        #region ステータスをセット
        /*---------------------------------------------------------------------------
         * 説明     ：ステータスをセットする
         * 作成日   ：2004/10/19
         * 更新日   ：2004/10/19
         * 未実装   ：
        ---------------------------------------------------------------------------*/
        private void GetStatus()
        {
            // Runs one or two queries per listed row, so the cost grows with the number of
            // time-race rounds.
            for (int i = 0; i < KyogiDGV.RowCount; i++)
            {
                // Every row starts in regular black text; the branches below then restyle it for
                // its status.
                KyogiDGV.Rows[i].Cells["kyogi_name"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular);
                KyogiDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                KyogiDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                KyogiDGV.Rows[i].Cells["status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular);
                KyogiDGV.Rows[i].Cells["status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                KyogiDGV.Rows[i].Cells["status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                //集計済みチェック
                    var sqlParameter = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1112Parameters();
                    // The tally check is keyed only on meet and event number, so every listed
                    // round of one event gets the same answer.
                    sqlParameter.TAIKAINO = m_taikaino;
                    sqlParameter.KYOGINO = Convert.ToInt32(KyogiDGV.Rows[i].Cells["kyogino"].Value);
                    // Column1 is compared with zero below; any value above zero marks the row as
                    // tallied.
                    CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1112 objSQL = CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1112(sqlParameter);

                // Only the first item is read. The query returns a single count row.
                if (objSQL.Items[0].Column1 > 0)
                {
                    // This exact text is what KyogiDGV_Ch compares against before loading results;
                    // tallied rows are drawn in bold.
                    KyogiDGV.Rows[i].Cells["status"].Value = "集計済";
                    KyogiDGV.Rows[i].Cells["kyogi_name"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Bold);
                    KyogiDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    KyogiDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    KyogiDGV.Rows[i].Cells["status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Bold);
                    KyogiDGV.Rows[i].Cells["status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    KyogiDGV.Rows[i].Cells["status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                }
                else
                {
                    // Untallied rows get "未集計" first; the heat check below can replace it with
                    // "未確定".
                    KyogiDGV.Rows[i].Cells["status"].Value = "未集計";
                    KyogiDGV.Rows[i].Cells["kyogi_name"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular);
                    KyogiDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    KyogiDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    KyogiDGV.Rows[i].Cells["status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular);
                    KyogiDGV.Rows[i].Cells["status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    KyogiDGV.Rows[i].Cells["status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                    //未確定チェック
                        var sqlParameter2 = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1113Parameters();
                        // Heat states are read with all four keys, so only the heats of this round
                        // are checked.
                        sqlParameter2.TAIKAINO = m_taikaino;
                        sqlParameter2.KYOGINO = Convert.ToInt32(KyogiDGV.Rows[i].Cells["kyogino"].Value);
                        sqlParameter2.SUBNO = Convert.ToInt32(KyogiDGV.Rows[i].Cells["subno"].Value);
                        sqlParameter2.ROUNDNO = Convert.ToInt32(KyogiDGV.Rows[i].Cells["roundno"].Value);
                        CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1113 objSQL1113 = CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1113(sqlParameter2);

                    // Once one heat is not Completed, the row stays "未確定". Later heats only
                    // rewrite the same values.
                    for (int j = 0; j < objSQL1113.Items.Length; j++)
                    {
                        // A round with no heats returned keeps "未集計"; any heat whose state is not
                        // Completed turns the row grey with "未確定".
                        if (objSQL1113.Items[j].KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                        {
                            KyogiDGV.Rows[i].Cells["status"].Value = "未確定";
                            KyogiDGV.Rows[i].Cells["kyogi_name"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular);
                            KyogiDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                            KyogiDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                            KyogiDGV.Rows[i].Cells["status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12, System.Drawing.FontStyle.Regular);
                            KyogiDGV.Rows[i].Cells["status"].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                            KyogiDGV.Rows[i].Cells["status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        }
                    }
                }
            }
        }
        #endregion


        #region　全ての歴代記録をセット
        /*---------------------------------------------------------------------------
         * 説明     ：全ての歴代記録をセットする
         * 作成日   ：2004/10/28
         * 更新日   ：2004/10/28
         * 未実装   ：
        ---------------------------------------------------------------------------*/
        private void ReflashAllTimeRecords()
        {
            // Any failure while loading history is logged, leaving RekidaiDGV with the rows added
            // so far.
            try
            {
                // Reads the current event row; KyogiDGV_Ch only calls this after checking that a
                // current row exists.
                int kyogino = Convert.ToInt32(this.KyogiDGV.CurrentRow.Cells["kyogino"].Value);
                int subno = Convert.ToInt32(this.KyogiDGV.CurrentRow.Cells["subno"].Value);

                //総合チェック
                SQL_SEL112f param = new SQL_SEL112f(new SQL_SEL112fParameters());
                // SQL_SEL112f is keyed on meet and event number; its GATTAIFLG decides which of
                // the two record paths runs.
                param.Parameters.TAIKAINO = m_taikaino;
                param.Parameters.KYOGINO = kyogino;
                CoreGadgets.DataAccess.DataAccessClient.Evaluate(param);
                // No matching row leaves the history grid empty, as KyogiDGV_Ch cleared it
                // earlier.
                if (param.Items.Length == 0)
                {
                    return;
                }

                // Each element is one grid row, produced by the chosen helper.
                List<Object[]> recordList = new List<Object[]>();
                //大会種別
                if (param[0].GATTAIFLG == 2)
                {
                    //総合
                    recordList = GetAllTimeRecordsForCombineEvent(kyogino, subno);
                }
                else
                {
                    //競技単位
                    recordList = GetAllTimeRecordsForNormalEvent(kyogino, subno);
                }

                foreach (var data in recordList)
                {
                    // Each array fills the first four columns; the hidden SYUBETUNO column is left
                    // empty.
                    this.RekidaiDGV.Rows.Add(data);
                }

            }
            catch (Exception cr)
            {
                // Errors are logged and the history grid is left as it is.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Exceptions, cr);
            }
        }

        /// <summary>
        /// Returns one row per record: abbreviated comment, athlete, record formatted by the
        /// selected event's record category, and date. An empty list is returned when no event row
        /// is selected or nothing is found.
        /// </summary>
        private List<Object[]> GetAllTimeRecordsForNormalEvent(int kyogiNo, int subNo)
        {
            // Uses the selected row, not the current row, because the record category is read from
            // SelectedRows[0] below.
            if (KyogiDGV.SelectedRows.Count == 0)
            {
                return new List<object[]>();
            }

            // SQL_SEL1117 takes the meet, event and sub numbers; the sub number goes into the
            // parameter named SABUNO.
            SQL_SEL1117Parameters parmSQL = new SQL_SEL1117Parameters();
            parmSQL.TAIKAINO = m_taikaino;
            parmSQL.KYOGINO = kyogiNo;
            parmSQL.SABUNO = subNo;

            var output = CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1117(parmSQL);


            // An empty result returns an empty list, so the history grid stays blank.
            if (output.Items.Length == 0)
            {
                return new List<object[]>();
            }

            List<Object[]> list = new List<object[]>();

            foreach (var result in output)
            {
                // The record text depends on the selected event's record category and the row's
                // SOKUTEI value, both passed to EventRecordUnit.ToString.
                list.Add(new object[] {
                    result.COMMENTRYAKU,
                    result.SENSYUMEI,
                    new EventRecordUnit(result.KIROKU).ToString(Convert.ToInt32(KyogiDGV.SelectedRows[0].Cells["kirokukubun"].Value),
                                                                  result.SOKUTEI),
                    result.HIDUKE
                });
            }
            // Rows are kept in the order SQL_SEL1117 returned them.
            return list;
        }

        /// <summary>
        /// For combined events, records are gathered per component event. Records are returned only
        /// when every row from the first query has the same event number. Mixed event numbers or no
        /// rows give an empty list.
        /// </summary>
        private List<Object[]> GetAllTimeRecordsForCombineEvent(int kyogiNo, int subNo)
        {
            // The record category is read from SelectedRows[0] later, so a selected row is
            // required.
            if (KyogiDGV.SelectedRows.Count == 0)
            {
                return new List<object[]>();
            }

            //組データ存在チェック
            List<RekidaiKirokuData> kumiReList = new List<RekidaiKirokuData>();
            // The selected event number is passed as GATTAINO, so the query returns the rows
            // linked to that combined event.
            SQL_SEL0641Parameters parmSQL = new SQL_SEL0641Parameters();
            parmSQL.TAIKAINO = m_taikaino;
            parmSQL.GATTAINO = kyogiNo;

            // Each returned row carries a component event number, sub number and event name.
            var output = CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL0641(parmSQL);

            //組データが一つしかない場合
            bool kumiHaveOne = true;
            // Compares neighbouring rows only, so the rule "all event numbers are equal" depends
            // on consecutive rows matching.
            for (int i = 0; i < output.Items.Length; i++)
            {
                // The last row has no neighbour to compare with, so the loop ends there.
                if (i + 1 >= output.Items.Length)
                {
                    break;
                }
                // For example event numbers 5, 5, 5 keep the flag true, while 5, 6 clear it and
                // stop the loop.
                if (output[i].KYOGINO != output[i + 1].KYOGINO)
                {
                    kumiHaveOne = false;
                    break;
                }
            }

            // Either condition returns an empty list, so the history tab stays blank for this
            // event.
            if (kumiHaveOne == false || output.Items.Length == 0)
            {
                return new List<object[]>();
            }

            // One SQL_SEL0607 query runs per returned row, keyed on that row's event number and
            // sub number.
            foreach (var result in output)
            {
                var parmSQL607 = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0607Parameters();
                parmSQL607.TAIKAINO = m_taikaino;
                parmSQL607.KYOGINO = result.KYOGINO;
                parmSQL607.SABUNO = result.SUBNO;

                // The sub number goes into the parameter named SABUNO, as in the single-event
                // path.
                var output607 = CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL0607(parmSQL607);

                List<ResultDetail> detailList = new List<ResultDetail>();
                foreach (var result1 in output607)
                {
                    // Each row is wrapped as a CM02600DataUnit so the output loop below can read
                    // comment, name, record, measurement and date.
                    detailList.Add(new ResultDetail(result1));
                }

                // The component event's number, name and its history rows are kept together in one
                // entry.
                kumiReList.Add(new RekidaiKirokuData(result.KYOGINO, result.KYOGIMEI, detailList));
            }

            List<Object[]> returnList = new List<Object[]>();

            // The per-event lists are flattened in query order into four-value rows matching the
            // history grid.
            foreach (var kumiData in kumiReList)
            {
                foreach (var Data in kumiData.LIST)
                {
                    // Uses the selected event's record category for every component record, the
                    // same call as the single-event path.
                    returnList.Add(new object[] {
                        Data.COMMENTRYAKU,
                        Data.KYOGISYAMEI,
                        new EventRecordUnit(Data.REKIDAIKIROKU).ToString(Convert.ToInt32(KyogiDGV.SelectedRows[0].Cells["kirokukubun"].Value), Data.SOKUTEI),
                        Data.DATE
                    });
                }
            }
            // Rows come out grouped by the rows of SQL_SEL0641, in their query order.
            return returnList;
        }

        /// <summary>
        /// Holds one component event's number, name and historical record rows for the
        /// combined-event path.
        /// </summary>
        private class RekidaiKirokuData
        {
            /// <summary>
            /// Plain storage; the class has no behaviour beyond its constructor and property
            /// accessors.
            /// </summary>
            private int kyogino;
            private String kyogimei;
            private List<ResultDetail> dataList;

            public int KYOGINO
            {
                get { return kyogino; }
                set { kyogino = value; }
            }
            public String KYOGIMEI
            {
                get { return kyogimei; }
                set { kyogimei = value; }
            }
            public List<ResultDetail> LIST
            {
                get { return dataList; }
                set { dataList = value; }
            }

            /// <summary>
            /// Stores the three values as given; the list reference is kept, not copied.
            /// </summary>
            public RekidaiKirokuData(int intParamKyougiNo, String strParamKyougiMei, List<ResultDetail> lstParamRekidaiKirokuInf)
            {
                this.kyogino = intParamKyougiNo;
                this.kyogimei = strParamKyougiMei;
                this.dataList = lstParamRekidaiKirokuInf;
            }
        }
        #endregion

        #region 記録一覧を選択したとき
        /*---------------------------------------------------------------------------
         * 説明     ：記録一覧を選択したときの処理
         * 作成日   ：2004/10/18
         * 更新日   ：2004/10/18
         * 未実装   ：
        ---------------------------------------------------------------------------*/
        private void TimeRaceDGV_Ch(object sender, System.EventArgs e)/* DGV_CC_2006/04/19 */
        {
            // Failures while loading the order are logged and leave OrderDGV partly filled.
            try  /* add try 2006/4/24  */
            {
                // False while KyogiDGV_Ch is rebuilding TimeRaceDGV, so events raised during the
                // rebuild do nothing.
                if (m_sumir == true)
                {
                    // Nothing happens when the results grid is empty or has no current row.
                    if (this.TimeRaceDGV.Rows.Count == 0 || this.TimeRaceDGV.CurrentRow == null) { return; }

                    //リレーオーダータブ
                    int syumokuKubun = Convert.ToInt32(this.KyogiDGV.CurrentRow.Cells["syumokukubun"].Value);
                    // This test compares the category Title texts, while KyogiDGV_Ch compares the
                    // Relay and LongRelayRace codes; both must describe the same events for the
                    // order grid and the name header to agree.
                    if (GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokuKubun).Title == "リレー" || GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokuKubun).Title == "駅伝")
                    {
                        // データグリッドをクリア
                        this.OrderDGV.Rows.Clear();
                        //動的に出力する配列を作成し、フィールドを初期化する
                        var parmSQL1116 = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1116Parameters();
                        // The order query uses the current event row's keys plus the heat and lane
                        // of the selected result row.
                        parmSQL1116.TAIKAINO = m_taikaino;
                        parmSQL1116.KYOGINO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[kyogino.Index].Value);
                        parmSQL1116.SUBNO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[subno.Index].Value);
                        parmSQL1116.ROUNDNO = Convert.ToInt32(KyogiDGV.CurrentRow.Cells[roundno.Index].Value);
                        // The heat and lane come from the kumi and lane columns, which KyogiDGV_Ch
                        // filled from PRESYUKEIKUMI and PRESYUKEILANE.
                        parmSQL1116.KUMINO = Convert.ToInt32(TimeRaceDGV.CurrentRow.Cells[kumi.Index].Value);
                        parmSQL1116.LANE = Convert.ToInt32(TimeRaceDGV.CurrentRow.Cells[lane.Index].Value);
                        var output1116 = CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1116(parmSQL1116);
                        // Row index for the rows added in this loop, starting at 0 because the
                        // grid was just cleared.
                        int j = 0;
                        foreach (var unit in output1116)
                        {
                            // Bib text joins NUMBER1 and NUMBER2, the same way as the results
                            // grid.
                            string number = unit.NUMBER1 + unit.NUMBER2;
                            // Row j is the row just added, because the grid was cleared before
                            // this loop.
                            this.OrderDGV.Rows.Add(unit.SOUJUN, number);
                            OrderDGV.Rows[j].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            this.OrderDGV.Rows[j].Cells["name"].Value = unit.KYOGISYAKANA + "\n" + unit.KYOGISYAMEI;
                            OrderDGV.Rows[j].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            this.OrderDGV.Rows[j].Cells["syozoku"].Value = unit.SYOZOKURYAKU + "\n" + unit.KOJINSYOZOKUTIMEI;
                            j++;
                            // Each order row gets the same 41 minimum height as the results rows
                            // so two-line cells fit.
                            OrderDGV.Rows[OrderDGV.Rows.Count - 1].MinimumHeight = 41;
                        }
                        // Removes the automatic selection of the first added row, so no order row
                        // appears highlighted.
                        OrderDGV.ClearSelection();
                        // Auto-sizing after all rows lets rows with long wrapped text grow past
                        // the minimum height.
                        OrderDGV.AutoResizeRows();
                    }
                    else
                    {
                        // For non-relay events the order grid is emptied.
                        this.OrderDGV.Rows.Clear();
                    }
                }
            }
            catch (Exception cr)/* add catch 2006/4/24 */
            {
                // Errors are logged as trace entries.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Exceptions, cr);
            }
        }
        #endregion

        #region コメントの変換
        /// <summary>
        /// 欠場、欠点情報のコメントの変換
        /// </summary>
        /// <param name="comment">コメント</param>
        /// <returns></returns>
        private String CommentChange(String comment)
        {
            // Splits the stored comment into codes; for example "3,7" gives "3" and "7", and an
            // empty string gives one empty part.
            String[] strComment = comment.Split(',');

            string hensinComment = "";

            // The first part must be all digits; otherwise the result is empty and no lookup runs,
            // for example for an empty comment.
            if (!IsNumber(strComment[0]))
            {
                return hensinComment;
            }
            else
            {
                var paraSQL1 = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0e0cParameters();
                // Each code is looked up through SQL_SEL0e0c and its short name taken from the
                // first returned item, so every code used must have a stored comment row.
                paraSQL1.COMMENTNO = Convert.ToInt32(strComment[0]);
                var objSQL1 = CoreGadgets.DataAccess.TimeraceTotal.ExecuteSQL_SEL0e0c(paraSQL1);
                hensinComment = objSQL1.Items[0].COMMENTRYAKU;

                // Split always returns at least one part, so the loop starting at index 1 handles
                // the codes after the first.
                if (strComment.Length > 0)
                {
                    for (int i = 1; i < strComment.Length; i++)
                    {
                        // Translation stops at the first non-numeric part and keeps the names
                        // collected so far; for example "3,x,7" gives only the name for 3.
                        if (!IsNumber(strComment[i]))
                        {
                            return hensinComment;
                        }
                        else
                        {
                            var paraSQL2 = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0e0cParameters();
                            paraSQL2.COMMENTNO = Convert.ToInt32(strComment[i]);
                            var objSQL2 = CoreGadgets.DataAccess.TimeraceTotal.ExecuteSQL_SEL0e0c(paraSQL2);
                            string name = objSQL2.Items[0].COMMENTRYAKU;
                            // Names are joined with commas in the same order as the codes.
                            hensinComment = hensinComment + ',' + name;
                        }
                    }
                }
                return hensinComment;
            }
        }
        #endregion

        #region 数式のチェック
        /// <summary>
        /// 数式のチェック 
        /// </summary>
        /// <param name="value">入力データ</param>
        /// <returns></returns>
        private Boolean IsNumber(String value)
        {
            // Accepts only one or more ASCII digits; signs, spaces, decimal points and the empty
            // string fail.
            Regex RegCom = new Regex(@"^[0-9]+$");
            Match Mat = RegCom.Match(value);
            return Mat.Success;
        }
        #endregion

        #region データ一覧の比較
        /// <summary>
        /// データ一覧の比較
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareJyuni(MN01904DataUnit x, MN01904DataUnit y)
        {
            
            int ret = 0;
            // First key is the attendance code: absentees become int.MaxValue and sort last, other
            // entrants compare by their own code value.
            int jyuni1 = x.SYUKKETU ==  GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int jyuni2 = y.SYUKKETU ==  GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
            ret = jyuni1 - jyuni2;
            if (ret != 0)
            {
                return ret;
            }

            //OPEN参加は後ろに並べる
            if (x.OPENFLG == 1 &&
                y.OPENFLG != 1)
            {
                // Among entrants with equal attendance, open entrants come after regular ones.
                return 1;
            }
            else if (x.OPENFLG != 1 &&
                y.OPENFLG == 1)
            {
                return -1;
            }

            //競技結果順位 
            int jyuni1_2 = x.JYUNI == 0 ? int.MaxValue : x.JYUNI; // 未設定の場合は最後
            int jyuni2_2 = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
            ret = jyuni1_2 - jyuni2_2;
            if (ret != 0)
            {
                return ret;
            }

            //記録
            int kiroku1 = (x.KIROKU == 0 || x.KIROKU == decimal.MinValue) ? int.MaxValue : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int kiroku2 = (y.KIROKU == 0 || y.KIROKU == decimal.MinValue) ? int.MaxValue : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));
            ret = kiroku1 - kiroku2;
            if (ret != 0)
            {
                return ret;
            }


            //リレー以外はナンバーで比較する
            int syumoku = Convert.ToInt32(KyogiDGV.CurrentRow.Cells["syumokukubun"].Value);
            // Only the Relay code skips the bib comparison here; every other category, including
            // LongRelayRace, compares NUMBER1 as text and then NUMBER2 by difference.
            if (syumoku != ((CoreGadgets.CodeMap.GenericCodeValue)CoreGadgets.CodeMap.AthleticEventMap.GetValue("Relay")).Code)
            {
                ret = string.Compare(x.NUMBER1, y.NUMBER1);
                if (ret != 0)
                {
                    return ret;
                }
                ret = x.NUMBER2 - y.NUMBER2;
                if (ret != 0)
                {
                    return ret;
                }
            }

            //競技者ｺｰﾄﾞ
            ret = x.KYOGISYANO - y.KYOGISYANO;

            // Competitor number is the last tie-break; two entries compare equal only when every
            // earlier key and this number match.
            return ret;
        }
        #endregion

        /// <summary>
        /// Reloads the event list and results. The cell-change handler is attached again only when
        /// a current result row exists.
        /// </summary>
        public void ReloadDisp()
        {
            // SetKyogiDGV rebuilds every grid and ends by loading the current event through
            // KyogiDGV_Ch.
            SetKyogiDGV();

            //TimeRaceDGVのイベントを再セット
            if (this.TimeRaceDGV.Rows.Count == 0 || this.TimeRaceDGV.CurrentRow == null) { return; }
            // Removing before adding keeps exactly one subscription; removing a handler that is
            // not attached does nothing.
            this.TimeRaceDGV.CurrentCellChanged -= new EventHandler(this.TimeRaceDGV_Ch);
            this.TimeRaceDGV.CurrentCellChanged += new EventHandler(this.TimeRaceDGV_Ch);
        }

        #region 記録の変換
        /// <summary>
        /// 記録文字列を1/100表示の記録文字列に変換
        /// </summary>
        /// <param name="strKiroku"></param>
        /// <returns></returns>
        private string convert_kiroku(string strKiroku)
        {
            // Any exception during conversion is logged and turns into an empty record text.
            try
            {
                // Null or empty input returns null; KyogiDGV_Ch only calls this for non-empty
                // strings.
                if (string.IsNullOrEmpty(strKiroku))
                {
                    return null;
                }
                //桁数が足りない場合は先頭を補う
                if (strKiroku.Length == 11)
                {
                    // Each length branch pads the text to the 12-character shape "hh:mm:ss.fff";
                    // for example an 11-character "1:02:03.456" becomes "01:02:03.456".
                    strKiroku = "0" + strKiroku;
                }
                else if (strKiroku.Length == 9)
                {
                    // For example "02:03.456" (9 characters) becomes "00:02:03.456".
                    strKiroku = "00:" + strKiroku;
                }
                else if (strKiroku.Length == 8)
                {
                    // For example "2:03.456" (8 characters) becomes "00:02:03.456".
                    strKiroku = "00:0" + strKiroku;
                }
                else if (strKiroku.Length == 6)
                {
                    // For example "03.456" (6 characters) becomes "00:00:03.456".
                    strKiroku = "00:00:" + strKiroku;
                }
                else if (strKiroku.Length == 5)
                {
                    // For example "3.456" (5 characters) becomes "00:00:03.456"; other lengths are
                    // passed on unpadded.
                    strKiroku = "00:00:0" + strKiroku;
                }
                // Replacing the decimal point with a colon lets one split separate all parts;
                // "00:00:03.456" becomes "00", "00", "03" and "456".
                strKiroku = strKiroku.Replace(".", ":");
                string[] s = strKiroku.Split(':');

                // Parsed as thousandths (3 digits), then written back with 2 digits.
                return CoreGadgets.MissionAssistant.RecordConverter.ConvertToString(MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RecordType.Time,2, MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RecordConverter.ConvertToDecimal(MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RecordType.Time, 3, s));
            }
            catch (Exception ex)
            {
                // On failure the record cell shows empty text.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.Exceptions, ex);
                return String.Empty;
            }
        }
        #endregion

        #region 組追加名取得
        /// <summary>
        /// 組追加名取得
        /// </summary>
        /// <param name="kyogiNo"></param>
        /// <param name="subNo"></param>
        /// <param name="roundNo"></param>
        /// <param name="kumiNo"></param>
        /// <returns></returns>
        private String GetKumiMei(int kyogiNo, int subNo, int roundNo, int kumiNo)
        {
            // Starts empty so that a missing event entry or heat name falls through to the heat
            // number below.
            String kumiMei = String.Empty;
            // FindIndex returns -1 when no heat-name entry matches the meet, event, sub and round
            // numbers.
            int kei = m_KumiExteInfoList.FindIndex(
                delegate(MN01904KumiExteDataUnit keUnit)
                {
                    if (m_taikaino == keUnit.TAIKAINO
                        && kyogiNo == keUnit.KYOGINO
                        && subNo == keUnit.SUBNO
                        && roundNo == keUnit.ROUNDNO)
                    {
                        return true; // 大会・競技・サブ・ラウンドが一致するものを検索する
                    }
                    else
                    {
                        return false;
                    }
                }
                );

            if (0 <= kei)
            {
                // Searches the matching event's heats for the requested heat number.
                int rei = m_KumiExteInfoList[kei].EXTE_INFO_LIST.FindIndex(
                    delegate(MN01904KumiExteDataUnit.ExteInfo exUnit)
                    {
                        return kumiNo == exUnit.KumiNo; // リストから情報 exUnit.KumiNo == kumiNo となるものを検索するということです。
                    }
                    );
                // A heat found with a null or empty name counts as not found.
                if (0 <= rei
                    && !String.IsNullOrEmpty(m_KumiExteInfoList[kei].EXTE_INFO_LIST[rei].KumiMei))
                {
                    kumiMei = m_KumiExteInfoList[kei].EXTE_INFO_LIST[rei].KumiMei;
                }
            }

            // 追加名がなければ組
            if (String.IsNullOrEmpty(kumiMei))
            {
                // Without a stored name the heat number itself is shown; for example heat 2
                // displays as "2".
                kumiMei = kumiNo.ToString();
            }

            return kumiMei;
        }
        #endregion
    }
}
