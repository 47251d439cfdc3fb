/*
 * Exports one HTML results page for each event and round of the competition numbered taikaino into
 * outputPath, then writes an index page that links them, while a small fixed dialog shows
 * progress. The constructor loads and groups the rounds synchronously through GetAllKyogiInfo. The
 * Load event starts the BackgroundWorker with the round count; its DoWork writes each page through
 * HtmlOutput and MakeFileName, reports progress to the UI thread, and ends with CreateIndexFile.
 * MakeFileName fills _FileNameList in output order, and CreateIndexFile reads that list by
 * position, so the pages must be written before the index. The message label then shows
 * completion, cancellation or failure, and only the close button is left enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Printing;

namespace MiteVio.DRADEBEX.MN00600
{
    /// <summary>
    /// Dialog that owns the whole export. It has no control box, so once the run ends the enabled
    /// close button is the way to dismiss it.
    /// </summary>
    public class HtmlOutputStateMonitor : Form
    {
        #region const
        /// <summary>
        /// Name passed to DocumentFactories.GetFactoryOf to select the index template. With ".html"
        /// appended it also becomes the index file name.
        /// </summary>
        private const string _IndexName = "PC_index";
        private const string _IndexFileName = _IndexName + ".html";
        #endregion
        
        #region メンバー変数
        private IContainer components;
        private BackgroundWorker backgroundWorker;
        private Button btnCancel;
        private Button btnClose;
        private ProgressBar progressBar;
        private Label lblMessage;
        private Label lblShincyoku;
        /// <summary>
        /// Competition number. It is used as the query parameter, the TAIKAINO column of each page
        /// request and the key for looking up the competition record.
        /// </summary>
        private int _taikaino;
        /// <summary>
        /// Events grouped by KYOGINO and SUBNO, each with its own rounds. GetAllKyogiInfo fills it
        /// and DoWork walks it in the same order.
        /// </summary>
        private List<ClassDataUnitKyogi> _OutputClassList;
        private string _OutputPath;
        /// <summary>
        /// Page file names in the order they were written. MakeFileName appends to it on the worker
        /// thread, and CreateIndexFile matches index rows to it by position.
        /// </summary>
        private List<string> _FileNameList;
        #endregion

        #region [Dispose メソッドのオーバーライド]

        /// <summary>
        /// Standard designer dispose: the designer container is released only when disposing is
        /// true, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region [InitializeComponent メソッド]

        /// <summary>
        /// Builds the dialog layout and wires the worker events. WorkerReportsProgress and
        /// WorkerSupportsCancellation must stay on, or ReportProgress and CancelAsync throw.
        /// </summary>
        private void InitializeComponent()
        {
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblShincyoku = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(45, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(165, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 77);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(260, 23);
            this.progressBar.TabIndex = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(181, 24);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "出力中です...\r\n処理に時間を要する場合があります。";
            // 
            // lblShincyoku
            // 
            this.lblShincyoku.AutoSize = true;
            this.lblShincyoku.Location = new System.Drawing.Point(12, 50);
            this.lblShincyoku.Name = "lblShincyoku";
            this.lblShincyoku.Size = new System.Drawing.Size(53, 12);
            this.lblShincyoku.TabIndex = 2;
            this.lblShincyoku.Text = "0件／0件";
            // 
            // HtmlOutputStateMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 162);
            this.Controls.Add(this.lblShincyoku);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HtmlOutputStateMonitor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HTML出力画面";
            // ControlBox after Text: Mono sizes a form whose ControlBox goes off while its Text is empty as captionless
            this.ControlBox = false;
            this.Load += new System.EventHandler(this.HtmlOutputStateMonitor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region コンストラクタ
            /// <summary>
            /// Runs the event query on the calling thread before the form is shown, so a database
            /// error here surfaces from the constructor rather than in the dialog.
            /// </summary>
            public HtmlOutputStateMonitor(int taikaino, string outputPath)
            {
                InitializeComponent();
                lblMessage.Text = "出力中です...\r\n処理に時間を要する場合があります。";
                lblShincyoku.Text = "0件／0件";
                // Close stays disabled until RunWorkerCompleted, so the dialog cannot be closed
                // while pages are still being written.
                btnClose.Enabled = false;
                btnCancel.Enabled = true;
                // Both lists must exist before GetAllKyogiInfo runs, because it clears and fills
                // _OutputClassList.
                _FileNameList = new List<string>();
                _OutputClassList = new List<ClassDataUnitKyogi>();
                _taikaino = taikaino;
                _OutputPath = outputPath;
                GetAllKyogiInfo();    //全競技種目
        }
        #endregion
 
        #region イベント

        /// <summary>
        /// FormのLoad時にBackGroundWorkerを実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
     
        private void HtmlOutputStateMonitor_Load(object sender, EventArgs e)
        {
            // Returns without starting the worker when no class list exists. In that case Close is
            // never enabled and the labels keep their initial text.
            if (_OutputClassList == null)
            {
                return;
            }

            // The total is passed as the worker argument rather than recomputed there. DoWork uses
            // it as the divisor for the percentage.
            int totalCount = GetOutputCount();
            backgroundWorker.RunWorkerAsync(totalCount);
        }
      
          /// <summary>
        /// バックグラウンド処理メイン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // With a total of 0 the loops below never run, so the division never happens and the
            // worker goes straight to CreateIndexFile.
            int totalCount = (int)e.Argument;
            BackgroundWorker worker = (BackgroundWorker)sender;
            // Counts from 1 so each report shows the number of pages already written. For example,
            // the 3rd of 8 rounds reports "3件／8件" and 3*100/8 = 37 percent.
            int outCount = 1;

            // Cancellation is checked once per round, before that page is written. A page already
            // in progress always finishes, and after a cancel no index is written.
            foreach (ClassDataUnitKyogi unit in _OutputClassList)
            {
                foreach (ClassDataUnitRound unitR in unit.ROUNDLIST)
                {
                    //キャンセル処理
                    if (worker.CancellationPending)
                    {
                        // Setting e.Cancel makes RunWorkerCompleted see Cancelled as true, which
                        // produces the cancelled message.
                        e.Cancel = true;
                        return;
                    }

                    //印刷出力
                    HtmlOutput(unit, unitR);
                    //出力状況
                    string state = outCount.ToString() + @"件／" + totalCount.ToString() + @"件";
                    //プログレスバーの進捗割合
                    int progressBarValue = (outCount * 100) / totalCount;
                    //非同期通知発行
                    worker.ReportProgress(progressBarValue, state);
                    // Incremented after the report, so the last round reports outCount equal to
                    // totalCount and exactly 100 percent.
                    outCount++;
                }
            }
            // Reached only when the loops were not cancelled. An exception thrown here reaches
            // RunWorkerCompleted as e.Error.
            CreateIndexFile();
        }

        /// <summary>
        /// 進捗状況の通知を受け取る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //ラベルの状態変更
            string state = (string)e.UserState;
            // Runs on the thread that started the worker, so setting the label and the progress
            // bar directly does not cross threads.
            lblShincyoku.Text = state;

            //プログレスバーの値変更
            progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// バックグラウンド処理完了後にイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancellation is checked first, then an error, and success is shown only when neither
            // applies. A cancelled run is not logged.
            if (e.Cancelled)
            {
                lblMessage.Text = "キャンセルされました。";
            }
            else if (e.Error != null)
            {
                LogSender.SendTraceLog(TraceType.Error, e.Error);
                lblMessage.Text = "出力に失敗しました。";
            }
            else
            {
                lblMessage.Text = "出力完了しました。";
            }
            // The button states flip here in every outcome, so the dialog can always be closed
            // after the worker stops.
            btnClose.Enabled = true;
            btnCancel.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This only requests a stop. DoWork notices the request at its next round, and the
            // completion handler updates the buttons.
            backgroundWorker.CancelAsync();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Reachable only after completion, because the button stays disabled until then.
            Close();
        }

        #endregion
       
        #region #全競技種目
        /// <summary>
        /// Turns the flat SQL_SEL0c04 rows into events keyed by KYOGINO and SUBNO, with distinct
        /// rounds keyed by ROUNDNO inside each. Each list keeps the order in which its keys first
        /// appear.
        /// </summary>
        private void GetAllKyogiInfo()
        {
            //クエリ評価子の作成と実行
            SQL_SEL0c04Parameters pEvSel0c04 = new SQL_SEL0c04Parameters();
            pEvSel0c04.TAIKAINO = _taikaino;
           
            // Query rows can repeat an event and round, so the rows are merged by key below rather
            // than copied one to one.
            SQL_SEL0c04 evSel0c04 = Printing.ExecuteSQL_SEL0c04(pEvSel0c04);

            // Cleared so the list holds only this query's result, even if the method were run
            // again.
            _OutputClassList.Clear();
                
                    foreach (SQL_SEL0c04Unit unit in evSel0c04)
                    {            
                        // Linear search on the pair. Two rows with the same KYOGINO but different
                        // SUBNO become separate events and separate pages.
                        ClassDataUnitKyogi classKyogi = _OutputClassList.Find(u => u.KYOGINO == unit.KYOGINO && u.SUBNO == unit.SUBNO);
                        if (classKyogi == null)
                        {
                            classKyogi = new ClassDataUnitKyogi(unit);
                            // A new event gets its first round here. ALLKYOGIFLG is set for that
                            // round from this row alone, with int.MinValue in KYOGIFLG counting as
                            // not completed.
                            classKyogi.AddDataUnitRound(unit.ROUNDNO, unit.ROUNDMEI, unit.KUMIWAKEFLG);
                            //競技フラグが全て終了だったら…
                            classKyogi.ROUNDLIST[classKyogi.ROUNDLIST.Count - 1].ALLKYOGIFLG = (unit.KYOGIFLG != int.MinValue && (unit.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)) ? true : false;
                            _OutputClassList.Add(classKyogi);
                        }
                        else
                        {
                            // Rounds are matched on ROUNDNO only, within the event found above.
                            int index = classKyogi.ROUNDLIST.FindIndex(u => u.ROUNDNO == unit.ROUNDNO);
                            if (index == -1)
                            {
                                classKyogi.AddDataUnitRound(unit.ROUNDNO, unit.ROUNDMEI, unit.KUMIWAKEFLG);
                                //競技フラグが全て終了だったら…
                                classKyogi.ROUNDLIST[classKyogi.ROUNDLIST.Count - 1].ALLKYOGIFLG = (unit.KYOGIFLG != int.MinValue && (unit.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)) ? true : false;
                            }
                            else
                            {
                                // Re-evaluated only while the flag is still true, so the flag ends
                                // true only when every row for the round is completed. For
                                // example, rows that are completed, not completed, then completed
                                // give true, false, and it stays false.
                                if (classKyogi.ROUNDLIST[index].ALLKYOGIFLG)
                                {
                                    //競技フラグが全て終了だったら…
                                    classKyogi.ROUNDLIST[index].ALLKYOGIFLG = (unit.KYOGIFLG != int.MinValue && (unit.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)) ? true : false;
                                }
                            }
                        }
                    }
        }
        /// <summary>
        /// 対象の競技・ラウンドをHTML出力する
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="unitR"></param>
        private void HtmlOutput(ClassDataUnitKyogi unit, ClassDataUnitRound unitR)
        {


            // 低レベル帳票の引数を指定
            C06Parameter p = new C06Parameter(BaseInfo.PrintingForm.nihon);

            // 印刷データリストを設定する
            DataTable dt = new DataTable();
            // One page request is a single row holding the competition, event, sub number and
            // round, plus a PRINTTYPE of 2.
            dt.Columns.Add(new DataColumn("TAIKAINO"));
            dt.Columns.Add(new DataColumn("KYOGINO"));
            dt.Columns.Add(new DataColumn("SUBNO"));
            dt.Columns.Add(new DataColumn("ROUNDNO"));
            dt.Columns.Add(new DataColumn("PRINTTYPE"));
            dt.Rows.Add(new object[] { _taikaino, unit.KYOGINO, unit.SUBNO, unitR.ROUNDNO, 2 });

            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // The request table is handed to the report through a DataSet, and the output flag
            // below switches that report to HTML output.
            p.ResultSet = ds;

            // htmlファイル出力フラグ設定
            p.prflg = C06Parameter.prFlgItem.OnHtml;

            // Html出力先ファイル名設定
            p.HtmlOutputPath = System.IO.Path.Combine(_OutputPath, MakeFileName(unit.KYOGINO, unit.SUBNO, unitR.ROUNDNO));

            // 低レベル帳票
            MakeExcelIFClass html = new MakeExcelIFClass();

            // 出力
            html.Output(p);
        }

        #endregion

        #region メソッド
        /// <summary>
        /// 出力件数取得
        /// </summary>
        /// <returns></returns>
        private int GetOutputCount()
        {
            // The number of pages DoWork will write, which is the total rounds across all events.
            // Two events with 2 and 3 rounds give 5.
            int cnt = 0;
            foreach (ClassDataUnitKyogi unit in _OutputClassList)
            {
                cnt += unit.ROUNDLIST.Count;
            }
            return cnt;
        }


        /// <summary>
        /// Builds a page name from the three keys and records it in _FileNameList as a side effect.
        /// Calling it twice for the same round adds the name twice.
        /// </summary>
        private String MakeFileName(int kyogino,int subno,int roundno)
        {
            // For example, event 12, sub 1, round 3 gives "RS12_1_3.html".
            string fileName = string.Format("RS{0}_{1}_{2}", kyogino, subno, roundno)+".html";
            _FileNameList.Add(fileName);
            return fileName;
        }
        /// <summary>
        /// インデックスファイル作成
        /// </summary>
        private void CreateIndexFile()
        {
            // If the competition record is not valid, nothing is written and no error is raised,
            // so the run still reports success.
            Competition competition= CompetitionBundler.GetCompetitionOf((int)_taikaino);

            if (competition.IsValid)
            {
                try
                {
                    #region 自身が名前のみ指定する
                    // インデックスファイルの書き込みオブジェクトを登録
                    DocumentFactory factory = DocumentFactories.GetFactoryOf(_IndexName);

                    // The factory is prepared before the data slot is created from it. The slot's
                    // fields are then filled and finally rendered by Materialize.
                    factory.Setup();

                    DataHolderSlot document = factory.CreateDataSlot();

                    // 大会名
                    document["TAIKAIMEI"] = competition.Title;

                    // 競技場名
                    document["KYOGIJOUMEI"] = competition.StadiumName;

                    // 開始年月日
                    document["TAIKAIKAISI"] = new KeyValue[]
                    {
                        new KeyValue("year", competition.StartPeriod.Year),
                        new KeyValue("month", competition.StartPeriod.Month),
                        new KeyValue("day", competition.StartPeriod.Day),
                    };

                    // 終了年月日
                    document["TAIKAISYURYO"] = new KeyValue[]
                    {
                        new KeyValue("year", competition.EndPeriod.Year),
                        new KeyValue("month", competition.EndPeriod.Month),
                        new KeyValue("day", competition.EndPeriod.Day),
                    };

                    // The event list block repeats once per committed event. Each event carries a
                    // nested round list that repeats once per committed round.
                    DataHolderSlot block = document.FindDataSlot("KYOGI_LIST_BLOCK");
                    SQL_SELf130 evSelf130 = new SQL_SELf130(new SQL_SELf130Parameters());
                    evSelf130.Parameters.TAIKAINO = competition.Number;
                    DataAccessClient.Evaluate(evSelf130);
                    // A single position counter shared across all events, used to pair each listed
                    // round with an entry of _FileNameList.
                    int nRoundCount = 0;

                    foreach (SQL_SELf130Unit unit in evSelf130)
                    {
                        SQL_SELf131 evSelf131 = new SQL_SELf131(new SQL_SELf131Parameters());
                        evSelf131.Parameters.TAIKAINO = competition.Number;
                        evSelf131.Parameters.KYOGINO = unit.KYOGINO;
                        DataAccessClient.Evaluate(evSelf131);
                        // Events that return no rounds are left out of the index and do not
                        // advance the counter.
                        if (evSelf131.Items.Length > 0)
                        {
                            // A KYOGI_LIST entry is selected per event, and its values are
                            // committed to the block further down through CommitStage.
                            DataHolderSlot data = block.Select("KYOGI_LIST", true) as DataHolderSlot;
                            data["KYOGI_KYOGIMEI"] = unit.KYOGIMEI;
                            data["KYOGI_KYOGIKANA"] = unit.KYOGIKANA;
                            data["KYOGI_SYUMOKUMEI"] = unit.SYUMOKUMEI;
                            data["KYOGI_SYUBETUMEI"] = unit.SYUBETUMEI;
                            // The sex code is turned into its display title through the "Sexes"
                            // code group.
                            data["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(unit.SEIBETUNO).Title;
                            // ROUND_LIST  
                            DataHolderSlot round_block = data.FindDataSlot("ROUND_LIST");
                            // Every round row fills the same round_block slot, and each one is
                            // staged by CommitStage before the next row overwrites the values.
                            foreach(SQL_SELf131Unit unit1 in evSelf131)
                            {
                                round_block["ROUND_KYOGIMEI"] = unit.KYOGIMEI;
                                round_block["ROUND_KYOGIKANA"] = unit.KYOGIKANA;
                                string text3 = string.Empty;
                                // For mixed events the label is the sub-event name, or "種目 " plus
                                // its number. Otherwise it is the round name, or "ラウンド " plus the
                                // round number. An empty or null name selects the numbered
                                // fallback.
                                if (unit.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                                {
                                    text3 = string.IsNullOrEmpty(unit1.SYUMOKUMEI) ? @"種目 " + unit1.SYUMOKUNO : @unit1.SYUMOKUMEI;
                                }
                                else
                                {
                                    text3 = string.IsNullOrEmpty(unit1.ROUNDMEI) ? @"ラウンド " + unit1.ROUNDNO : @unit1.ROUNDMEI;
                                }
                                // Links are matched to _FileNameList by position only. This
                                // assumes the rounds from SQL_SELf131, across all events from
                                // SQL_SELf130, arrive in the same order and number as the pages
                                // written from SQL_SEL0c04. Rounds beyond the list's length get a
                                // label with an empty link; a round whose page was not written gets
                                // the label only.
                                if (nRoundCount < _FileNameList.Count)
                                {
                                    round_block["ROUND_ROUNDMEI"] = new LinkageData(text3, _FileNameList[nRoundCount], string.Empty, File.Exists(Path.Combine(Path.Combine(_OutputPath, "Html"), _FileNameList[nRoundCount])));
                                }
                                else
                                {
                                    round_block["ROUND_ROUNDMEI"] = new LinkageData(text3, string.Empty, string.Empty, true);
                                }
                                // Commits this round as one row of ROUND_LIST before the counter
                                // moves on.
                                round_block.CommitStage();
                                nRoundCount++;
                            }


                            // Commits the event, with the rounds staged above, as one row of
                            // KYOGI_LIST.
                            block.CommitStage();
                        }
                    }

                    // The index goes into the "Html" subfolder of _OutputPath, beside the round
                    // pages. FileMode.Create replaces an existing index.
                    string fileName = Path.Combine(Path.Combine(_OutputPath, "Html"), _IndexFileName);

                    // インデックスファイルを保存する。
                    using (StreamWriter writer = new StreamWriter(File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.Read), Encoding.GetEncoding("shift-jis")))
                    {
                        // The rendered template is written as Shift-JIS text, and other readers
                        // are allowed to open the file while it is being written.
                        writer.WriteLine(factory.Materialize(document));
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure while building or writing the index is logged and passed on, so the
                    // worker completes with the error and the dialog reports the failure.
                    LogSender.SendTraceLog(TraceType.Error, ex);
                    throw;
                }
            }
        }

        /// <summary>日付を表すオブジェクトを内包する配列に変換する。</summary>
        private static KeyValue[] ToNamedDateArray(String source)
        {
            // Turns an eight-digit year-month-day string into year, month and day entries, using
            // the current culture. Any other input, including null, gives an empty array.
            return (DateTime.TryParseExact(source, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime dateValue) == true)
                ? new KeyValue[]
                {
                    new KeyValue("year", dateValue.Year),
                    new KeyValue("month", dateValue.Month),
                    new KeyValue("day", dateValue.Day),
                }
                : new KeyValue[0];
        }

        /// <summary>時刻を表す数値配列に変換する。</summary>
        private static Int32[] ToTimeArray(String source)
        {
            // Parses a four-digit hour-minute string into hour and minute, so "0930" gives {9,
            // 30}. Input that does not parse gives an empty array.
            return (DateTime.TryParseExact(source, "HHmm", null, System.Globalization.DateTimeStyles.None, out DateTime dateValue) == true)
                ? new int[]
                {
                    dateValue.Hour,
                    dateValue.Minute,
                }
                : new int[0];
        }
       
        #endregion
    }

    #region クラス
    /// <summary>
    /// One event and sub number, with its rounds in the order they were first seen. DoWork writes
    /// one page per entry in ROUNDLIST.
    /// </summary>
    internal class ClassDataUnitKyogi
    {
        int _kyogino;
        int _subno;
        string _kyogimei;
        string _kyogikana;
        int _seibetuno;
        int _kirokukubun;
        int _syumokukubun;
        string _submei;
        int _subkirokukubun;
        int _subsyumokukubun;
        string _syubetumei;
        List<ClassDataUnitRound> _roundList;
        #region プロパティ
        public int KYOGINO
        {
            get { return _kyogino; }
            set { _kyogino = value; }
        }
        public int SUBNO
        {
            get { return _subno; }
            set { _subno = value; }
        }
        public string KYOGIMEI
        {
            get { return _kyogimei; }
            set { _kyogimei = value; }
        }
        public string KYOGIKANA
        {
            get { return _kyogikana; }
            set { _kyogikana = value; }
        }
        public int SEIBETUNO
        {
            get { return _seibetuno; }
            set { _seibetuno = value; }
        }
        public int KIROKUKUBUN
        {
            get { return _kirokukubun; }
            set { _kirokukubun = value; }
        }
        public int SYUMOKUKUBUN
        {
            get { return _syumokukubun; }
            set { _syumokukubun = value; }
        }
        public string SUBMEI
        {
            get { return _submei; }
            set { _submei = value; }
        }
        public int SUBKIROKUKUBUN
        {
            get { return _subkirokukubun; }
            set { _subkirokukubun = value; }
        }
        public int SUBSYUMOKUKUBUN
        {
            get { return _subsyumokukubun; }
            set { _subsyumokukubun = value; }
        }
        public string SYUBETUMEI
        {
            get { return _syubetumei; }
            set { _syubetumei = value; }
        }
        /// <summary>
        /// Both constructors create this list empty, and it grows only through AddDataUnitRound or
        /// by replacing it through this setter.
        /// </summary>
        public List<ClassDataUnitRound> ROUNDLIST
        {
            get { return _roundList; }
            set { _roundList = value; }
        }
        #endregion
        /// <summary>
        /// Copies the event fields of a SQL_SEL0c04 row. SYUBETUMEI is not taken from this row
        /// type, so it stays null.
        /// </summary>
        public ClassDataUnitKyogi(SQL_SEL0c04Unit unit)
        {
            _kyogino = unit.KYOGINO;
            _subno = unit.SUBNO;
            _kyogimei = unit.KYOGIMEI;
            _kyogikana = unit.KYOGIKANA;
            _seibetuno = unit.SEIBETUNO;
            _kirokukubun = unit.KIROKUKUBUN;
            _syumokukubun = unit.SYUMOKUKUBUN;
            _submei = unit.SUBMEI;
            _subkirokukubun = unit.SUBKIROKUKUBUN;
            _subsyumokukubun = unit.SUBSYUMOKUKUBUN;
            _roundList = new List<ClassDataUnitRound>();
        }
        /// <summary>
        /// Same as the other constructor but fed from SQL_SEL0c07 rows, which also supply
        /// SYUBETUMEI.
        /// </summary>
        public ClassDataUnitKyogi(SQL_SEL0c07Unit unit)
        {
            _kyogino = unit.KYOGINO;
            _subno = unit.SUBNO;
            _kyogimei = unit.KYOGIMEI;
            _kyogikana = unit.KYOGIKANA;
            _seibetuno = unit.SEIBETUNO;
            _kirokukubun = unit.KIROKUKUBUN;
            _syumokukubun = unit.SYUMOKUKUBUN;
            _submei = unit.SUBMEI;
            _subkirokukubun = unit.SUBKIROKUKUBUN;
            _subsyumokukubun = unit.SUBSYUMOKUKUBUN;
            _syubetumei = unit.SYUBETUMEI;
            _roundList = new List<ClassDataUnitRound>();
        }
        /// <summary>
        /// Appends a round without checking for an existing ROUNDNO. GetAllKyogiInfo does that
        /// check before calling it.
        /// </summary>
        public void AddDataUnitRound(int roundno, string roundmei, int kumiwakeflg)
        {
            ClassDataUnitRound unitRound = new ClassDataUnitRound();
            unitRound.ROUNDNO = roundno;
            unitRound.ROUNDMEI = roundmei;
            unitRound.KUMIWAKEFLG = kumiwakeflg;
            _roundList.Add(unitRound);
        }

    }
    #endregion
    #region クラス
    /// <summary>
    /// A single round within an event. ROUNDNO and the key of its event identify the page written
    /// for it.
    /// </summary>
    internal class ClassDataUnitRound
    {
        int _roundno;
        string _roundmei;
        int _kumiwakeflg;
        bool _allkyogiflg;
        #region プロパティ
        public int ROUNDNO
        {
            get { return _roundno; }
            set { _roundno = value; }
        }
        public string ROUNDMEI
        {
            get { return _roundmei; }
            set { _roundmei = value; }
        }
        public int KUMIWAKEFLG
        {
            get { return _kumiwakeflg; }
            set { _kumiwakeflg = value; }
        }
        /// <summary>
        /// Defaults to false. GetAllKyogiInfo sets it true only when every source row for the round
        /// is completed.
        /// </summary>
        public bool ALLKYOGIFLG
        {
            get { return _allkyogiflg; }
            set { _allkyogiflg = value; }
        }
        #endregion

    }
    #endregion
}
