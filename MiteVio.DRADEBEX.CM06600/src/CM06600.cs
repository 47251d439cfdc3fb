/*
 * Shows one round's entries in a read-only grid, ranked and filtered, and keeps the grid current
 * while the dialog is open. On PageHostEvent.Load, OnPageChanged reads the mode, the round data
 * and a display flag from shared data and loads the advancing-comment list. It then calls SetDisp
 * to arrange the header and columns, runs Reload, and starts a timer that repeats Reload. Reload
 * refills mList through GetMainData, sorts it with a comparer chosen from SYUMOKUKUBUN, and passes
 * it to DispMain or DipsMainForMixed, which rewrite grid rows in place. The radio buttons and the
 * combo box run Reload again, and double-click or Enter on a row opens CM01300 or CM04100.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM06600
{
    //=========================================================================
    // 概　　要     ： 記録ランキング一覧画面
    // バージョン   ： 1.0.0
    //=========================================================================
    // 呼出先       ： CM01300 競技者詳細入力画面
    // 　　           CM04100 記録事前入力画面
    //=========================================================================
    [PageDefinition(PageType.Dialog, "CM06600")]
    [PageLinkage(new String[] { "CM01300", "CM04100" })]
    
    /// <summary>
    /// 記録ランキング一覧画面
    /// </summary>
    public partial class CM06600 : Form, IPage, IHostFunctionClient
    {
        #region ページ定義

        /// <summary>記録ランキング一覧画面</summary>
        public string PageId { get { return "CM06600"; } }

        /// <summary>記録ランキング一覧画面</summary>
        public string PageName { get { return "進出者・ランキング一覧画面"; } }

        /// <summary>ウィンドウの参照</summary>
        public Control Control { get { return this; } }

        /// <summary>ページの機能を格納する場所</summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>ページの機能を格納する場所です。</summary>
        public PageHostFunctionHolder HostFunctions { get { return this.hostFunctions; } }

        #endregion

        // Compared with mMode, which comes from the shared value "MODE". SetDisp picks the ranking
        // or the advancing layout from it, and CompareRankingJyuni and CompareRankingKirokuDesc
        // add the PLUS ordering only under MODE_PLUS. Any other value leaves the designer layout
        // unchanged. ShowDialogKyogisya also passes MODE_PLUS on to CM01300.
        const int MODE_PLUS = 1;
        const int MODE_RANKING = 2;

        /// <summary>大会番号</summary>
        private Int32 mTaikaino;

        // Set from e.RelativePageId on Load. While it is non-empty, OnPageChanged ignores events
        // that carry a different relative page id. Unload resets it to empty so that the next Load
        // is accepted from any page.
        private String relativePageId;

        //モード
        private int mMode;

        // Round data taken from the shared value "DATA" with an 'as' cast, so it is null when that
        // value has another type. KYOGINO, SUBNO and ROUNDNO key every query here, and
        // SYUMOKUKUBUN or SUBSYUMOKUKUBUN chooses the sort, the columns and the record format.
        private MN00900AndSomeData mData;

        // A Windows Forms timer, so Tick runs on the UI thread and Reload can update the grid
        // directly without marshalling.
        private System.Windows.Forms.Timer mRefreshTimer;
        // Null before Load and after Unload. GetMainData skips its query while this is null, and
        // both display methods clear the grid when it is null or empty.
        private List<CM01700DataUnitEX> mList;
        // Refresh period in milliseconds. A value of 0 means no Tick handler is attached and the
        // timer is never started.
        private int _interval;

        // When this is 1, both display methods override the per-row decimal places with 3 before
        // formatting KIROKU.
        private int mKirokuDispFlg;

        // Filled on each Load and cleared on Unload. DispMain finds the entry whose COMMENT_NO
        // equals a row's PLUS and shows its COMMENT_RYAKU.
        private List<ADVANCING_COMMENT_INFO> m_AdvancingCommentList = new List<ADVANCING_COMMENT_INFO>();


        // Holds the three fields copied from each SQL_SEL0125Unit when the page loads.
        private class ADVANCING_COMMENT_INFO
        {
            public int COMMENT_NO { get; set; }                                                                                 // 進出コメント番号

            public string COMMENT_RYAKU { get; set; }                                                                           // 進出コメント略称

            public string COMMENT_IMI { get; set; }                                                                             // 進出コメント意味
        }


        /// <summary>
        /// 記録ランキング一覧画面
        /// </summary>
        public CM06600()
        {
            // Creates the controls and attaches the designer event handlers before the timer is
            // set up.
            InitializeComponent();

            // The timer is created even when refresh is off, so Unload can always call Stop on it.
            mRefreshTimer = new Timer();

            // The Flag/Reload setting is read as seconds. For example, a setting of "5" gives 5 *
            // 1000 = 5000 ms.
            try
            {
                // 再取得間隔取得
                _interval = Convert.ToInt32(PrimaryGears.MissionSettings["Flag"]["Reload"].Value) * 1000;
            }
            catch
            {
                // Any failure while reading or converting the setting, such as a missing key or
                // non-numeric text, turns refresh off instead of stopping construction.
                _interval = 0;
            }

            // Interval is assigned only for a positive value, because a Windows Forms timer
            // rejects an interval below 1. The Tick handler is attached only in the same case.
            if (_interval > 0)
            {
                mRefreshTimer.Interval = _interval;
                mRefreshTimer.Tick += new System.EventHandler(this.OnUpdateTickTime);
            }

            // The timer stays stopped until Load, which starts it only when _interval is positive.
            mRefreshTimer.Stop();

        }

        /// <summary>
        /// ＯＮ更新タイマ発行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUpdateTickTime(object sender, EventArgs e)
        {
            // Errors are logged rather than thrown out of the Tick handler. A failed refresh
            // leaves the grid as it was, and the timer keeps ticking.
            try
            {
                Reload();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        // Display path used only when SYUMOKUKUBUN is the "Mixed" code. Rows are ranked by the
        // integer in TOKUTEN instead of KIROKU, and record formatting is based on SUBSYUMOKUKUBUN
        // and SUBKIROKUKUBUN. It expects mList to be sorted already by CompareRankingTokutenAsc,
        // so higher points come first and equal points sit next to each other.
        private void DipsMainForMixed()
        {
            // A null list, which is the state after Unload, and an empty list both show an empty
            // grid.
            if (mList == null)
            {
                this.dataGridMain.Rows.Clear();
                return;
            }

            if (mList.Count == 0)
            {
                this.dataGridMain.Rows.Clear();
                return;
            }

            List<CM01700DataUnitEX> newList = null;

            // Only entries whose SYUKKETU equals the "Presence" code are shown. FindAll keeps the
            // sorted order of mList.
            newList = mList.FindAll(
                n => n.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code);


            //行を削減
            if (newList.Count < this.dataGridMain.Rows.Count)
            {
                // Surplus rows are removed from the end backwards, so indexes stay valid during
                // removal and the remaining rows are reused below instead of recreated.
                for (int i = this.dataGridMain.Rows.Count - 1; i >= newList.Count; i--)
                {
                    this.dataGridMain.Rows.RemoveAt(i);
                }
            }

            // rank_first_tokuten and rankIndex carry the last distinct positive score and its
            // position across iterations. Because the score starts at 0, the first scoring row
            // always opens a new rank.
            int rankIndex = 0;
            int index = 0;
            int rank_first_tokuten = 0;
            for (int i = 0; i < newList.Count; i++)
            {
                CM01700DataUnitEX data = newList[i];

                string rankStr = string.Empty;

                //ランキング
                int rank = 0;
                int tokuten = 0;
                if (!string.IsNullOrEmpty(data.TOKUTEN))
                {
                    // A TOKUTEN that is not a number makes Convert.ToInt32 throw. The exception
                    // leaves this method and is logged by whichever handler called Reload.
                    tokuten = Convert.ToInt32(data.TOKUTEN);
                }

                // Only non-open rows with positive points are ranked. Tied scores share the
                // position of the first row with that score, so points 30, 30, 25 give ranks 1, 1,
                // 3. A row with zero or empty points, or with OPENFLG set, gets 0 and shows a
                // blank rank. Because i counts every filtered row, unranked rows still use up a
                // position.
                if (tokuten > 0 && data.OPENFLG == 0)
                {
                    if (rank_first_tokuten != tokuten)
                    {
                        rank = i + 1;
                        rank_first_tokuten = tokuten;
                        rankIndex = i;
                    }
                    else
                    {
                        rank = rankIndex + 1;
                    }
                }

                // The computed value overwrites the RANK that came from the query.
                data.RANKING = rank;

                int decimalFigures = 0;
                if (CommonFunctions.IsTrack(mData.SUBSYUMOKUKUBUN))
                {
                    decimalFigures = string.IsNullOrEmpty(data.EXTEND2) ? 0 : Convert.ToInt32(data.EXTEND2);
                }

                // 取得データを格納する配列（格納するデータ順に並び替え）
                List<object> list = new List<object>();
                // The values are assigned by position, so this list must follow the 13 grid
                // columns in designer order, from colKyogisyano through colBiko. Adding, removing
                // or reordering a column means changing this list too.
                list.Add(data.KYOGISYANO);                      // 競技者No
                list.Add(string.Empty);                         // 通過
                list.Add(data.RANKING == 0 ? string.Empty : data.RANKING.ToString());           // ランキング
                // With false, MakeString joins NUMBER1 and NUMBER2 with no separator.
                list.Add(MakeString(new string[] { data.NUMBER1, data.NUMBER2.ToString() }, false));            // ナンバー                
                // With true, the two parts go on separate lines, matching the two-line column
                // headers. The grid's wrap mode and AutoResizeRows let the cell show both lines.
                list.Add(MakeString(new string[] { data.KYOGISYAKANA, data.KYOGISYAMEI }, true));               // カナ競技者名
                list.Add(MakeString(new string[] { data.SYOZOKUMEI, data.KOJINSYOZOKUTIMEI }, true));           // 所属名
                // The text in the group column comes from CommonFunctions, keyed by the round and
                // the row's KUMI, so it may not be the raw KUMI number.
                string kumiName = CommonFunctions.GetKumiMeiByShutsuryokuKB(mTaikaino, mData.KYOGINO, mData.SUBNO, mData.ROUNDNO, data.KUMI);
                list.Add(kumiName);                             // 組名
                list.Add(data.LANE.ToString());                 // レーン
                string intJyuni = string.Empty;
                // An open entry shows "OP" whatever its JYUNI is. Otherwise a JYUNI of 0 shows
                // blank.
                if (data.OPENFLG == 1)
                {
                    intJyuni = "OP";
                }
                else if (data.JYUNI != 0)
                {
                    intJyuni = data.JYUNI.ToString();
                }
                list.Add(intJyuni);                             // 順位
                if (this.mKirokuDispFlg == 1)
                {
                    decimalFigures = 3;
                }

                // Wind is added on a second line only for these two sub-event codes and only when
                // KAZE has text. KAZE is never null here, because MakeCM01700DataUnitEX maps a
                // null EXTEND1 to an empty string.
                if (AthleticEventMap.GetValue("TrackInWindy").Code == this.mData.SUBSYUMOKUKUBUN || AthleticEventMap.GetValue("JumpOfLength").Code == this.mData.SUBSYUMOKUKUBUN)
                {
                    if (data.KAZE != string.Empty)
                    {
                        list.Add(MakeString(new string[] { RecordConverter.ConvertToString(mData.SUBKIROKUKUBUN, decimalFigures, data.KIROKU), data.KAZE }, true));     // 記録
                    }
                    else
                    {
                        list.Add(MakeString(new string[] { RecordConverter.ConvertToString(mData.SUBKIROKUKUBUN, decimalFigures, data.KIROKU), string.Empty }, false));     // 記録
                    }  
                }
                else
                {
                    list.Add(MakeString(new string[] { RecordConverter.ConvertToString(mData.SUBKIROKUKUBUN, decimalFigures, data.KIROKU), string.Empty }, false));     // 記録
                }

                // An empty TOKUTEN shows "0" when RCOMMENT has text and blank otherwise, so a row
                // with a comment still shows a score.
                if (string.IsNullOrEmpty(data.TOKUTEN))
                {
                    if (string.IsNullOrEmpty(data.RCOMMENT))
                    {
                        list.Add(string.Empty);  // 得点
                    }
                    else
                    {
                        list.Add("0");  // 得点
                    }
                }
                else
                {
                    list.Add(data.TOKUTEN);  // 得点
                }
                list.Add(string.Empty);                         // 通過2

                string strKiroku = string.Empty;
                // The note is set when the previous row has the same TOKUTEN text, the score is
                // positive and this row is not open. The comparison is done on the strings, so the
                // IsNullOrEmpty check is evaluated before Convert.ToInt32 and an empty score never
                // reaches the conversion.
                if (i > 0 && intJyuni.Equals("OP") == false && newList[i - 1].TOKUTEN.Equals(data.TOKUTEN) == true
                    && string.IsNullOrEmpty(data.TOKUTEN) == false && 0 < Convert.ToInt32(data.TOKUTEN))
                {
                    strKiroku = "同記録";
                }

                list.Add(strKiroku);//備考欄に表示する

                // 行を増やす
                if (index < this.dataGridMain.Rows.Count)
                {
                    // index moves with i here, so an existing row at the same position is
                    // overwritten in place rather than rebuilt.
                    this.dataGridMain.Rows[index].SetValues(list.ToArray());

                    string TmpStr = data.SYOZOKUKANA;

                    if (!string.IsNullOrEmpty(TmpStr))
                    {
                        // Column 5 is colSyozokumei. Its tooltip shows SYOZOKUKANA converted to
                        // wide characters with Visual Basic StrConv, and it is set only when
                        // SYOZOKUKANA has text.
                        this.dataGridMain.Rows[index].Cells[5].ToolTipText = Microsoft.VisualBasic.Strings.StrConv(data.SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
                    }
                }
                else
                {
                    this.dataGridMain.Rows.Add(list.ToArray());
                    // New rows get the same 41-pixel minimum as the row template and the height
                    // reset in OnColumnDividerDoubleClickDataGridView.
                    this.dataGridMain.Rows[this.dataGridMain.Rows.Count - 1].MinimumHeight = 41;

                    if (!string.IsNullOrEmpty(data.SYOZOKUKANA))
                    {
                        this.dataGridMain.Rows[this.dataGridMain.Rows.Count - 1].Cells[5].ToolTipText = Microsoft.VisualBasic.Strings.StrConv(data.SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
                    }
                }
                index++;
            }
            // Row heights are recalculated after all values are set, so cells that hold two lines
            // grow to fit.
            this.dataGridMain.AutoResizeRows();
        }


        

        /// <summary>
        /// メイン表示
        /// </summary>
        private void DispMain()
        {
            // Standard display path. It filters mList according to the checked radio button, fills
            // RANKING from KIROKU in ranking mode, and writes the same 13-column layout as
            // DipsMainForMixed. Here the score column is left blank and the advancing abbreviation
            // is shown.
            if (mList == null)
            {
                this.dataGridMain.Rows.Clear();
                return;
            }

            if (mList.Count == 0)
            {
                this.dataGridMain.Rows.Clear();
                return;
            }

            List<CM01700DataUnitEX> newList = null;
            // Advancing entries have a PLUS greater than 0. The +α choice keeps only rows whose
            // PLUS is greater than the "RankedByOrder" code. All three filters also require the
            // "Presence" attendance code.
            if (this.radioButtonPlus.Checked)
            {
                // 進出者のみを表示
                newList = mList.FindAll(
                    n => n.PLUS > 0 && n.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code);
            }
            else if (this.radioButtonPlusAlpha.Checked)
            {
                // 進出者のみを表示
                newList = mList.FindAll(
                    n => n.PLUS > GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code && n.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code);

                // newList is a new list from FindAll, so this sort changes only the displayed
                // order, not mList. It replaces the order that Reload produced, using the combo
                // box selection.
                PlusAlpha_Sort(ref newList);
            }
            else
            {
                // 出欠が「○」の者を表示
                newList = mList.FindAll(
                    n => n.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code);
            }

            //行を削減
            if (newList.Count < this.dataGridMain.Rows.Count)
            {
                for (int i = this.dataGridMain.Rows.Count - 1; i >= newList.Count; i--)
                {
                    this.dataGridMain.Rows.RemoveAt(i);
                }
            }

            // kiroku holds the last distinct record value and index holds its position. Both are
            // used only in MODE_RANKING.
            Decimal kiroku = 0;
            int index = 0;

            for (int i = 0; i < newList.Count; i++)
            {
                CM01700DataUnitEX data = newList[i];

                //ランキング
                if (mMode == MODE_RANKING)
                {
                    Decimal current = 0;
                    if (CommonFunctions.IsTrack(mData.SYUMOKUKUBUN))
                    {
                        // For track events, a negative record counts as 0. The value then goes
                        // through RecordConverter to a string array at 3 decimals and back, and
                        // ranking compares that converted value.
                        current = data.KIROKU;
                        if (current < 0)
                        {
                            current = 0;
                        }

                        String[] tmp = RecordConverter.ConvertToStringArray(mData.KIROKUKUBUN, 3, current);

                        if (tmp == null || tmp.Length == 0)
                        {
                            current = 0;
                        }

                        current = RecordConverter.ConvertToDecimal(mData.KIROKUKUBUN, 3, tmp);
                    }
                    else
                    {
                        current = data.KIROKU;
                    }

                    int v = 0;

                    // Ties are detected by exact equality with the previous distinct value, so
                    // they must be next to each other after the sort in Reload. Records 10.50,
                    // 10.50, 10.62 get 1, 1, 3. A zero record or an open row gets 0, which shows
                    // as blank.
                    if (current != 0 && data.OPENFLG == 0)
                    {
                        if (current != kiroku)
                        {
                            v = i + 1;
                            kiroku = current;
                            index = i;
                        }
                        else
                        {
                            v = index + 1;
                        }
                    }

                    data.RANKING = v;
                }

                int decimalFigures = 0;
                if (CommonFunctions.IsTrack(mData.SYUMOKUKUBUN))
                {
                    // For track events, the decimal places come from EXTEND2 for each row, with 0
                    // when EXTEND2 is empty.
                    decimalFigures = string.IsNullOrEmpty(data.EXTEND2) ? 0 : Convert.ToInt32(data.EXTEND2);
                }

                // 取得データを格納する配列（格納するデータ順に並び替え）
                List<object> list = new List<object>();
                list.Add(data.KYOGISYANO);                      // 競技者No
                string TmpStr = string.Empty;
                // A positive PLUS is looked up in the advancing-comment list. When no COMMENT_NO
                // matches, the cell stays empty.
                if (data.PLUS > 0)
                {
                    int intPlus = data.PLUS;
                    int index_CommentList = this.m_AdvancingCommentList.FindIndex(info => info.COMMENT_NO == intPlus);
                    if (0 <= index_CommentList)
                    {
                        TmpStr = this.m_AdvancingCommentList[index_CommentList].COMMENT_RYAKU;
                    }
                }
                // The same text goes to colTuka here and to colTuka2 below. SetDisp shows only one
                // of these columns, depending on the mode.
                list.Add(TmpStr);                                               // 通過
                list.Add(data.RANKING == 0 ? string.Empty : data.RANKING.ToString());           // ランキング

                // For relay events, the number column shows KYOGISYANO instead of NUMBER1 and
                // NUMBER2.
                if (mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    list.Add(data.KYOGISYANO);
                }
                else
                {
                    list.Add(MakeString(new string[] { data.NUMBER1, data.NUMBER2.ToString() }, false));            // ナンバー   
                }
                
                list.Add(MakeString(new string[] { data.KYOGISYAKANA, data.KYOGISYAMEI }, true));               // カナ競技者名
                list.Add(MakeString(new string[] { data.SYOZOKUMEI, data.KOJINSYOZOKUTIMEI }, true));           // 所属名
                // 組の出力方法によって、組を表示するか、決勝順のタイムレース番外を表示するかが変わる
                string kumiName = CommonFunctions.GetKumiMeiByShutsuryokuKB(mTaikaino, mData.KYOGINO, mData.SUBNO, mData.ROUNDNO, data.KUMI);
                list.Add(kumiName);                             // 組名
                list.Add(data.LANE.ToString());                 // レーン
                // Open rows show "OP". Otherwise a JYUNI of 0 shows blank.
                list.Add((data.OPENFLG == 1) ? "OP" : ((data.JYUNI == 0) ? "" : data.JYUNI.ToString()));     // 順位

                // The display flag overrides the per-row decimal places for every event type.
                if (this.mKirokuDispFlg == 1)
                {
                    decimalFigures = 3;
                }

                // Wind is added on a second line only for these two event codes and only when KAZE
                // has text.
                if (AthleticEventMap.GetValue("TrackInWindy").Code == this.mData.SYUMOKUKUBUN || AthleticEventMap.GetValue("JumpOfLength").Code == this.mData.SYUMOKUKUBUN)
                {
                    if (data.KAZE != string.Empty)
                    {
                        list.Add(MakeString(new string[] { RecordConverter.ConvertToString(mData.KIROKUKUBUN, decimalFigures, data.KIROKU), data.KAZE }, true));     // 記録
                    }
                    else
                    {
                        list.Add(MakeString(new string[] { RecordConverter.ConvertToString(mData.KIROKUKUBUN, decimalFigures, data.KIROKU), string.Empty }, false));     // 記録
                    }
                }
                else
                {
                    list.Add(MakeString(new string[] { RecordConverter.ConvertToString(mData.KIROKUKUBUN, decimalFigures, data.KIROKU), string.Empty }, false));     // 記録
                }

                // The score column is left blank on this path. SetDisp keeps colTokuten hidden
                // outside the Mixed case.
                list.Add("");                       // 得点
                list.Add(TmpStr);                   // 通過2

                string strKiroku = string.Empty;
                if (i > 0)
                {
                    // The note marks a row whose PLUS is 0 and whose nonzero KIROKU equals the
                    // previous row's, when the previous row has a different PLUS. In effect, this
                    // is a non-advancing entry tied with an advancing one.
                    if (this.mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || this.mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
                    {
                        // For wind events the winds must also match. They are compared after
                        // scaling by 1000. A null wind becomes int.MaxValue and an empty one
                        // becomes 0, so two rows with wind "1.2" both give 1200 and count as the
                        // same.
                        int currentKaze = (data.KAZE == null) ? int.MaxValue : (data.KAZE == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(data.KAZE) * 1000));
                        int previousKaze = (newList[i - 1].KAZE == null) ? int.MaxValue : (newList[i - 1].KAZE == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(newList[i - 1].KAZE) * 1000));

                        if ((newList[i - 1].KIROKU == data.KIROKU) && (data.KIROKU != 0) && (newList[i - 1].PLUS != data.PLUS) && (data.PLUS == 0) && (currentKaze == previousKaze))
                        {
                            strKiroku = "同記録";
                        }
                    }
                    else
                    {
                        if ((newList[i - 1].KIROKU == data.KIROKU) && (data.KIROKU != 0) && (newList[i - 1].PLUS != data.PLUS) && (data.PLUS == 0))
                        {
                            strKiroku = "同記録";
                        }
                    }
                }

                list.Add(strKiroku);                // 備考

                // 行を増やす
                if(i < this.dataGridMain.Rows.Count)
                {
                    // Rows are reused by position, matching the trimming done above.
                    this.dataGridMain.Rows[i].SetValues(list.ToArray());

                    string syozokukana = data.SYOZOKUKANA;

                    if (!string.IsNullOrEmpty(syozokukana))
                    {
                        // The tooltip is set only when SYOZOKUKANA has text.
                        this.dataGridMain.Rows[i].Cells[5].ToolTipText = Microsoft.VisualBasic.Strings.StrConv(data.SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
                    }
                }
                else
                {
                    this.dataGridMain.Rows.Add(list.ToArray());
                    // Appended rows get the same 41-pixel minimum height as the row template.
                    this.dataGridMain.Rows[this.dataGridMain.Rows.Count - 1].MinimumHeight = 41;

                    string syozokukana = data.SYOZOKUKANA;

                    if(!string.IsNullOrEmpty(syozokukana))
                    {
                        this.dataGridMain.Rows[this.dataGridMain.Rows.Count-1].Cells[5].ToolTipText = Microsoft.VisualBasic.Strings.StrConv(data.SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
                    }
                }
            }
            // Row heights are recalculated so that two-line cells fit.
            this.dataGridMain.AutoResizeRows();
        }

        /// <summary>
        /// メイン表示設定
        /// </summary>
        private void SetDisp()
        {
            // ヘッダー情報
            viewKyogimei.Text = mData.KYOGIMEI;
            // Header labels come straight from mData, so SetDisp needs mData to be set first.
            // OnPageChanged calls it after reading "DATA".
            viewRoundmei.Text = mData.ROUNDMEI;

            // colTokuten starts hidden on every call and is shown again only for Mixed events in
            // ranking mode.
            dataGridMain.Columns["colTokuten"].Visible = false;

            // This label is reset on every call because the Mixed branch below blanks it.
            // Otherwise it would stay empty on a later Load of the same form.
            label1.Text = "ラウンド：";
            // For field events, the pass line is TUKAKIROKU formatted in meters with 0 decimals. A
            // final or time-race round shows "-" instead.
            if (CommonFunctions.IsField(mData.SYUMOKUKUBUN))
            {
                labelTuka.Text = "通過記録：";
                if (mData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code || mData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
                {
                    this.viewTuka.Text = "-";
                }
                else
                {
                    this.viewTuka.Text = RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, mData.TUKAKIROKU);
                }
            }
            else
            {
                // For other events, the pass line joins TYAKUDORI and PLUS with a plus sign, so 3
                // and 2 show "3+2". Final and time-race rounds show "-".
                labelTuka.Text = "着取＋α：";
                if (mData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code || mData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
                {
                    this.viewTuka.Text = "-";
                }
                else
                {
                    this.viewTuka.Text = mData.TYAKUDORI.ToString() + "+" + mData.PLUS.ToString();
                }
            }

            // The header is reset before the relay check, so a relay header from an earlier Load
            // does not carry over.
            dataGridMain.Columns["colKyogisyamei"].HeaderText = "ｶﾅ\n競技者名";
            // リレーの時だけヘッダー名を「チーム名」にする
            if (mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                dataGridMain.Columns["colKyogisyamei"].HeaderText = "ｶﾅ\nﾁｰﾑ名";
            }

            // The lane header is reset in the same way before the field check.
            dataGridMain.Columns["colLane"].HeaderText = "ﾚｰﾝ";
            // 集合、フィールド種目は「試技」にする
            if (CommonFunctions.IsField(mData.SYUMOKUKUBUN))
            {
                dataGridMain.Columns["colLane"].HeaderText = "試技";
            }


            // 記録ランキングのときは、少し表示を変える
            if (mMode == MODE_RANKING)
            {
                // 通過記録は非表示
                dataGridMain.Columns["colTuka"].Visible = false;
                // 通過は表示
                dataGridMain.Columns["colTuka2"].Visible = true;

                // Ranking mode hides the filters and forces "all". If radioButtonAll was
                // unchecked, checking it raises CheckedChanged and runs Reload. OnPageChanged has
                // already created mList by then, so that early Reload works.
                this.radioButtonAll.Visible = false;
                this.radioButtonPlus.Visible = false;
                this.radioButtonAll.Checked = true;
                this.radioButtonPlusAlpha.Visible = false;
                this.comboBoxPlusAlpha.Visible = false;
                this.labelTitle.Visible = true;

                // The header labels move down to y = 42 to make room for labelTitle, which is
                // shown only in this mode.
                this.viewKyogimei.Location = new Point(12, 42);
                this.label1.Location = new Point(566, 42);
                this.viewRoundmei.Location = new Point(628, 42);
                this.labelTuka.Location = new Point(743, 42);
                this.viewTuka.Location = new Point(823, 42);

                labelTitle.Text = "─ 記 録 ラ ン キ ン グ ─";
                // For Mixed events, the round and pass labels are blanked. Only colTokuten is
                // shown among the three extra columns, and the title is changed.
                if (mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    labelTitle.Text = "─ 得 点 ラ ン キ ン グ ─";
                    this.labelTuka.Text = string.Empty;
                    this.viewTuka.Text = string.Empty;
                    this.label1.Text = string.Empty;
                    this.viewRoundmei.Text = string.Empty;
                    dataGridMain.Columns["colTuka"].Visible = false;
                    dataGridMain.Columns["colTuka2"].Visible = false;
                    dataGridMain.Columns["colTokuten"].Visible = true;

                    // The lane header follows SUBSYUMOKUKUBUN here, because Mixed rows are
                    // formatted by their sub-event.
                    if (CommonFunctions.IsField(mData.SUBSYUMOKUKUBUN))
                    {
                        dataGridMain.Columns["colLane"].HeaderText = "試技";
                    }
                }
            }
            // 通常
            else if (mMode == MODE_PLUS)
            {
                // 通過記録は表示
                dataGridMain.Columns["colTuka"].Visible = true;
                // 通過は非表示
                dataGridMain.Columns["colTuka2"].Visible = false;

                // Advancing mode shows the three filters and starts from "all". The combo box
                // stays disabled and empty until the +α choice turns it on in
                // radioButtonAll_CheckedChanged.
                this.radioButtonAll.Visible = true;
                this.radioButtonPlus.Visible = true;
                this.radioButtonAll.Checked = true;
                this.radioButtonPlusAlpha.Visible = true;
                this.comboBoxPlusAlpha.Visible = true;
                this.comboBoxPlusAlpha.Enabled = false;
                this.comboBoxPlusAlpha.Text = null;
                this.labelTitle.Visible = false;

                // The header labels go back to y = 14, because labelTitle is hidden in this mode.
                this.viewKyogimei.Location = new Point(12, 14);
                this.label1.Location = new Point(566, 14);
                this.viewRoundmei.Location = new Point(628, 14);
                this.labelTuka.Location = new Point(743, 14);
                this.viewTuka.Location = new Point(823, 14);
            }
        }

        /// <summary>
        /// 出力用データ作成（改行はbrタグを用いて行う）
        /// </summary>
        /// <param name="str">元データ</param>        
        /// <param name="isAddBr">改行を付加するならtrue</param>        
        /// <returns></returns>
        private string MakeString(string[] str, bool isAddBr)
        {
            // A null or empty array gives an empty string.
            if (str == null)
            {
                return string.Empty;
            }
            else if (str.Length == 0)
            {
                return string.Empty;
            }

            StringBuilder result = new StringBuilder();

            for (int i = 0; i < str.Length; i++)
            {
                // With isAddBr true, AppendLine adds Environment.NewLine after every element
                // except the last. {"ABC", "DEF"} becomes "ABC", a newline, then "DEF". With
                // false, the elements are joined with no separator. A null element adds no text.
                if ((isAddBr == true) && (i != str.Length - 1))
                {
                    result.AppendLine(str[i]);
                }
                else
                {
                    result.Append(str[i]);
                }
            }

            return result.ToString();
        }

        #region 変換

        /// <summary>
        /// 記録ランキング一覧のDataUnit想定のクラスに変換
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private CM01700DataUnitEX MakeCM01700DataUnitEX(SQL_SEL0f06Unit data)
        {
            // Turns one query row into a display row. Code elsewhere here relies on the
            // conversions made in this method.
            CM01700DataUnitEX result = new CM01700DataUnitEX();

            result.KYOGISYANO = data.KYOGISYANO;
            result.KYOGISYAMEI = data.KYOGISYAMEI;
            result.KYOGISYAKANA = data.KYOGISYAKANA;
            result.EXTEND2 = data.EXTEND2;
            result.GAKUNEN = data.GAKUNEN;
            // int.MinValue in JYUNI, PLUS and RANK and Decimal.MinValue in KIROKU are mapped to 0.
            // Comparers and display code treat 0 as "no value", such as a blank rank or a record
            // sorted last.
            result.JYUNI = (data.JYUNI == int.MinValue) ? 0 : data.JYUNI;
            // EXTEND1 becomes KAZE and EXTEND3 becomes TOKUTEN, with null mapped to an empty
            // string. This is why callers can call Equals on TOKUTEN and compare KAZE with
            // string.Empty without null checks.
            result.KAZE = (data.EXTEND1 == null) ? string.Empty : data.EXTEND1;
            result.KIROKU = (data.KIROKU == Decimal.MinValue) ? 0 : data.KIROKU;
            result.KOJINSYOZOKUTIMEI = data.KOJINSYOZOKUTIMEI;
            result.KUMI = data.KUMINO;
            result.LANE = data.LANE;
            result.NUMBER1 = data.NUMBER1;
            result.NUMBER2 = data.NUMBER2;
            result.OPENFLG = data.OPENFLG;
            result.PLUS = (data.PLUS == int.MinValue) ? 0 : data.PLUS;
            result.RANKING = (data.RANK == int.MinValue) ? 0 : data.RANK;
            result.SEINEN = data.SEINEN;
            result.SYOZOKUMEI = data.SYOZOKUMEI;
            result.SYOZOKUNO = data.SYOZOKUNO;
            result.SYOZOKUTIMEI = data.SYOZOKUTIMEI;
            result.SYOZOKUTINO = data.SYOZOKUTINO;
            result.SYUKKETU = data.SYUKKETU;
            result.SYOZOKUKANA = data.SYOZOKUKANA;
            result.RCOMMENT = data.RCOMMENT;
            result.TOKUTEN = (data.EXTEND3 == null) ? string.Empty : data.EXTEND3;

            return result;
        }

        /// <summary>
        /// 記録ランキングのソートを追加
        /// </summary>
        private void PlusAlpha_Sort(ref List<CM01700DataUnitEX> list)
        {
            // A null list is left as is. SelectedIndex 0 sorts by record, and any other index,
            // including no selection, sorts by group and then JYUNI. List.Sort is not stable, so
            // rows with equal keys may change order.
            if (list == null)
            {
                return;
            }

            if (comboBoxPlusAlpha.SelectedIndex == 0)
            {
                list.Sort(ComparePlusAlphaKirok);
            }
            else
            {
                list.Sort(ComparePlusAlphaJyuni);
            }
        }

        /// <summary>
        /// PULS記録順
        /// </summary>
        private int ComparePlusAlphaKirok(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Track events sort by record ascending, with missing records last. Field events sort
            // by record descending. Other event types skip the record step. Ties then fall back to
            // KUMI and LANE ascending.
            int rc = 0;


            // 距離区分順
            if (CommonFunctions.IsTrack(mData.SYUMOKUKUBUN))
            {
                // 記録 : 昇順
                rc = CompareKiroku(x, y);
                if(rc != 0)
                {
                    return rc;
                }
            }
            else if (CommonFunctions.IsField(mData.SYUMOKUKUBUN))
            {
                // 記録：降順
                rc = CompareKirokuDesc(x, y);
                if(rc != 0)
                {
                    return rc;
                }
            }

            // 組 : 昇順
            rc = x.KUMI - y.KUMI;
            if (rc != 0)
            {
                return rc;
            }

            // レーン : 昇順
            rc = x.LANE - y.LANE;

            return rc;
        }

        /// <summary>
        /// PULS順位順
        /// </summary>
        private int ComparePlusAlphaJyuni(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Sorts by KUMI, then JYUNI, then LANE, all ascending. A JYUNI of 0 therefore comes
            // before 1 within the same group.
            int rc = 0;


            // 組 : 昇順
            rc = x.KUMI - y.KUMI;
            if(rc != 0)
            {
                return rc;
            }


            rc = x.JYUNI - y.JYUNI;
            if (rc != 0)
            {
                return rc;
            }

            // レーン : 昇順
            rc = x.LANE - y.LANE;

            return rc;
        }

        /// <summary>
        /// 順位順
        /// </summary>
        private int CompareRankingJyuni(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Reload uses this comparer for track events. It orders by SYUKKETU, puts open entries
            // last, and applies the PLUS rules when in MODE_PLUS. Remaining ties go to record
            // ascending with missing records last, then KUMI, then LANE.
            int rc = 0;

            rc = x.SYUKKETU - y.SYUKKETU;
            if (rc != 0)
            {
                return rc;
            }

            // オープン
            if (x.OPENFLG == 1 && y.OPENFLG != 1)
            {
                return 1;
            }
            else if (x.OPENFLG != 1 && y.OPENFLG == 1)
            {
                return -1;
            }


            // プラスあり
            if (mMode == MODE_PLUS)
            {
                int plusx = x.PLUS;
                int plusy = y.PLUS;
                // Only a PLUS of exactly 1 keeps its value. Every other PLUS becomes int.MaxValue,
                // so PLUS 1 rows come first. For example, 1 - int.MaxValue is negative and cannot
                // overflow. Two PLUS 1 rows are then ordered by JYUNI.
                if (plusx != 1)
                {
                    plusx = int.MaxValue;
                }
                if (plusy != 1)
                {
                    plusy = int.MaxValue;
                }

                rc = plusx - plusy;
                if (rc != 0)
                {
                    return rc;
                }

                // 記録 : 昇順
                if (plusx == 1 && plusy == 1)
                {
                    rc = x.JYUNI - y.JYUNI;
                    if (rc != 0)
                    {
                        return rc;
                    }
                }
            }

            // 記録 : 昇順
            rc = CompareKiroku(x, y);
            if (rc != 0)
            {
                return rc;
            }

            // 組 : 昇順
            rc = x.KUMI - y.KUMI;
            if (rc != 0)
            {
                return rc;
            }

            // レーン : 昇順
            rc = x.LANE - y.LANE;
            if (rc != 0)
            {
                return rc;
            }
            
            return rc;
        }

        /// <summary>
        /// 記録順
        /// </summary>
        private int CompareRankingKiroku(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Puts open entries last, then orders by record ascending with missing records last,
            // then JYUNI, then KYOGISYANO.
            int rc = 0;

            // オープン
            if (x.OPENFLG == 1 && y.OPENFLG != 1)
            {
                return 1;
            }
            else if (x.OPENFLG != 1 && y.OPENFLG == 1)
            {
                return -1;
            }

            // 記録 : 昇順
            rc = CompareKiroku(x, y);
            if (rc != 0)
            {
                return rc;
            }

            // 順位 : 昇順
            rc = x.JYUNI - y.JYUNI;
            if (rc != 0)
            {
                return rc;
            }

            // 競技者No : 昇順
            rc = x.KYOGISYANO - y.KYOGISYANO;

            return rc;
        }

        /// <summary>
        /// 記録順
        /// </summary>
        private int CompareRankingKirokuDesc(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Reload uses this comparer for field events. In MODE_PLUS, PLUS 1 rows come first,
            // then rows by RANKING with 0 last. During Reload, RANKING still holds the query's
            // RANK, because the sort runs before DispMain recalculates it.
            int rc = 0;


            //出欠 : 昇順
            rc = x.SYUKKETU - y.SYUKKETU;
            if (rc != 0)
            {
                return rc;
            }

            // オープン
            if (x.OPENFLG == 1 && y.OPENFLG != 1)
            {
                return 1;
            }
            else if (x.OPENFLG != 1 && y.OPENFLG == 1)
            {
                return -1;
            }

            // プラスあり
            if (mMode == MODE_PLUS)
            {
                int plusx = x.PLUS;
                int plusy = y.PLUS;
                if (plusx != 1)
                {
                    plusx = int.MaxValue;
                }
                if (plusy != 1)
                {
                    plusy = int.MaxValue;
                }

                rc = plusx - plusy;
                if (rc != 0)
                {
                    return rc;
                }

                int rankx = x.RANKING;
                int ranky = y.RANKING;
                if (rankx == 0)
                {
                    rankx = int.MaxValue;
                }
                if (ranky == 0)
                {
                    ranky = int.MaxValue;
                }

                rc = rankx - ranky;
                if (rc != 0)
                {
                    return rc;
                }

                // 記録 : 昇順
                if (plusx == 1 && plusy == 1)
                {
                    rc = x.JYUNI - y.JYUNI;
                    if (rc != 0)
                    {
                        return rc;
                    }
                }
            }

            // 記録 : 降順
            rc = CompareKirokuDesc(x, y);
            if (rc != 0)
            {
                return rc;
            }

            // 風 : 上昇
            if (mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
            {
                rc = CompareKaze(x, y);
                if (rc != 0)
                {
                    return rc;
                }
            }

            // OPEN : 昇順
            rc = x.OPENFLG - y.OPENFLG;
            if (rc != 0)
            {
                return rc;
            }

            // 組 : 昇順
            rc = x.KUMI - y.KUMI;
            if (rc != 0)
            {
                return rc;
            }

            // レーン : 昇順
            rc = x.LANE - y.LANE;

            return rc;
        }

        /// <summary>
        /// リレー（得点）
        /// </summary>
        private int CompareRankingTokutenAsc(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Used for Mixed events. Open entries go last, and TOKUTEN sorts descending because yi
            // - xi is taken. Scores 30 and 25 give 25 - 30 = -5, so 30 comes first. An empty score
            // counts as 0.
            int rc = 0;

            // オープン
            if (x.OPENFLG == 1 && y.OPENFLG != 1)
            {
                return 1;
            }
            else if (x.OPENFLG != 1 && y.OPENFLG == 1)
            {
                return -1;
            }

            // 得点 : 上昇
            int xi = 0;
            int yi = 0;
            if (!string.IsNullOrEmpty(x.TOKUTEN))
            {
                xi = Convert.ToInt32(x.TOKUTEN);
            }

            if (!string.IsNullOrEmpty(y.TOKUTEN))
            {
                yi = Convert.ToInt32(y.TOKUTEN);
            }

            rc = yi - xi;
            if (rc != 0)
            {
                return rc;
            }

            // 距離区分順
            if (CommonFunctions.IsTrack(mData.SUBSYUMOKUKUBUN))
            {
                // 記録 : 昇順
                rc = CompareKiroku(x, y);
                if (rc != 0)
                {
                    return rc;
                }
            }
            else if (CommonFunctions.IsField(mData.SUBSYUMOKUKUBUN))
            {
                // 順位 : 昇順
                rc = x.JYUNI - y.JYUNI;
                if (rc != 0)
                {
                    return rc;
                }
            }

            // 組 : 昇順
            rc = x.KUMI - y.KUMI;
            if (rc != 0)
            {
                return rc;
            }

            // レーン : 昇順
            rc = x.LANE - y.LANE;
            if (rc != 0)
            {
                return rc;
            }

            return rc;
        }

        /// <summary>
        /// 記録同士を比較し競技順に合わせた値を返却
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKiroku(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Records are scaled to truncated thousandths, and a value of 0 becomes int.MaxValue
            // so missing records sort last. For example, 10.5 gives 10500, which comes before a 0
            // record. CompareTo is used because subtracting int.MaxValue could overflow.
            int xs = (x.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int ys = (y.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));
            if (xs == 0)
            {
                xs = int.MaxValue;
            }

            if (ys == 0)
            {
                ys = int.MaxValue;
            }

            return xs.CompareTo(ys);
        }

        /// <summary>
        /// 記録同士を比較し競技順に合わせた値を返却（降順）
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKirokuDesc(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Records are scaled to truncated thousandths and subtracted in reverse for descending
            // order. 7.25 against 6.80 gives 6800 - 7250 = -450, so 7.25 comes first. Zero records
            // end up last without special handling.
            int xs = (x.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int ys = (y.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));
            
            return ys - xs;
        }

        /// <summary>
        /// 風同士を比較し競技順に合わせた値を返却
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKaze(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            int v = 1;

            // A null wind becomes int.MaxValue and sorts last. An empty wind counts as 0, and
            // other text is scaled by 1000. "-0.5" gives -500, which sorts before "1.2" at 1200.
            int xs = (x.KAZE == null) ? int.MaxValue : (x.KAZE == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(x.KAZE) * 1000));
            int ys = (y.KAZE == null) ? int.MaxValue : (y.KAZE == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(y.KAZE)*1000));
            if (xs > ys)
            {
                return v;
            }

            v = -1;
            if (xs < ys)
            {
                return v;
            }

            v = 0;
            return v;
        }
        #endregion

        #region ファンクション

        /// <summary>
        /// 記録の再取得と表示
        /// </summary>
        private void Reload()
        {
            //現在表示しているデータを再取得
            GetMainData();

            // 対象種目の競技方法区分により、処理を分ける
            if (CommonFunctions.IsTrack(mData.SYUMOKUKUBUN))
            {
                // Reload expects mData and mList from Load. The sort depends on SYUMOKUKUBUN:
                // track, field and Mixed each get their own comparer, and any other kind keeps the
                // query order.
                mList.Sort(CompareRankingJyuni);
            }
            else if (CommonFunctions.IsField(mData.SYUMOKUKUBUN))
            {
                // フィールド：降順で対象
                mList.Sort(CompareRankingKirokuDesc);
            }
            else if (mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                // リレー（得点）
                mList.Sort(CompareRankingTokutenAsc);
            }

            // Only Mixed events use the score-based display. Every other kind goes through
            // DispMain.
            if (mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)//得点種目
            {
                DipsMainForMixed();
            }
            else
            {
                DispMain();
            }
        }

        /// <summary>
        /// 表示データ取得
        /// </summary>
        private void GetMainData()
        {
            // While mList is null, before Load or after Unload, nothing is queried.
            if (mList == null)
            {
                return;
            }

            // The list object is kept and refilled in place, so mList stays the same instance
            // across refreshes.
            mList.Clear();

            // パラメータ反映
            SQL_SEL0f06Parameters param = new SQL_SEL0f06Parameters();
            param.TAIKAINO = this.mTaikaino;
            param.KYOGINO = this.mData.KYOGINO;
            param.SUBNO = this.mData.SUBNO;
            param.ROUNDNO = this.mData.ROUNDNO;

            // DB取得
            SQL_SEL0f06 sel0f06 = SituationMonitor.ExecuteSQL_SEL0f06(param);

            // Every row is converted so that the comparers and display methods see 0 and empty
            // strings instead of the query's MinValue markers and nulls.
            foreach (SQL_SEL0f06Unit unit in sel0f06)
            {
                mList.Add(MakeCM01700DataUnitEX(unit));
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// ページ変更
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                // Once a relative page is bound, events for any other relative page id are
                // ignored, including another Load.
                if (string.IsNullOrEmpty(relativePageId) == false && e.RelativePageId.Equals(this.relativePageId) == false)
                {
                    return;
                }

                if (e.OccurredEvent == PageHostEvent.Load)
                {
                    relativePageId = e.RelativePageId;

                    //
                    // 大会番号取得
                    //
                    Competition competition = CompetitionBundler.Current;
                    // An invalid competition goes back to the previous page before any state is
                    // set, so the timer is never started.
                    if (!competition.IsValid)
                    {
                        CommonMessage.ShowMessageImproperTaikaiData();
                        PrimaryGears.BackToPrevious();
                        return;
                    }

                    this.mTaikaino = competition.Number;

                    //参照元画面からデータを受け取る
                    mMode = Convert.ToInt32(e.SharedData.Volatilly["MODE"]);
                    // mData becomes null if "DATA" holds a different type.
                    mData = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;
                    // mList must exist before SetDisp, because SetDisp can check radioButtonAll
                    // and so start a Reload that fills mList.
                    mList = new List<CM01700DataUnitEX>();

                    this.mKirokuDispFlg = Convert.ToInt32(e.SharedData.Volatilly["KIROKU_DISP_FLG"]);

                    // The comment list is cleared before filling, so loading the page again does
                    // not create duplicate entries.
                    m_AdvancingCommentList.Clear();
                    // 進出コメントマスタリスト取得
                    SQL_SEL0125 sql_sel0125 = MasterMaintenance.ExecuteSQL_SEL0125();
                    foreach (SQL_SEL0125Unit cmtData in sql_sel0125)
                    {
                        ADVANCING_COMMENT_INFO info = new ADVANCING_COMMENT_INFO();
                        info.COMMENT_NO     = cmtData.COMMENTNO;
                        info.COMMENT_RYAKU  = cmtData.COMMENTRYAKU;
                        info.COMMENT_IMI    = cmtData.COMMENTIMI;
                        this.m_AdvancingCommentList.Add(info);
                    }

                    //ヘッダ部分の記録やラウンドなどをセット
                    this.SetDisp();

                    //記録を再取得
                    this.Reload();

                    //毎数秒に再度記録を取得する手続き
                    if (_interval > 0)
                    {
                        // The first Reload has already run synchronously above. The timer only
                        // handles later refreshes.
                        mRefreshTimer.Start();
                    }
                }
                else if (e.OccurredEvent == PageHostEvent.Unload)
                {
                    // mData is not cleared below, so this early return happens only when the page
                    // was never given data.
                    if (mData == null)
                    {
                        return;
                    }

                    this.mMode = 0;
                    if (mRefreshTimer != null)
                    {
                        mRefreshTimer.Stop();
                    }

                    dataGridMain.Rows.Clear();
                    this.relativePageId = string.Empty;
                    viewKyogimei.Text = string.Empty;
                    viewRoundmei.Text = string.Empty;
                    viewTuka.Text = string.Empty;
                    // If radioButtonAll was unchecked, checking it raises CheckedChanged and runs
                    // Reload. That Reload happens while mList is still set, because mList is
                    // nulled only on the next line.
                    radioButtonAll.Checked = true;
                    mList = null;
                    this.m_AdvancingCommentList.Clear();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// グリッドダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellDoubleClickDataGridMain(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below 0 means the header was double-clicked, and no dialog opens.
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }

                DataGridViewRow rowData = dataGridMain.Rows[e.RowIndex];

                // リレーであれば、組レーン番号からオーダーを引いて、
                // チーム情報と選手を引っ張る画面へ連れていく
                if (mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    // For relays, the group and lane cell values are read as the query key. Text
                    // that is not a number makes Convert.ToInt32 throw, and the exception is
                    // logged below.
                    int kumiNo = Convert.ToInt32(rowData.Cells["colKumi"].Value);
                    int lane = Convert.ToInt32(rowData.Cells["colLane"].Value);

                    ShowDialogOrder(kumiNo, lane);
                }
                else
                {
                    // Other events read the competitor number from the hidden colKyogisyano
                    // column.
                    int kyokyosyano = Convert.ToInt32(rowData.Cells["colKyogisyano"].Value);

                    ShowDialogKyogisya(kyokyosyano);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// キー押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    // FullRowSelect is on and MultiSelect is off, so the first selected cell
                    // identifies the single selected row.
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        return;
                    }

                    DataGridViewRow rowData = dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex];

                    // リレーであれば、組レーン番号からオーダーを引いて、
                    // チーム情報と選手を引っ張る画面へ連れていく
                    if (mData.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                    {
                        int kumiNo = Convert.ToInt32(rowData.Cells["colKumi"].Value);
                        int lane = Convert.ToInt32(rowData.Cells["colLane"].Value);

                        ShowDialogOrder(kumiNo, lane);
                    }
                    else
                    {
                        int kyokyosyano = Convert.ToInt32(rowData.Cells["colKyogisyano"].Value);

                        ShowDialogKyogisya(kyokyosyano);
                    }
 
                    // The key is marked handled only after a dialog was opened for the selected
                    // row.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// セル行幅調整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            // Double-clicking a column divider sets every row back to the 41-pixel template
            // height.
            try
            {
                foreach (DataGridViewRow parentRow in (sender as DataGridView).Rows)
                {
                    parentRow.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// セル行幅自動調整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Row heights are recalculated whenever a column width changes, so wrapped cells stay
            // fully visible.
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
        /// 対象変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The three radio buttons share this handler, and CheckedChanged fires for both
                // the button losing its check and the one gaining it. Only the newly checked
                // button continues, so one switch gives one Reload here.
                if ((sender as RadioButton).Checked == true)
                {
                    if (this.radioButtonPlusAlpha.Checked == true)
                    {
                        // Setting Text on a DropDownList combo selects the matching item, which
                        // raises SelectedIndexChanged and its own Reload. PlusAlpha_Sort then sees
                        // SelectedIndex 0.
                        this.comboBoxPlusAlpha.Enabled = true;
                        this.comboBoxPlusAlpha.Text = "記録順";
                    }
                    else
                    {
                        this.comboBoxPlusAlpha.Text = null;
                        this.comboBoxPlusAlpha.Enabled = false;
                    }

                    Reload();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// PULSソート選択コンボボックスの変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxPlusAlpha_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the combo selection runs Reload so that PlusAlpha_Sort applies the new
                // order.
                Reload();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region 共通処理

        /// <summary>
        /// ダイアログ表示（選手情報用）
        /// </summary>
        private void ShowDialogKyogisya(int kyogisyano)
        {
            //
            // パラメータ作成
            //
            SQL_SEL0212Parameters param = new SQL_SEL0212Parameters();

            // パラメータ反映
            param.TAIKAINO = this.mTaikaino;
            // The competitor number from the clicked row is the key for every query in this
            // method.
            param.KYOGISYANO = kyogisyano;

            // DB取得
            SQL_SEL0212 sel0212 = CompetitionManagement.ExecuteSQL_SEL0212(param);
            // An empty result shows a warning and opens no dialog.
            if (sel0212.Items.Length <= 0)
            {
                PrimaryGears.ShowWarning("CM06600_MSG00", "選択されている競技者は不正データです");
                return;
            }

            //
            // 共有データのセット
            //
            SharedData sharedData = PrimaryGears.GetSharedData("CM01300");

            // CM01300 always receives MODE_PLUS and a read-only flag from this page.
            sharedData.Volatilly.SetValue("MODE", MODE_PLUS);
            sharedData.Volatilly.SetValue("READONLY", true);

            // Only the first row of the query result is used; a competitor number with no row has
            // been handled above.
            sharedData.Volatilly.SetValue("NUMBER1", sel0212[0].NUMBER1);
            sharedData.Volatilly.SetValue("NUMBER2", sel0212[0].NUMBER2);
            sharedData.Volatilly.SetValue("KYOGISYAMEI", sel0212[0].KYOGISYAMEI);
            sharedData.Volatilly.SetValue("KYOGISYAKANA", sel0212[0].KYOGISYAKANA);
            sharedData.Volatilly.SetValue("KYOGISYARYAKU", sel0212[0].KYOGISYARYAKU);
            sharedData.Volatilly.SetValue("KYOGISYAENG", sel0212[0].KYOGISYAMEI_E);
            sharedData.Volatilly.SetValue("SYOZOKUENG", sel0212[0].SYOZOKUMEI_E);
            sharedData.Volatilly.SetValue("COUNTRY", sel0212[0].COUNTRY);
            sharedData.Volatilly.SetValue("RIKUREN", sel0212[0].RIKUREN);

            sharedData.Volatilly.SetValue("SYOZOKUNO_1", sel0212[0].SYOZOKUNO1);
            // SYOZOKUNO_2 is set only when the query gives a value other than int.MinValue.
            if (sel0212[0].SYOZOKUNO2 != int.MinValue)
            {
                sharedData.Volatilly.SetValue("SYOZOKUNO_2", sel0212[0].SYOZOKUNO2);
            }

            sharedData.Volatilly.SetValue("KOJINSYOZOKUTIMEI", sel0212[0].KOJINSYOZOKUTIMEI);
            sharedData.Volatilly.SetValue("GAKUNEN", sel0212[0].GAKUNEN);
            sharedData.Volatilly.SetValue("GAPPI", sel0212[0].GAPPI);
            sharedData.Volatilly.SetValue("SEIBETUNO", sel0212[0].SEIBETU);
            sharedData.Volatilly.SetValue("SEINEN", sel0212[0].SEINEN);

            // Pb/Sb対応
            bool isUsePbSb = false;
            // The checks run in order and stop at the first failure, so a missing section or key
            // is never indexed.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb") && 
                PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb") &&
                Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                // 更新可
                isUsePbSb = true;
            }

            List<Object[]> entryKyogimokuList = new List<object[]>();
            if (isUsePbSb == true)
            {
                // 本種目、連携種目、リレー種目を含む
                SQL_SELb721Parameters param2 = new SQL_SELb721Parameters();

                // パラメータ反映
                param2.TAIKAINO = this.mTaikaino;
                param2.KYOGISYANO = param.KYOGISYANO;

                // DB取得
                SQL_SELb721 selb721 = CompetitionManagement.ExecuteSQL_SELb721(param2);

                // 該当全て取得するよう修正
                foreach (SQL_SELb721Unit kyogimoku in selb721)
                {
                    SQL_SEL0260Parameters param3 = new SQL_SEL0260Parameters();

                    // パラメータ反映
                    param3.TAIKAINO = this.mTaikaino;
                    param3.KYOGINO = kyogimoku.KYOGINO;
                    param3.KYOGISYANO = param.KYOGISYANO;

                    // DB取得
                    SQL_SEL0260 sel0260 = CompetitionManagement.ExecuteSQL_SEL0260(param3);

                    // An entry stays updatable unless SEL0260 returns a first row with COUNT above
                    // 0.
                    bool isUpdtEnabled = true;
                    if (sel0260.Items.Length > 0 && sel0260.Items[0].COUNT > 0)                 // 該当データあり
                    {
                        // 備考欄に値が入っている場合は、更新不能に
                        isUpdtEnabled = false;
                    }

                    // With PbSb on, each entry is an 18-element array: the first four fields, the
                    // update flag, the PB and SB values with their flags, and EXTEND1 to EXTEND9.
                    // The first four positions match the four-element arrays built in the other
                    // branch.
                    entryKyogimokuList.Add(
                        new object[]{
                            kyogimoku.KYOGINO,
                            kyogimoku.KIROKU,
                            kyogimoku.OPENFLG,
                            kyogimoku.KIROKUFLG,
                            isUpdtEnabled,                                                      // 更新可
                            kyogimoku.PERSONALBESTKIROKU,
                            kyogimoku.KIROKUFLG_PB,
                            kyogimoku.SEASONBESTKIROKU,
                            kyogimoku.KIROKUFLG_SB,
                            kyogimoku.EXTEND1,
                            kyogimoku.EXTEND2,
                            kyogimoku.EXTEND3,
                            kyogimoku.EXTEND4,
                            kyogimoku.EXTEND5,
                            kyogimoku.EXTEND6,
                            kyogimoku.EXTEND7,
                            kyogimoku.EXTEND8,
                            kyogimoku.EXTEND9
                        });
                }
            }
            else
            {
                SQL_SEL0245Parameters param4 = new SQL_SEL0245Parameters();

                // パラメータ反映
                param4.TAIKAINO = this.mTaikaino;
                param4.KYOGISYANO = param.KYOGISYANO;

                // DB取得
                SQL_SEL0245 sel0245 = CompetitionManagement.ExecuteSQL_SEL0245(param4);

                foreach (SQL_SEL0245Unit kyogimoku in sel0245)
                {
                    // Without PbSb, each entry holds only KYOGINO, KIROKU, OPENFLG and KIROKUFLG.
                    entryKyogimokuList.Add(
                        new object[]{
                            kyogimoku.KYOGINO,
                            kyogimoku.KIROKU,
                            kyogimoku.OPENFLG,
                            kyogimoku.KIROKUFLG
                        });
                }
            }

            // ENTRY_KYOGI is set only when at least one entry was found.
            if (entryKyogimokuList.Count > 0)
            {
                sharedData.Volatilly.SetValue("ENTRY_KYOGI", entryKyogimokuList);
            }

            //
            // ダイアログ表示
            //
            PrimaryGears.ShowDialog("CM01300");
        }

        /// <summary>
        /// ダイアログ表示（リレーオーダー用）
        /// </summary>
        /// <param name="kumino">組No</param>
        /// <param name="lane">レーン</param>
        private void ShowDialogOrder(int kumino, int lane)
        {
            // The query key combines the round in mData with the group and lane read from the
            // clicked row.
            SQL_SEL0602Parameters param = new SQL_SEL0602Parameters();

            // パラメータ反映
            param.TAIKAINO = this.mTaikaino;
            param.KYOGINO = this.mData.KYOGINO;
            param.SUBNO = this.mData.SUBNO;
            param.ROUNDNO = this.mData.ROUNDNO;
            param.KUMINO = kumino;
            param.LANE = lane;

            //
            // 共有データのセット
            //
            SharedData sharedData = PrimaryGears.GetSharedData("CM04100");

            // DB取得 
            SQL_SEL0602 result = ResultRegistration.ExecuteSQL_SEL0602(param);

            // The whole query result is passed to CM04100 as "DATA", even when it has no rows.
            sharedData.Volatilly.SetValue("DATA", result);

            //
            // ダイアログ表示
            //
            PrimaryGears.ShowDialog("CM04100");
        }

        #endregion
    }
}
