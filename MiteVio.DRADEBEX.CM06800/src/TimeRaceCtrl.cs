/*
 * Shows the time-race events of the current competition and their results in three grids: kDGV
 * lists the events, rDGV lists the entries of the selected event, and oDGV lists a relay team's
 * running order. Initialized reads mission settings, prepares the polling timer and the admin-only
 * controls, then loads the grids. Load, timer ticks and precision changes all go through DispKDGV.
 * DispKDGV rebuilds kDGV, stamps each row's status through GetStatus, then calls kDGV_Ch. kDGV_Ch
 * fills rDGV only for events marked 集計済 and hands over to rDGV_Ch for the running order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.MN01600;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using Microsoft.VisualBasic;

namespace MiteVio.DRADEBEX.CM06800
{
    /// <summary>
    /// sumi becomes true once DispKDGV has filled kDGV, and sumir becomes true once kDGV_Ch has
    /// written rDGV. Until sumi is set, kDGV_Ch only clears oDGV. Until sumir is set, rDGV_Ch does
    /// nothing. kDGV_Ch drops sumir while it rewrites rDGV, so the CurrentCellChanged events raised
    /// by that rewrite do not fetch running orders for half-written rows.
    /// </summary>
    public class TimeRaceCtrl : UserControl
    {
        ///////////////////////////////////////////////////////////////////////
        #region フィールド(定数)
        private const int CS_GRID_COLUMN_SHOZOKUMEI_KANA = 4;
        /// <summary>
        /// Column indexes in rDGV used for tooltips: 4 is syozoku_syozokuti and 6 is comment. They
        /// match the fifth and seventh values that kDGV_Ch adds to each row, so both constants must
        /// follow any change to the designer's column order.
        /// </summary>
        private const int CS_GRID_COLUMN_COMMENT = 6;
        #endregion 定数

        ///////////////////////////////////////////////////////////////////////
        #region フィールド
        /// <summary>
        /// コメント情報
        /// </summary>
        private SQL_SEL060a m_DataSEL060a;
        /// <summary>
        /// 大会No
        /// </summary>
        private int _taikaino;
        /// <summary>
        /// ポーリングタイマー
        /// </summary>
        private Timer _pollingTimer;
        /// <summary>
        /// 結果グリッド表示済み
        /// </summary>
        private bool sumir = false;
        /// <summary>
        /// 競技グリッド表示済み
        /// </summary>
        private bool sumi = false;
        /// <summary>
        /// 欠席コメント
        /// </summary>
        private string mCommentStr;
        /// <summary>
        /// 競技者リスト
        /// </summary>
        private List<MN01300DataUnit> mList;
        /// <summary>
        /// 組名称リスト
        /// </summary>
        private List<KumiExteDataUnit> _KumiExteInfoList;
        /// <summary>
        /// 画面イメージのファイルパス
        /// </summary>
        private string mPrintScreenFilePath;

        /// <summary>
        /// 参加者数
        /// </summary>
        private int m_NumberOfParticipants;
        /// <summary>
        /// 欠席者数
        /// </summary>
        private int m_NumberOfAbsentees;
        #endregion フィールド

        /// <summary>
        /// Enterキーが押された
        /// </summary>
        /// <param name="msg">リソースID</param>
        /// <param name="keyData">種別</param>
        /// <returns>処理結果</returns> 
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so Enter never reaches the grids and cannot
            // move their current row, which would fire the selection handlers; all other keys take
            // the normal path.
            if (keyData == Keys.Enter)
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimeRaceCtrl()
        {
            // Only builds the designer controls; no data is loaded and the polling timer does not
            // exist until Initialized is called.
            InitializeComponent();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialized()
        {
            // Each step below builds on the ones before it; an exception stops the rest, is only
            // logged, and leaves the timer unstarted.
            try
            {
                // 欠場コメント取得
                mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
                // 利用するコンポーネント生成
                _pollingTimer = new System.Windows.Forms.Timer();
                // ポーリングタイマーの間隔をミッション変数から取得
                int i_reloadTime = 0;
                // Missionから再ロード時間(秒)を取得
                if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out i_reloadTime))
                {
                    // Interval and Tick handler are set only for a positive whole number of
                    // seconds, e.g. Reload 30 gives 30 * 1000 = 30000 ms. The timer is kept
                    // stopped here and started as the very last step, after the grids are loaded.
                    if (i_reloadTime > 0)
                    {
                        _pollingTimer.Interval = i_reloadTime * 1000;
                        _pollingTimer.Tick += new EventHandler(OnPolling);
                        _pollingTimer.Stop();
                    }
                }
                // 大会番号を取得
                if (CompetitionBundler.Current.IsValid)
                {
                    // Without a valid current competition, _taikaino keeps its previous value (0
                    // on first use), and every query below runs with that number.
                    _taikaino = CompetitionBundler.Current.Number;
                }
                // 種目区分リスト初期化
                _KumiExteInfoList = new List<KumiExteDataUnit>();
                // 権限により表示コントロールを変更する
                if (PrimaryGears.MainSettings["Authority"]["admin"].Value.Equals("1") ||
                    PrimaryGears.MainSettings["Authority"]["admin"].Value.Equals("100"))
                {
                    // Admin values "1" or "100" show the precision combo box and the screen-print
                    // button, and keep kDGV 280 px high so it ends above them. Other users get a
                    // 315 px grid that reaches into the space the hidden controls leave.
                    lblKiroku.Visible = true;
                    cmbKiroku.Visible = true;
                    // Changing the index from its initial -1 to 0 raises SelectedIndexChanged, so
                    // cmbKiroku_SelectedIndexChanged also runs DispKDGV here; index 0 is the
                    // "1/100" entry.
                    cmbKiroku.SelectedIndex = 0;
                    btnPrintScreen.Visible = true;
                    this.kDGV.Size = new System.Drawing.Size(290, 280);
                }
                else
                {
                    lblKiroku.Visible = false;
                    cmbKiroku.Visible = false;
                    // Non-admin users cannot reach the combo box, so it is still set to index 0
                    // and their records always show in the 1/100 form.
                    cmbKiroku.SelectedIndex = 0;
                    btnPrintScreen.Visible = false;
                    this.kDGV.Size = new System.Drawing.Size(290, 315);
                }
                // 競技者グリットの作成
                TimeRaceCtrl_Load();

                // コメント情報取得
                m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();
                // 競技者リスト生成
                this.mList = new List<MN01300DataUnit>();
                // ロード時に決め打ちで1行目の種目情報を出します
                if (this.kDGV.Rows.Count > 0)
                {
                    // By this point mList and m_DataSEL060a exist, so calling kDGV_Ch directly
                    // lets it fill rDGV, the counters and the comment tooltips for kDGV's current
                    // row.
                    this.kDGV_Ch(this,new EventArgs());
                }

                // Leaves both labels blank when rDGV has no rows or no current row.
                this.UpdateParticipantsAndAbsenteesLabel();
                // 最後にタイマーを開始する
                _pollingTimer.Start();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 終了処理します
        /// </summary>
        public void TimeRaceCtrl_release()
        {
            try
            {
                // The timer stops first so no tick rebuilds the grids while they are emptied.
                // sumir is cleared before rDGV and sumi before kDGV, so the selection events
                // raised by clearing those rows find their flags off and run no queries.
                _pollingTimer.Stop();
                // With mList null and the timer stopped, Initialized has to run again before the
                // control shows data.
                this.mList = null;
                this.sumir = false;
                this.oDGV.Rows.Clear();
                this.sumi = false;
                this.rDGV.Rows.Clear();
                this.kDGV.Rows.Clear();
                m_DataSEL060a = null;
                // 人数をリリース
                m_NumberOfParticipants = 0;
                m_NumberOfAbsentees = 0;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 一定期間ごとに発生する処理
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnPolling(object sender, EventArgs e)
        {
            // Each tick rebuilds kDGV and, through kDGV_Ch, rDGV and oDGV. Exceptions are logged
            // here, so a failed query does not stop later ticks.
            try
            {
                //画面更新処理
                DispKDGV();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 競技者情報表示処理
        /// </summary>
        public void TimeRaceCtrl_Load()
        {
            try
            {
                // DispKDGV catches nothing itself, so this wrapper and the other callers each
                // catch and log its exceptions.
                DispKDGV();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 順位ソート比較関数
        /// </summary>
        /// <param name="x">左辺</param>
        /// <param name="y">右辺</param>
        /// <returns>0：等しい、負值：xがyより前、正値：xがyより後</returns>
        private int CompareJyuni(MN01300DataUnit x, MN01300DataUnit y)
        {
            // Keys in order: attendance (absent last), open entries after the rest, rank (0 last),
            // record in thousandths (0 and -1 last), NUMBER1, NUMBER2, then KYOGISYANO. Each step
            // returns a difference, and List.Sort uses only its sign.
            int iCmp = 0;

            // 出欠で比較
            int iXsyukketu = (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : x.SYUKKETU;
            // An absent entry is mapped to int.MaxValue so it compares after entries with a
            // smaller attendance code. Two absentees give 0 and fall through to the next key.
            int iYsyukketu = (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : y.SYUKKETU;

            // 出欠で比較
            iCmp = iXsyukketu - iYsyukketu;
            if (iCmp != 0)
            {
                return iCmp;
            }

            // OP
            if (1 == x.OPENFLG && 1 != y.OPENFLG)
            {
                // An open entry (OPENFLG 1) goes after a non-open one whatever its rank. When both
                // or neither are open, the comparison goes on.
                return 1;
            }
            if (1 != x.OPENFLG && 1 == y.OPENFLG)
            {
                return -1;
            }
            // 順位を比較 順位０は、ソートのとき、最後
            int iXjyuni = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
            // Rank 0 means no rank, so it becomes int.MaxValue and sorts after ranks 1, 2 and so
            // on. For example, ranks 3 and 0 give 3 - MaxValue, a negative value, so the ranked
            // entry comes first.
            int iYjyuni = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;
            iCmp = iXjyuni - iYjyuni;
            if (iCmp != 0)
            {
                return iCmp;
            }

            // 記録を比較 記録が０またはー１は、ソートのとき、最後
            int iXkiroku = (x.KIROKU == 0 || (x.KIROKU == -1)) ? int.MaxValue : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            // Records are compared in thousandths with the rest cut off: 10.5 becomes 10500 and
            // 10.5239 becomes 10523. Two records that agree to three decimals therefore tie and go
            // on to the next key.
            int iYkiroku = (y.KIROKU == 0 || (y.KIROKU == -1)) ? int.MaxValue : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));
            iCmp = iXkiroku - iYkiroku;
            if (iCmp != 0)
            {
                return iCmp;
            }

            #region ダブルスタート順位用
            // Ties on rank and record are broken by the two-part bib: NUMBER1 by string.Compare
            // under the current culture, then NUMBER2 numerically, and last by KYOGISYANO.
            iCmp = string.Compare(x.NUMBER1, y.NUMBER1);
            if (iCmp != 0)
            {
                return iCmp;
            }
            iCmp = x.NUMBER2 - y.NUMBER2;
            if (iCmp != 0)
            {
                return iCmp;
            }
            #endregion

            // 競技者番号を比較
            iCmp = x.KYOGISYANO - y.KYOGISYANO;
            return iCmp;
        }

        /// <summary>
        /// コメントボタン
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        public void OnClickButtonComment(object sender, EventArgs e)
        {
            try
            {
                // Opens CM06300 modally; nothing is passed to it and nothing on this control is
                // refreshed afterwards.
                PrimaryGears.ShowDialog("CM06300");
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 記録ボタン
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        public void OnClickButtonRekidai(object sender, EventArgs e)
        {
            // 未選択は当然エラー
            if (1 > this.kDGV.Rows.Count)
            {
                // With no rows there is no current row to read the event keys from, so the user is
                // warned and nothing is queried.
                PrimaryGears.ShowWarning("MN01300_MSG05", "画面左上で行を選択してください");
                return;
            }

            // 可能な限り最新情報を取得する
            SQL_SEL0607Parameters parameter = new SQL_SEL0607Parameters();
            parameter.TAIKAINO = _taikaino;
            // The event keys come from the hidden kyogino and subno cells of kDGV's current row,
            // and the query runs on every click instead of reusing rDGV's data.
            parameter.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
            parameter.SABUNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);

            SQL_SEL0607 actual = ResultRegistration.ExecuteSQL_SEL0607(parameter);
            List<CM02600DataUnit> list = new List<CM02600DataUnit>();
            foreach (var item in actual)
            {
                list.Add(new CM02600DataUnit(item));
            }
            // CM02600 takes its input from the shared data store, so LIST and KIROKUKUBUN must be
            // stored under these keys before the dialog opens.
            var sh = PrimaryGears.GetSharedData("CM02600");
            sh.Volatilly.SetValue("LIST", list);
            sh.Volatilly.SetValue("KIROKUKUBUN", Convert.ToInt32(this.kDGV.CurrentRow.Cells["kirokukubun"].Value));

            PrimaryGears.ShowDialog("CM02600");
        }

        /// <summary>
        /// 画面印刷押下処理
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        public void btnPrintScreen_Click(object sender, EventArgs e)
        {

            try
            {
                // 画像をキャプチャします
                Assembly myAssembly = Assembly.GetEntryAssembly();
                String path = myAssembly.Location;
                // The capture is written to the entry assembly's folder. The path is kept in a
                // field because pd_PrintPage reads the file back from it.
                mPrintScreenFilePath = Path.GetDirectoryName(path) + @"\NansPrintScreen.png";

                // The bitmap covers only the primary screen's bounds, copied from the screen
                // origin. Graphics and Bitmap are disposed after Save, so the file is fully
                // written before printing starts.
                Bitmap img = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                Graphics g = Graphics.FromImage(img);
                g.CopyFromScreen(new Point(0, 0), new Point(0, 0), img.Size);
                g.Dispose();
                img.Save(mPrintScreenFilePath);
                img.Dispose();

                // 印刷します
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                // Print runs the PrintPage handler before it returns, so the file can be deleted
                // on the next line. If printing throws, the delete is skipped and the file stays
                // in place.
                pd.Print();
                // 一時ファイルを削除
                File.Delete(mPrintScreenFilePath);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // FromFile keeps the file open until the image is disposed, so the Dispose below must
            // run before btnPrintScreen_Click deletes the file.
            System.Drawing.Image im = System.Drawing.Image.FromFile(mPrintScreenFilePath);

            // The capture is drawn at half size, 10 units from the page corner; a 1920 x 1080
            // screen prints as 960 x 540. HasMorePages false ends the job after this single page.
            e.Graphics.DrawImage(im, 10, 10, im.Width / 2, im.Height / 2);
            e.HasMorePages = false;

            im.Dispose();
        }

        /// <summary>
        /// 記録表示切替処理
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void cmbKiroku_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // kDGV_Ch formats records by the selected precision, so the whole display is
                // rebuilt through DispKDGV.
                DispKDGV();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 結果グリッドの選択変更時に走順情報を表示する
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                // Acts only after kDGV_Ch has finished writing rDGV. While kDGV_Ch rewrites rows
                // the flag is false, and current-cell changes are ignored.
                if (this.sumir)
                {
                    if (rDGV.Rows.Count == 0 || rDGV.CurrentRow == null)
                    {
                        return;
                    }
                    // junni set
                    int sycode = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);
                    //リレーかのチェック
                    if (GenericCodeMap.GroupOf("AthleticEvents").GetValue(sycode).Title == "リレー" ||
                        GenericCodeMap.GroupOf("AthleticEvents").GetValue(sycode).Title == "駅伝")
                    {

                        // 走順情報の表示
                        this.oDGV.Rows.Clear();
                        //CM02700 select
                        SQL_SEL0e06Parameters linkagePattern = new SQL_SEL0e06Parameters();
                        // Relay events are detected here by the code's title (リレー or 駅伝), while
                        // kDGV_Ch uses the Relay and LongRelayRace codes. The order query combines
                        // kDGV's event keys with the group and lane stored in rDGV's current row.
                        linkagePattern.TAIKAINO = _taikaino;
                        linkagePattern.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
                        linkagePattern.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);
                        linkagePattern.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value);
                        linkagePattern.KUMINO = Convert.ToInt32(this.rDGV.CurrentRow.Cells["kumi"].Value);
                        linkagePattern.LANE = Convert.ToInt32(this.rDGV.CurrentRow.Cells["lane"].Value);
                        SQL_SEL0e06 jyuntable = TimeraceTotal.ExecuteSQL_SEL0e06(linkagePattern);
                        // oDGV is cleared just before the loop, so i is both the index of the row
                        // just added and the index into jyuntable.Items.
                        int i = 0;
                        foreach (var item in jyuntable)
                        {
                            // ゼッケンをダブルスタート対応にしました
                            oDGV.Rows.Add(item.NUMBER2, null, null, item.SYOZOKUMEI, item.NUMBER1, item.NUMBER2,
                                          item.GAKUNEN, item.SEINEN, item.KYOGISYANO,
                                          item.KYOGISYAMEI, item.KYOGISYAKANA,
                                          item.SYOZOKUMEI, item.KOJINSYOZOKUTIMEI, item.SOUJUN);

                            // The 14 values above fill oDGV's 14 columns in designer order, with
                            // NUMBER2 in the visible number column. The two null cells are filled
                            // here with two-line text, kana over name and class over grade, which
                            // is why rows wrap.
                            this.oDGV.Rows[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            oDGV.Rows[i].Cells["kana_kyogisya"].Value = string.Format("{0}\n{1}", item.KYOGISYAKANA, item.KYOGISYAMEI);

                            string strClass = string.Empty;
                            if (1 == jyuntable.Items[i].SEIBETU)
                            {
                                // SEIBETU 1 shows 男子 and 2 shows 女子. Any other value leaves the
                                // class line empty, so grade 3 alone gives "\n3".
                                strClass = "男子";
                            }
                            if (2 == jyuntable.Items[i].SEIBETU)
                            {
                                strClass = "女子";
                            }
                            this.oDGV.Rows[i].Cells["seibetu_gakunen"].Value = string.Format("{0}\n{1}", strClass, item.GAKUNEN);

                            if (!string.IsNullOrEmpty(item.SYOZOKUKANA))
                            {
                                // Cell 3 is the syozoku column. Its tooltip shows the affiliation
                                // kana converted to wide characters with locale ID 1041.
                                this.oDGV.Rows[i].Cells[3].ToolTipText = Strings.StrConv(item.SYOZOKUKANA, VbStrConv.Wide, 1041);
                            }

                            i++;

                            // After i++, the last row is still the one just added. Its minimum of
                            // 41 matches oDGV's row template height.
                            this.oDGV.Rows[this.oDGV.Rows.Count - 1].MinimumHeight = 41;

                        }
                        this.oDGV.ClearSelection();
                        // Lets rows grow past 41 when wrapped text needs more height.
                        this.oDGV.AutoResizeRows();
                    }
                    else
                    {
                        // 走順情報の消去
                        this.oDGV.Rows.Clear();
                    }

                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 競技グリッドの選択変更時に競技者の結果を表示する
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void kDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                // SelectionChanged also fires while rows are removed or cleared, when there may be
                // no current row.
                if (this.kDGV.CurrentRow == null)
                {
                    return;
                }

                // oDGV is cleared on every call, even before the sumi check, so a running order
                // never stays beside a different event.
                this.oDGV.Rows.Clear();

                if (this.sumi)
                {
                    // sumir stays false until every row of rDGV is rewritten, so the
                    // CurrentCellChanged events raised by the rewrite are ignored by rDGV_Ch.
                    this.sumir = false;
                    // order set
                    int sycode = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);
                    //リレーかのチェック   
                    if (sycode == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
                        sycode == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                    {
                        // Relay and long-relay events list teams, so the name column's header
                        // changes and the running-order grid is shown; other events hide it.
                        this.r_kana.HeaderText = "ｶﾅ\nﾁｰﾑ名";

                        // 走順情報の表示
                        this.SetEnableOrderGrid();
                    }
                    else
                    {
                        this.r_kana.HeaderText = "ｶﾅ\n競技者名";

                        // 走順情報の消去
                        this.SetDisableOrderGrid();
                    }

                    // Counts restart from zero on every call. If the event is not 集計済, they stay
                    // zero and rDGV is cleared, so the labels end up blank.
                    this.m_NumberOfParticipants = 0;
                    this.m_NumberOfAbsentees = 0;

                    //状態を取得
                    if ((this.kDGV.CurrentRow.Cells["status"].Value as string) == "集計済")
                    {
                        // Only events that GetStatus marked 集計済 get results, and the text is
                        // compared exactly. The list is rebuilt from three queries: present
                        // entries with OPENFLG 0, present open entries (OPENFLG 1), then
                        // absentees. Open entries count as participants.
                        this.mList.Clear();
                        //出場者
                        SQL_SEL0e07Parameters parameter;
                        parameter = new SQL_SEL0e07Parameters();
                        parameter.TAIKAINO = _taikaino;
                        // Cells 2, 3 and 4 are the hidden kyogino, subno and roundno columns.
                        // These reads go by position, so reordering kDGV's columns breaks them.
                        parameter.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[2].Value);
                        parameter.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[3].Value);
                        parameter.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[4].Value);
                        parameter.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        // 記録あり
                        parameter.OPENFLG = 0;
                        SQL_SEL0e07 actual1 = TimeraceTotal.ExecuteSQL_SEL0e07(parameter);
                        MN01300DataUnit unit;
                        foreach (var item in actual1)
                        {
                            unit = new MN01300DataUnit(item);
                            this.mList.Add(unit);
                            m_NumberOfParticipants++;
                        }
                        // オープン
                        parameter = new SQL_SEL0e07Parameters();
                        parameter.TAIKAINO = _taikaino;
                        parameter.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[2].Value);
                        parameter.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[3].Value);
                        parameter.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[4].Value);
                        parameter.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        // 記録無し
                        parameter.OPENFLG = 1;
                        SQL_SEL0e07 actual2 = TimeraceTotal.ExecuteSQL_SEL0e07(parameter);
                        foreach (var item in actual2)
                        {
                            unit = new MN01300DataUnit(item);
                            this.mList.Add(unit);
                            m_NumberOfParticipants++;
                        }
                        // 欠場
                        SQL_SEL0e0aParameters parameterAbsence = new SQL_SEL0e0aParameters();
                        parameterAbsence.TAIKAINO = _taikaino;
                        parameterAbsence.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[2].Value);
                        parameterAbsence.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[3].Value);
                        parameterAbsence.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells[4].Value);
                        parameterAbsence.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;
                        SQL_SEL0e0a actual4 = TimeraceTotal.ExecuteSQL_SEL0e0a(parameterAbsence);
                        foreach (var item in actual4)
                        {
                            unit = new MN01300DataUnit(item);
                            this.mList.Add(unit);
                            // Absentees are counted only here and never added to
                            // m_NumberOfParticipants.
                            m_NumberOfAbsentees++;
                        }

                        // After sorting, rDGV rows follow CompareJyuni's order, not the order of
                        // the three queries.
                        this.mList.Sort(CompareJyuni);

                        // 行数を整える
                        if (this.mList.Count < rDGV.Rows.Count)
                        {
                            // Surplus rows are removed from the bottom. The loop below then
                            // overwrites the remaining rows in place and appends only what is
                            // missing. With 12 rows shown and 9 entries, rows 11 to 9 are removed
                            // and 9 are rewritten.
                            for (int i = rDGV.Rows.Count - 1; i >= this.mList.Count; i--)
                            {
                                rDGV.Rows.RemoveAt(i);
                            }
                        }

                        // rowSet is reused for each entry. Its 11 values must follow rDGV's column
                        // order: number, rank, bib, name, affiliation, record, comment, group
                        // number, group name, lane, finish order.
                        List<object> rowSet = new List<object>();
                        int j = 0;
                        foreach (MN01300DataUnit item in this.mList)
                        {
                            rowSet.Clear();
                            rowSet.Add(item.KYOGISYANO);
                            // Rank cell: OP for open entries, the rank when it is above 0,
                            // otherwise empty.
                            rowSet.Add((1 == item.OPENFLG) ? "OP" :
                                        (item.JYUNI > 0) ? item.JYUNI.ToString() : string.Empty); //順位

                            // The bib is NUMBER1 followed by NUMBER2, e.g. "A" and 12 give "A12".
                            // For relay events the competitor number is shown instead.
                            String strZekken = item.NUMBER1 + item.NUMBER2.ToString();
                            // ｾﾞｯｹﾝをダブルスタートにしました
                            if (sycode == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code||
                                sycode == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                            {
                                strZekken = item.KYOGISYANO.ToString();
                            }
                            rowSet.Add(strZekken); //ゼッケン

                            // Kana and name share one cell on two lines. The wrap mode set on new
                            // rows lets both lines show.
                            rowSet.Add(item.KYOGISYAKANA + "\r\n" + item.KYOGISYAMEI); //競技者

                            rowSet.Add(item.SYOZOKUMEI + "\n" + item.KOJINSYOZOKUTIMEI); //所属地

                            //記録の0:00:00と0.00.は扱いを変えます
                            String sttrKiroku = string.Empty;
                            String[] sttrSplit1;
                            bool b = false;
                            // KIROKUSTR is split at '.', and the length of the part after the
                            // first dot picks the format. Index 0 of cmbKiroku is 1/100 and index
                            // 1 is 1/1000. A null or empty KIROKUSTR leaves the record cell empty.
                            if (!string.IsNullOrEmpty(item.KIROKUSTR))
                            {
                                //kiroku.  .の判定
                                sttrSplit1 = item.KIROKUSTR.Split(new char[] { '.' });
                                // One fractional digit is shown as is for 1/100 and padded with
                                // "00" for 1/1000, so "12.3" becomes "12.300".
                                if (1 == sttrSplit1[1].Length)
                                {
                                    if (this.cmbKiroku.SelectedIndex == 0)
                                    {
                                        sttrKiroku = item.KIROKUSTR;
                                    }
                                    else
                                    {
                                        sttrKiroku = item.KIROKUSTR + "00";
                                    }
                                }
                                else
                                {
                                    // Two digits ("12.34") show as is for 1/100 and as "12.340"
                                    // for 1/1000. Any other length, such as "12.345", shows as is
                                    // for 1/1000 and goes through convert_kiroku for 1/100.
                                    b = true;
                                    if (2 == sttrSplit1[1].Length)
                                    {
                                        b = false;
                                    }

                                    if (this.cmbKiroku.SelectedIndex == 0)
                                    {
                                        if (b)
                                        {
                                            sttrKiroku = convert_kiroku(item.KIROKUSTR);
                                        }
                                        else
                                        {
                                            sttrKiroku = item.KIROKUSTR;
                                        }
                                    }
                                    else
                                    {
                                        if (b)
                                        {
                                            sttrKiroku = item.KIROKUSTR;
                                        }
                                        else
                                        {
                                            sttrKiroku = item.KIROKUSTR + "0";
                                        }
                                    }
                                }
                            }
                            // 風速追加
                            if (sycode == AthleticEventMap.GetValue("TrackInWindy").Code)
                            {
                                // For the TrackInWindy event type, the wind reading goes on a
                                // second line under the record.
                                rowSet.Add(sttrKiroku + "\r\n" + item.KAZE);
                            }
                            else
                            {
                                rowSet.Add(sttrKiroku);
                            }

                            string commentName = string.Empty;
                            // Absentees show the absence comment from the mission settings,
                            // followed by the abbreviations of any comment IDs. Present entries
                            // show only the abbreviations, so COMMENT "3,7" becomes two
                            // abbreviations joined by a comma.
                            if (item.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                            {
                                if (item.COMMENT.Length > 0)
                                {
                                    commentName = (this.mCommentStr + "," + this.CommentChange(item.COMMENT));//コメント
                                }
                                else
                                {
                                    commentName = (this.mCommentStr);//コメント
                                }
                            }
                            else
                            {
                                commentName = (this.CommentChange(item.COMMENT));//コメント
                            }
                            rowSet.Add(commentName);//コメント
                            


                            // The group number goes into the hidden kumi column, where rDGV_Ch
                            // reads it back to query the running order.
                            rowSet.Add(item.PRESYUKEIKUMI);//選手情報異動者組

                            // GetKumiMei looks in the group names DispKDGV cached for events with
                            // EXTEND1 equal to 1, and falls back to the number itself.
                            rowSet.Add(GetKumiMei(Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value),
                                Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value),
                                Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value),
                                item.PRESYUKEIKUMI));//組名

                            rowSet.Add(item.PRESYUKEILANE);//選手情報異動レーン

                            // 着順
                            String sttrTyakujyun = string.Empty;
                            // Finish order: OP for open entries, PRESYUKEIJYUNI when it is above
                            // 0, otherwise empty.
                            if (1 == item.OPENFLG)
                            {
                                sttrTyakujyun = "OP";
                            }
                            else if (item.PRESYUKEIJYUNI > 0)
                            {
                                sttrTyakujyun = item.PRESYUKEIJYUNI.ToString();
                            }
                            rowSet.Add(sttrTyakujyun);

                            // Existing rows are overwritten through SetValues, and their tooltips
                            // are set only when there is kana or a comment to show.
                            if (j < rDGV.Rows.Count)
                            {
                                rDGV.Rows[j].SetValues(rowSet.ToArray());
                                var sttrKana = string.Format("{0}", item.SYOZOKUKANA);
                                if (!string.IsNullOrEmpty(sttrKana))
                                {
                                    this.rDGV.Rows[j].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Strings.StrConv(sttrKana, VbStrConv.Wide, 1041);
                                }

                                // ツールチップへ表示内容を追加
                                if (!string.IsNullOrEmpty(item.COMMENT))
                                {
                                    // The comment tooltip is built from the comment IDs when there
                                    // are any; otherwise, for absentees, it is built from the
                                    // mission's absence comment. m_DataSEL060a supplies the
                                    // comment data in both cases.
                                    this.rDGV.Rows[j].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(item.COMMENT, m_DataSEL060a);
                                }
                                else if (item.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                                {
                                    this.rDGV.Rows[j].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(this.mCommentStr, m_DataSEL060a);
                                }
                            }
                            else
                            {
                                // New rows get wrapping, the 41-pixel minimum height and the same
                                // tooltips as reused rows.
                                rDGV.Rows.Add(rowSet.ToArray());

                                this.rDGV.Rows[rDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                this.rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;

                                var sttrKana = string.Format("{0}", item.SYOZOKUKANA);
                                if (!string.IsNullOrEmpty(sttrKana))
                                {
                                    this.rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Strings.StrConv(sttrKana, VbStrConv.Wide, 1041);
                                }

                                // ツールチップへ表示内容を追加
                                if (!string.IsNullOrEmpty(item.COMMENT))
                                {
                                    this.rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(item.COMMENT, m_DataSEL060a);
                                }
                                else if (item.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                                {
                                    this.rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(this.mCommentStr, m_DataSEL060a);
                                }
                            }

                            j++;
                        }
                        // sumir is set only after every row is written, and rDGV_Ch is then called
                        // once directly so oDGV matches rDGV's current row.
                        this.sumir = true;
                        this.rDGV.AutoResizeRows();

                        // 競技者の表示
                        if (rDGV.Rows.Count > 0)
                        {
                            rDGV_Ch(this, EventArgs.Empty);
                        }

                    }
                    else
                    {
                        // 名簿がないのでクリアする
                        this.rDGV.Rows.Clear();
                    }
                    // Runs in both branches, so the labels show the new totals or go blank.
                    this.UpdateParticipantsAndAbsenteesLabel();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 記録文字列を1/100表示に変換
        /// </summary>
        /// <param name="strKiroku">記録文字列</param>
        /// <returns>変換後の記録文字列</returns>
        private string convert_kiroku(string strKiroku)
        {
            try
            {
                // Null or empty input gives null, so the record cell stays empty.
                if (string.IsNullOrEmpty(strKiroku))
                {
                    return null;
                }

                // 桁数を揃える
                if (strKiroku.Length == 11)
                {
                    // Only lengths 11, 9, 8, 6 and 5 are left-padded, each to 12 characters of the
                    // shape 00:00:00.000. For example, "45.678" (6) becomes "00:00:45.678" and
                    // "3:45.678" (8) becomes "00:03:45.678". Each padded string is 12 long, so no
                    // later test matches it, and other lengths stay unpadded.
                    strKiroku = "0" + strKiroku;
                }
                if (strKiroku.Length == 9)
                {
                    strKiroku = "00:" + strKiroku;
                }
                if (strKiroku.Length == 8)
                {
                    strKiroku = "00:0" + strKiroku;
                }
                if (strKiroku.Length == 6)
                {
                    strKiroku = "00:00:" + strKiroku;
                }
                if (strKiroku.Length == 5)
                {
                    strKiroku = "00:00:0" + strKiroku;
                }

                // Replacing the dot lets one Split give every part in order: "00:00:45.678" yields
                // 00, 00, 45 and 678. RecordConverter turns these into a decimal and formats that
                // back into a string.
                strKiroku = strKiroku.Replace(".", ":");
                string[] sttrParts = strKiroku.Split(new char[] { ':' });
                return RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, sttrParts));
            }
            catch (Exception ex)
            {
                // On failure the empty string is returned, so the cell is blank instead of showing
                // the raw text.
                LogSender.SendTraceLog(TraceType.Error, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// ゼッケン情報、オーダー情報を非表示しデータグリッドビューを灰色表示に変更
        /// ゼッケン情報、オーダー情報の表示に使うデータグリッドビューをすべてリレー競技中で無い場合
        /// </summary>
        private void SetDisableOrderGrid()
        {
            // Hides the four displayable columns (number, name, class and grade, affiliation) and
            // the last column, o_soujun. Columns 4 to 12 are hidden by the designer, so no column
            // stays shown, and the grey background marks the grid as inactive.
            for (int i = 0; i < 4; i++)
            {
                this.oDGV.Columns[i].Visible = false;
            }

            // 情報表示カラム
            this.oDGV.Columns[this.oDGV.Columns.Count - 1].Visible = false;

            this.oDGV.BackgroundColor = SystemColors.Control;
        }

        /// <summary>
        /// ゼッケン情報、オーダー情報を表示しデータグリッドビューを有効色表示に変更
        /// ゼッケン情報、オーダー情報の表示に使うデータグリッドビューをリレー競技中表示の場合
        /// </summary>
        private void SetEnableOrderGrid()
        {
            // Shows the same four columns; o_soujun, the last column, stays hidden in both
            // methods.
            for (int i = 0; i < 4; i++)
            {
                this.oDGV.Columns[i].Visible = true;
            }

            // 情報表示カラム
            this.oDGV.Columns[this.oDGV.Columns.Count - 1].Visible = false;

            this.oDGV.BackgroundColor = SystemColors.Window;
        }

        /// <summary>
        /// データグリッドビューの列の区切りをダブルクリックした時に、行高さを既定値に戻すイベント
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">クリックされた列の情報</param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Shared by all three grids. 41 matches the row template of oDGV and rDGV; kDGV's
                // template is 21, so on kDGV this makes rows taller.
                foreach (DataGridViewRow item in (sender as DataGridView).Rows)
                {
                    item.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 列幅変更
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">クリックされた列の情報</param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // A width change moves where wrapped two-line text breaks, so row heights are
            // recomputed.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 競技者情報表示処理
        /// </summary>
        private void DispKDGV()
        {
            //競技者情報検索
            SQL_SEL0e01Parameters parameter;
            // Lists every event of the competition and keeps only those with the TimeRace round
            // code. Each kept event becomes one 8-value row in kDGV's column order.
            parameter = new SQL_SEL0e01Parameters();
            parameter.TAIKAINO = _taikaino;
            SQL_SEL0e01 actual = TimeraceTotal.ExecuteSQL_SEL0e01(parameter);

            //Gridに対する編集情報のリスト
            List<object[]> sttrList = new List<object[]>();

            foreach (SQL_SEL0e01Unit item in actual.Items)
            {
                if (item.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
                {
                    continue;
                }

                // Values: name, status placeholder for GetStatus, event number, sub number, round,
                // event type, record type and KIROKUFLGA. kDGV_Ch reads the hidden ones by name
                // and by index 2 to 4.
                sttrList.Add(new object[] { item.KYOGIMEI, null, item.KYOGINO, item.SUBNO, item.ROUNDNO, item.SYUMOKUKUBUN, item.KIROKUKUBUN, item.KIROKUFLGA });

                // 競技者情報リスト
                // 組名称取得
                if (item.EXTEND1 == 1)
                {
                    //競技者一覧
                    SQL_SEL0b1fParameters param1 = new SQL_SEL0b1fParameters();
                    // For events with EXTEND1 equal to 1, the group names are fetched and cached
                    // by event keys for GetKumiMei, each group with both of its name fields.
                    param1.TAIKAINO = _taikaino;
                    param1.KYOGINO = item.KYOGINO;
                    param1.SUBNO = item.SUBNO;
                    param1.ROUNDNO = item.ROUNDNO;
                    SQL_SEL0b1f resultList = Finals.ExecuteSQL_SEL0b1f(param1);
                    KumiExteDataUnit newUnit = new KumiExteDataUnit();
                    newUnit.TAIKAINO = _taikaino;
                    newUnit.KYOGINO = item.KYOGINO;
                    newUnit.SUBNO = item.SUBNO;
                    newUnit.ROUNDNO = item.ROUNDNO;
                    // The list is cleared before filling, so the entry holds only the groups from
                    // this query.
                    newUnit.EXTE_INFO_LIST.Clear();

                    foreach (SQL_SEL0b1fUnit subitem in resultList)
                    {
                        KumiExteDataUnit.ExteInfo newExUnit = new KumiExteDataUnit.ExteInfo();

                        //競技者情報リストに追加
                        newExUnit.KumiNo = subitem.KUMINO;
                        newExUnit.KumiMei = subitem.KUMIMEI;
                        newExUnit.KumiMeiEng = subitem.KUMIMEI_E;
                        newUnit.EXTE_INFO_LIST.Add(newExUnit);

                    }
                    // 既に登録済みの組名称は最新の内容に置き換える
                    _KumiExteInfoList.RemoveAll(keUnit =>
                        newUnit.TAIKAINO == keUnit.TAIKAINO && newUnit.KYOGINO == keUnit.KYOGINO &&
                        newUnit.SUBNO == keUnit.SUBNO && newUnit.ROUNDNO == keUnit.ROUNDNO);
                    // Any entry with the same four keys is removed before adding, so each poll
                    // keeps one current entry per event.
                    _KumiExteInfoList.Add(newUnit);
                }
            }
            // 要素数があるう間は繰り返す
            if (sttrList.Count < this.kDGV.Rows.Count)
            {
                // Same in-place update as in kDGV_Ch: surplus rows are removed from the bottom,
                // the rest overwritten and missing ones appended. kDGV's row count ends equal to
                // the number of TimeRace events.
                for (int i = this.kDGV.Rows.Count - 1; i >= sttrList.Count; i--)
                {
                    this.kDGV.Rows.RemoveAt(i);
                }
            }

            // 行情報に値をセットする
            int j = 0;
            foreach (object[] item in sttrList)
            {
                if (j < this.kDGV.Rows.Count)
                {
                    this.kDGV.Rows[j].SetValues(item);
                }
                else
                {
                    this.kDGV.Rows.Add(item);
                }
                j++;
            }

            // GetStatus must run after the rows are written, because it queries by each row's
            // kyogino and writes the status that kDGV_Ch tests.
            GetStatus();

            // sumi is set only now, so kDGV_Ch sees the final statuses. The explicit call
            // refreshes rDGV for the current row even when the selection did not change.
            this.sumi = true;

            this.kDGV_Ch(this.kDGV, EventArgs.Empty);
        }

        /// <summary>
        /// 各競技情報毎の状態を取得
        /// </summary>
        private void GetStatus()
        {
            // 状態のレコードの集計
            for (int i = 0; i < this.kDGV.RowCount; i++)
            {
                // Each row first gets regular ControlText styling, because reused rows may still
                // carry the bold or grey style of the event that was there before.
                this.kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                this.kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                this.kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                this.kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                this.kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                this.kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                // 集計済みは太文字
                SQL_SEL0e02Parameters parameterSEL0e02 = new SQL_SEL0e02Parameters();

                parameterSEL0e02.TAIKAINO = _taikaino;
                parameterSEL0e02.KYOGINO = Convert.ToInt32(this.kDGV.Rows[i].Cells["kyogino"].Value);

                // This query runs with the competition and event number only. A value above zero
                // in its first row's Column1 marks the event 集計済 and makes its name and status
                // bold.
                SQL_SEL0e02 rekidaiKound = TimeraceTotal.ExecuteSQL_SEL0e02(parameterSEL0e02);
                if (rekidaiKound.Items[0].Column1 > 0)
                {
                    this.kDGV.Rows[i].Cells["status"].Value = "集計済";
                    this.kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                    this.kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    this.kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    this.kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                    this.kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    this.kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                }
                else
                {
                    this.kDGV.Rows[i].Cells["status"].Value = "未集計";
                    this.kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                    this.kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    this.kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    this.kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                    this.kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    this.kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                    //　未集計の場合、業務フラグで判断
                    SQL_SEL0e03Parameters parameterSEL0e03 = new SQL_SEL0e03Parameters();

                    // For events that are not 集計済, any record from this query whose KYOGIFLG is
                    // not the Completed code turns the status into 未確定 in grey. With none, the
                    // status stays 未集計.
                    parameterSEL0e03.TAIKAINO = _taikaino;
                    parameterSEL0e03.KYOGINO = Convert.ToInt32(this.kDGV.Rows[i].Cells["kyogino"].Value);
                    parameterSEL0e03.SUBNO = Convert.ToInt32(this.kDGV.Rows[i].Cells["subno"].Value);
                    parameterSEL0e03.ROUNDNO = Convert.ToInt32(this.kDGV.Rows[i].Cells["roundno"].Value);

                    SQL_SEL0e03 gyomuStatus = TimeraceTotal.ExecuteSQL_SEL0e03(parameterSEL0e03);

                    // ステータス 「未確定」グレー文字 (業務フラグが完了でないレコードがある場合)
                    for (int j = 0; j < gyomuStatus.Items.Length; j++)
                    {
                        if (gyomuStatus.Items[j].KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                        {
                            this.kDGV.Rows[i].Cells["status"].Value = "未確定";
                            this.kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                            this.kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.GrayText;
                            this.kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                            this.kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                            this.kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.GrayText;
                            this.kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// コメントIDをコメント略名称に変換
        /// </summary>
        /// <param name="sttrParamComment">コメントID</param>
        /// <returns>コメント略名称</returns>
        private string CommentChange(string sttrParamComment)
        {
            // IDs are comma-separated and each one costs a query; the first part that is not all
            // digits ends the scan. "3,7" gives two abbreviations joined by ','. "3,x,7" gives
            // only the first, and an empty or non-numeric first part gives an empty string.
            String[] sttrSplit = sttrParamComment.Split(new char[] { ',' });
            String sttrReturn = string.Empty;

            if (!IsNumber(sttrSplit[0]))
            {
                return sttrReturn;
            }

            // 欠場コメント
            // コメント情報検索
            SQL_SEL0e0cParameters parameter;
            parameter = new SQL_SEL0e0cParameters();
            parameter.COMMENTNO = Convert.ToInt32(sttrSplit[0]);
            SQL_SEL0e0c actual = TimeraceTotal.ExecuteSQL_SEL0e0c(parameter);
            // Takes the abbreviation from the first row returned for the ID.
            sttrReturn = actual.Items[0].COMMENTRYAKU;

            // コメントの繋ぎ合わせ
            if (sttrSplit.Length > 0)
            {
                // コメントの同時入力もできる
                for (int i = 1; i < sttrSplit.Length; i++)
                {
                    // Split always returns at least one part, and part 0 is already handled, so
                    // the loop starts at 1.
                    if (!IsNumber(sttrSplit[i]))
                    {
                        return sttrReturn;
                    }

                    // コメント情報検索
                    SQL_SEL0e0cParameters parameter2;
                    parameter2 = new SQL_SEL0e0cParameters();
                    parameter2.COMMENTNO = Convert.ToInt32(sttrSplit[i]);
                    SQL_SEL0e0c actual2 = TimeraceTotal.ExecuteSQL_SEL0e0c(parameter2);
                    sttrReturn = sttrReturn + "," + actual2.Items[0].COMMENTRYAKU;
                }
            }
            return sttrReturn;
        }

        /// <summary>
        /// 数値判定 trueは0以上の整数のみ
        /// </summary>
        /// <param name="strParamValue">数字ならば</param>
        /// <returns>判定結果</returns>
        private bool IsNumber(string strParamValue)
        {
            // Only one or more ASCII digits match: "12" is true, while "-1", "1.5" and "" are
            // false.
            Regex regex = new Regex("^[0-9]+$");
            Match match = regex.Match(strParamValue);

            return match.Success;
        }

        /// <summary>
        /// 記録を文字列に変換
        /// </summary>
        /// <param name="dmParamKiroku">記録情報</param>
        /// <param name="strParamExtend2">拡張２情報</param>
        /// <returns>記録情報</returns>
        private string KirokuChange(decimal dmParamKiroku, string strParamExtend2)
        {
            // Negative records give an empty string. Otherwise the value is formatted with the
            // record type from kDGV's current row and a second argument: the integer parsed from
            // strParamExtend2, or 0 when that is empty or not a whole number.
            if (dmParamKiroku >= 0)
            {
                int iReturn = 0;
                if (!string.IsNullOrEmpty(strParamExtend2) && int.TryParse(strParamExtend2, out iReturn))
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(this.kDGV.CurrentRow.Cells["kirokukubun"].Value), iReturn, dmParamKiroku);
                }
                else
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(this.kDGV.CurrentRow.Cells["kirokukubun"].Value), 0, dmParamKiroku);
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 記録文字列を数値に変換
        /// </summary>
        /// <param name="kiroku">記録文字列</param>
        /// <returns>数値</returns>
        private decimal GetKirokuStrToDecimal(string kiroku)
        {
            if (string.IsNullOrEmpty(kiroku))
            {
                return 0;
            }

            // Colons are removed and the rest is parsed, so "1:02:03.45" becomes 10203.45. Null or
            // empty gives 0, and the stripped text is also written to the console.
            string sttrKiroku = kiroku.Replace(":", string.Empty);

            Console.WriteLine(sttrKiroku);
            return Convert.ToDecimal(sttrKiroku);
        }

        /// <summary>
        /// 組名を返す
        /// </summary>
        /// <param name="kyogiNo">競技番号</param>
        /// <param name="subNo">サブ番号</param>
        /// <param name="roundNo">ラウンド番号</param>
        /// <param name="kumiNo">組</param>
        /// <returns>組名、組名が無い場合は、組番号を返す</returns>
        private string GetKumiMei(int kyogiNo, int subNo, int roundNo, int kumiNo)
        {
            string sttrReturn = string.Empty;
            // 組名検索
            int matchIndex = _KumiExteInfoList.FindIndex(keUnit =>
            {
            // The cached entry must match competition, event, sub and round numbers; inside it,
            // the group is then matched on kumiNo.
            if (this._taikaino == keUnit.TAIKAINO && kyogiNo == keUnit.KYOGINO &&
                    subNo == keUnit.SUBNO && roundNo == keUnit.ROUNDNO)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            });

            if (0 <= matchIndex)
            {
                // exteInfoList
                int jMatchIndex = _KumiExteInfoList[matchIndex].EXTE_INFO_LIST.FindIndex(exUnit =>
                {
                    return (kumiNo == exUnit.KumiNo);
                });

                if (0 <= jMatchIndex)
                {
                    if (!String.IsNullOrEmpty(_KumiExteInfoList[matchIndex].EXTE_INFO_LIST[jMatchIndex].KumiMei))
                    {
                        sttrReturn = _KumiExteInfoList[matchIndex].EXTE_INFO_LIST[jMatchIndex].KumiMei;
                    }
                }
            }
            // With no cache entry, no matching group or an empty name, the number itself is
            // returned; kumiNo 2 gives "2".
            if (String.IsNullOrEmpty(sttrReturn))
            {
                sttrReturn = kumiNo.ToString();
            }

            return sttrReturn;
        }

        /// <summary>
        /// 参加者数と欠席者数のラベルを更新する
        /// </summary>
        private void UpdateParticipantsAndAbsenteesLabel()
        {
            // Labels are cleared first, so they go blank instead of showing old counts when there
            // is no result row.
            this.lblNumberOfParticipants.Text = string.Empty;
            this.lblNumberOfAbsentees.Text = string.Empty;

            // フィルタリング及び競技選択されていない場合はスキップ
            if (0 == this.rDGV.Rows.Count || null == this.rDGV.CurrentRow)
            {
                return;
            }

            string unitText = "名";
            // リレーは例外(チーム単位)
            if (Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value) == AthleticEventMap.GetValue("Relay").Code)
            {
                // Only the Relay code counts in teams; every other event type, LongRelayRace
                // included, counts in 名.
                unitText = "チーム";
            }

            // 出場者
            string participants = "なし";
            // A count of 0 shows なし. For example, 8 participants in a relay show "8チーム".
            if (0 < this.m_NumberOfParticipants)
            {
                participants = this.m_NumberOfParticipants.ToString() + unitText;
            }
            this.lblNumberOfParticipants.Text = participants;

            // 欠席者
            string absentees = "なし";
            if (0 < this.m_NumberOfAbsentees)
            {
                absentees = this.m_NumberOfAbsentees.ToString() + unitText;
            }
            this.lblNumberOfAbsentees.Text = absentees;
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnPrintScreen = new System.Windows.Forms.Button();
            this.cmbKiroku = new System.Windows.Forms.ComboBox();
            this.lblKiroku = new System.Windows.Forms.Label();
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.kyogi_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syumokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokuflg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.oDGV = new System.Windows.Forms.DataGridView();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kana_kyogisya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seibetu_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_zekken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_zekken2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_seinen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyakana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozokutimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_soujun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyakujyun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNumberOfAbsentees = new System.Windows.Forms.Label();
            this.lblAbsenteesTitle = new System.Windows.Forms.Label();
            this.lblNumberOfParticipants = new System.Windows.Forms.Label();
            this.lblParticipantsTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrintScreen
            // 
            this.btnPrintScreen.Location = new System.Drawing.Point(202, 294);
            this.btnPrintScreen.Name = "btnPrintScreen";
            this.btnPrintScreen.Size = new System.Drawing.Size(96, 25);
            this.btnPrintScreen.TabIndex = 89;
            this.btnPrintScreen.Text = "画面印刷";
            this.btnPrintScreen.UseVisualStyleBackColor = true;
            this.btnPrintScreen.Click += new System.EventHandler(this.btnPrintScreen_Click);
            // 
            // cmbKiroku
            // 
            this.cmbKiroku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKiroku.FormattingEnabled = true;
            this.cmbKiroku.Items.AddRange(new object[] {
            "1/100",
            "1/1000"});
            this.cmbKiroku.Location = new System.Drawing.Point(83, 294);
            this.cmbKiroku.Name = "cmbKiroku";
            this.cmbKiroku.Size = new System.Drawing.Size(89, 23);
            this.cmbKiroku.TabIndex = 88;
            this.cmbKiroku.SelectedIndexChanged += new System.EventHandler(this.cmbKiroku_SelectedIndexChanged);
            // 
            // lblKiroku
            // 
            this.lblKiroku.AutoSize = true;
            this.lblKiroku.Location = new System.Drawing.Point(10, 297);
            this.lblKiroku.Name = "lblKiroku";
            this.lblKiroku.Size = new System.Drawing.Size(67, 15);
            this.lblKiroku.TabIndex = 87;
            this.lblKiroku.Text = "記録表示";
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.kDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kDGV.ColumnHeadersHeight = 24;
            this.kDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogi_name,
            this.status,
            this.kyogino,
            this.subno,
            this.roundno,
            this.syumokukubun,
            this.kirokukubun,
            this.kirokuflg});
            this.kDGV.Location = new System.Drawing.Point(8, 8);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(290, 280);
            this.kDGV.TabIndex = 86;
            this.kDGV.TabStop = false;
            this.kDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.kDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.kDGV.SelectionChanged += new System.EventHandler(this.kDGV_Ch);
            // 
            // kyogi_name
            // 
            this.kyogi_name.HeaderText = "競技名";
            this.kyogi_name.Name = "kyogi_name";
            this.kyogi_name.ReadOnly = true;
            this.kyogi_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogi_name.Width = 205;
            // 
            // status
            // 
            this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.status.HeaderText = "ｽﾃｰﾀｽ";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kyogino
            // 
            this.kyogino.HeaderText = "競技Ｎｏ";
            this.kyogino.Name = "kyogino";
            this.kyogino.ReadOnly = true;
            this.kyogino.Visible = false;
            // 
            // subno
            // 
            this.subno.HeaderText = "サブＮｏ";
            this.subno.Name = "subno";
            this.subno.ReadOnly = true;
            this.subno.Visible = false;
            // 
            // roundno
            // 
            this.roundno.HeaderText = "ラウンドＮｏ";
            this.roundno.Name = "roundno";
            this.roundno.ReadOnly = true;
            this.roundno.Visible = false;
            // 
            // syumokukubun
            // 
            this.syumokukubun.HeaderText = "種目区分";
            this.syumokukubun.Name = "syumokukubun";
            this.syumokukubun.ReadOnly = true;
            this.syumokukubun.Visible = false;
            // 
            // kirokukubun
            // 
            this.kirokukubun.HeaderText = "記録区分";
            this.kirokukubun.Name = "kirokukubun";
            this.kirokukubun.ReadOnly = true;
            this.kirokukubun.Visible = false;
            // 
            // kirokuflg
            // 
            this.kirokuflg.HeaderText = "記録フラグ";
            this.kirokuflg.Name = "kirokuflg";
            this.kirokuflg.ReadOnly = true;
            this.kirokuflg.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 337);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 91;
            this.label1.Text = "オーダー";
            // 
            // oDGV
            // 
            this.oDGV.AllowUserToAddRows = false;
            this.oDGV.AllowUserToDeleteRows = false;
            this.oDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.oDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.oDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.oDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oDGV.ColumnHeadersHeight = 41;
            this.oDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.oDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.kana_kyogisya,
            this.seibetu_gakunen,
            this.syozoku,
            this.o_zekken,
            this.o_zekken2,
            this.o_gakunen,
            this.o_seinen,
            this.o_kyogisyano,
            this.o_kyogisyamei,
            this.o_kyogisyakana,
            this.o_syozokumei,
            this.o_syozokutimei,
            this.o_soujun});
            this.oDGV.Location = new System.Drawing.Point(8, 358);
            this.oDGV.MultiSelect = false;
            this.oDGV.Name = "oDGV";
            this.oDGV.ReadOnly = true;
            this.oDGV.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.oDGV.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.oDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.oDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.oDGV.RowTemplate.Height = 41;
            this.oDGV.Size = new System.Drawing.Size(290, 218);
            this.oDGV.TabIndex = 90;
            this.oDGV.TabStop = false;
            this.oDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.oDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // number
            // 
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 50;
            // 
            // kana_kyogisya
            // 
            this.kana_kyogisya.HeaderText = "ｶﾅ\n競技者名";
            this.kana_kyogisya.Name = "kana_kyogisya";
            this.kana_kyogisya.ReadOnly = true;
            this.kana_kyogisya.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // seibetu_gakunen
            // 
            this.seibetu_gakunen.HeaderText = "性別\n学年";
            this.seibetu_gakunen.Name = "seibetu_gakunen";
            this.seibetu_gakunen.ReadOnly = true;
            this.seibetu_gakunen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.seibetu_gakunen.Width = 46;
            // 
            // syozoku
            // 
            this.syozoku.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.syozoku.HeaderText = "所属";
            this.syozoku.Name = "syozoku";
            this.syozoku.ReadOnly = true;
            this.syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // o_zekken
            // 
            this.o_zekken.HeaderText = "ｾﾞｯｹﾝ";
            this.o_zekken.Name = "o_zekken";
            this.o_zekken.ReadOnly = true;
            this.o_zekken.Visible = false;
            // 
            // o_zekken2
            // 
            this.o_zekken2.HeaderText = "ゼッケン２";
            this.o_zekken2.Name = "o_zekken2";
            this.o_zekken2.ReadOnly = true;
            this.o_zekken2.Visible = false;
            // 
            // o_gakunen
            // 
            this.o_gakunen.HeaderText = "学年";
            this.o_gakunen.Name = "o_gakunen";
            this.o_gakunen.ReadOnly = true;
            this.o_gakunen.Visible = false;
            // 
            // o_seinen
            // 
            this.o_seinen.HeaderText = "生年";
            this.o_seinen.Name = "o_seinen";
            this.o_seinen.ReadOnly = true;
            this.o_seinen.Visible = false;
            // 
            // o_kyogisyano
            // 
            this.o_kyogisyano.HeaderText = "競技者No";
            this.o_kyogisyano.Name = "o_kyogisyano";
            this.o_kyogisyano.ReadOnly = true;
            this.o_kyogisyano.Visible = false;
            // 
            // o_kyogisyamei
            // 
            this.o_kyogisyamei.HeaderText = "競技者名";
            this.o_kyogisyamei.Name = "o_kyogisyamei";
            this.o_kyogisyamei.ReadOnly = true;
            this.o_kyogisyamei.Visible = false;
            // 
            // o_kyogisyakana
            // 
            this.o_kyogisyakana.HeaderText = "競技者カナ";
            this.o_kyogisyakana.Name = "o_kyogisyakana";
            this.o_kyogisyakana.ReadOnly = true;
            this.o_kyogisyakana.Visible = false;
            // 
            // o_syozokumei
            // 
            this.o_syozokumei.HeaderText = "所属名";
            this.o_syozokumei.Name = "o_syozokumei";
            this.o_syozokumei.ReadOnly = true;
            this.o_syozokumei.Visible = false;
            // 
            // o_syozokutimei
            // 
            this.o_syozokutimei.HeaderText = "所属地名";
            this.o_syozokutimei.Name = "o_syozokutimei";
            this.o_syozokutimei.ReadOnly = true;
            this.o_syozokutimei.Visible = false;
            // 
            // o_soujun
            // 
            this.o_soujun.HeaderText = "走順";
            this.o_soujun.Name = "o_soujun";
            this.o_soujun.ReadOnly = true;
            this.o_soujun.Visible = false;
            // 
            // rDGV
            // 
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.rDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.rDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rDGV.ColumnHeadersHeight = 41;
            this.rDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogisyano,
            this.jyuni,
            this.resultn,
            this.r_kana,
            this.syozoku_syozokuti,
            this.kiroku,
            this.comment,
            this.kumi,
            this.kumiMei,
            this.lane,
            this.tyakujyun});
            this.rDGV.Location = new System.Drawing.Point(310, 8);
            this.rDGV.MultiSelect = false;
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rDGV.Size = new System.Drawing.Size(654, 535);
            this.rDGV.TabIndex = 92;
            this.rDGV.TabStop = false;
            this.rDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.rDGV.CurrentCellChanged += new System.EventHandler(this.rDGV_Ch);
            this.rDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // kyogisyano
            // 
            this.kyogisyano.HeaderText = "競技者Ｎｏ";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.Visible = false;
            // 
            // jyuni
            // 
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // resultn
            // 
            this.resultn.HeaderText = "ﾅﾝﾊﾞｰ";
            this.resultn.Name = "resultn";
            this.resultn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.resultn.Width = 50;
            // 
            // r_kana
            // 
            this.r_kana.HeaderText = "ｶﾅ\n競技者名";
            this.r_kana.Name = "r_kana";
            this.r_kana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // syozoku_syozokuti
            // 
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // kiroku
            // 
            this.kiroku.HeaderText = "記録";
            this.kiroku.Name = "kiroku";
            this.kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kiroku.Width = 80;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 90;
            // 
            // kumi
            // 
            this.kumi.HeaderText = "組";
            this.kumi.Name = "kumi";
            this.kumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumi.Visible = false;
            this.kumi.Width = 43;
            // 
            // kumiMei
            // 
            this.kumiMei.HeaderText = "組";
            this.kumiMei.Name = "kumiMei";
            this.kumiMei.ReadOnly = true;
            this.kumiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumiMei.Width = 43;
            // 
            // lane
            // 
            this.lane.HeaderText = "ﾚｰﾝ";
            this.lane.Name = "lane";
            this.lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lane.Width = 43;
            // 
            // tyakujyun
            // 
            this.tyakujyun.HeaderText = "着順";
            this.tyakujyun.Name = "tyakujyun";
            this.tyakujyun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tyakujyun.Width = 63;
            // 
            // lblNumberOfAbsentees
            // 
            this.lblNumberOfAbsentees.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNumberOfAbsentees.Location = new System.Drawing.Point(527, 555);
            this.lblNumberOfAbsentees.Name = "lblNumberOfAbsentees";
            this.lblNumberOfAbsentees.Size = new System.Drawing.Size(101, 21);
            this.lblNumberOfAbsentees.TabIndex = 105;
            // 
            // lblAbsenteesTitle
            // 
            this.lblAbsenteesTitle.AutoSize = true;
            this.lblAbsenteesTitle.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAbsenteesTitle.Location = new System.Drawing.Point(471, 555);
            this.lblAbsenteesTitle.Name = "lblAbsenteesTitle";
            this.lblAbsenteesTitle.Size = new System.Drawing.Size(63, 21);
            this.lblAbsenteesTitle.TabIndex = 104;
            this.lblAbsenteesTitle.Text = "欠場：";
            // 
            // lblNumberOfParticipants
            // 
            this.lblNumberOfParticipants.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNumberOfParticipants.Location = new System.Drawing.Point(365, 555);
            this.lblNumberOfParticipants.Name = "lblNumberOfParticipants";
            this.lblNumberOfParticipants.Size = new System.Drawing.Size(101, 21);
            this.lblNumberOfParticipants.TabIndex = 103;
            // 
            // lblParticipantsTitle
            // 
            this.lblParticipantsTitle.AutoSize = true;
            this.lblParticipantsTitle.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblParticipantsTitle.Location = new System.Drawing.Point(309, 555);
            this.lblParticipantsTitle.Name = "lblParticipantsTitle";
            this.lblParticipantsTitle.Size = new System.Drawing.Size(66, 21);
            this.lblParticipantsTitle.TabIndex = 102;
            this.lblParticipantsTitle.Text = "出場：";
            // 
            // TimeRaceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(252)))), ((int)(((byte)(232)))));
            this.Controls.Add(this.kDGV);
            this.Controls.Add(this.lblNumberOfAbsentees);
            this.Controls.Add(this.lblAbsenteesTitle);
            this.Controls.Add(this.lblNumberOfParticipants);
            this.Controls.Add(this.lblParticipantsTitle);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.oDGV);
            this.Controls.Add(this.btnPrintScreen);
            this.Controls.Add(this.cmbKiroku);
            this.Controls.Add(this.lblKiroku);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "TimeRaceCtrl";
            this.Size = new System.Drawing.Size(972, 584);
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnPrintScreen;
        /// <summary>
        /// Index 0 is "1/100" and index 1 is "1/1000"; kDGV_Ch reads SelectedIndex to format
        /// records.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbKiroku;
        private System.Windows.Forms.Label lblKiroku;
        /// <summary>
        /// Event list. Its column order (kyogi_name, status, kyogino, subno, roundno, syumokukubun,
        /// kirokukubun, kirokuflg) must match the rows DispKDGV builds and the index reads in
        /// kDGV_Ch.
        /// </summary>
        private System.Windows.Forms.DataGridView kDGV;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Running-order grid with 14 columns. At most the first four are shown, and the rest hold
        /// values from the order query.
        /// </summary>
        private System.Windows.Forms.DataGridView oDGV;
        /// <summary>
        /// Shows NUMBER2 of each runner, the first value passed to oDGV.Rows.Add in rDGV_Ch.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn kana_kyogisya;
        private System.Windows.Forms.DataGridViewTextBoxColumn seibetu_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_zekken;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_zekken2;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_seinen;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyakana;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_syozokumei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_syozokutimei;
        /// <summary>
        /// Last column of oDGV; SetEnableOrderGrid and SetDisableOrderGrid both keep it hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn o_soujun;
        /// <summary>
        /// Result grid with 11 columns, filled from rowSet in kDGV_Ch; its CurrentCellChanged event
        /// drives rDGV_Ch.
        /// </summary>
        private System.Windows.Forms.DataGridView rDGV;
        private System.Windows.Forms.Label lblNumberOfAbsentees;
        private System.Windows.Forms.Label lblAbsenteesTitle;
        /// <summary>
        /// Its text is set only by UpdateParticipantsAndAbsenteesLabel.
        /// </summary>
        private System.Windows.Forms.Label lblNumberOfParticipants;
        private System.Windows.Forms.Label lblParticipantsTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultn;
        /// <summary>
        /// kDGV_Ch switches this header between competitor name and team name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn r_kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn kiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;
        /// <summary>
        /// Hidden group number; rDGV_Ch reads it for the running-order query.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiMei;
        /// <summary>
        /// Lane from PRESYUKEILANE, also read by rDGV_Ch for the running-order query.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn lane;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyakujyun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogi_name;
        /// <summary>
        /// Holds 集計済, 未集計 or 未確定 as written by GetStatus; kDGV_Ch loads results only for 集計済.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogino;
        private System.Windows.Forms.DataGridViewTextBoxColumn subno;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundno;
        /// <summary>
        /// Hidden event type code, used for the relay and wind checks and for the unit in the count
        /// labels.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn syumokukubun;
        /// <summary>
        /// Hidden record type, read by OnClickButtonRekidai and KirokuChange.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn kirokukubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kirokuflg;

        #endregion

    }
}
