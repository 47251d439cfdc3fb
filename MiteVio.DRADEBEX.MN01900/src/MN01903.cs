/*
 * A Windows Forms user control that shows one selected round of a competition: its start list,
 * results, lap records, and an extra view with past records and the call order. Radio buttons
 * choose the view; each change raises KyougiSelectEvent, swaps which grids are visible, resets
 * sorting and reloads data. The previous and next buttons move _PageNo between 1 and _PageMax and
 * write it into SelectedRound.KUMINO. They then query that group for any positive record and check
 * the results or start radio button to match. Key-down handlers send F9 to the schedule page
 * CM03800 and pass every other key to FunctionKeyDownEvent subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UM00100;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// メイン試合情報を表示するユーザーコントロールです。
    /// </summary>
    [PageDefinition(PageType.Standalone, "MN01903")]
    [PageLinkage(new string[] { "CM03800" })]
    public partial class MN01903 : UserControl
    {
        #region 定数・変数

        // Backing delegate for KyougiSelectEvent, kept in a field so the radio-button change
        // handler can call it directly with the original sender and arguments.
        private KyougiSelectEventHandleer _kyougiSelectEventHandler;
        // Custom add/remove accessors put subscribers into the private delegate field instead of a
        // compiler-generated one, so this class controls when the event is raised.
        public event KyougiSelectEventHandleer KyougiSelectEvent
        {
            add { _kyougiSelectEventHandler += value; }
            remove { _kyougiSelectEventHandler -= value; }
        }

        // Backing delegate for FunctionKeyDownEvent; the three key-down handlers call it for every
        // key except F9.
        private MN01903FunctionKeyDownEventHandleer _functionKeyDownEventHandler;
        public event MN01903FunctionKeyDownEventHandleer FunctionKeyDownEvent
        {
            add { _functionKeyDownEventHandler += value; }
            remove { _functionKeyDownEventHandler -= value; }
        }

        /// <summary>
        /// 大会ｺｰﾄﾞ
        /// </summary>
        private int _taikaino;

        /// <summary>
        /// 選択中のメイン試合
        /// </summary>
        private ViewRoundData _selectedRound;
        // The round whose data the control shows. The paging handlers write the current page into
        // its KUMINO, and the schedule navigation passes it to CM03800. Setting it does not
        // refresh any grid by itself.
        public ViewRoundData SelectedRound
        {
            get
            {
                return _selectedRound;
            }
            set
            {
                _selectedRound = value;
            }
        }

        private SQL_SEL1121 _CommentDataList;

        /// <summary>
        /// ページ番号
        /// </summary>
        private int _PageNo;
        // Read-only to callers. It is changed here only by the previous and next handlers, and it
        // is the KUMINO value sent with the result query after paging.
        public int PageNo
        {
            get { return _PageNo; }
        }

        // Upper bound for paging: the next handler advances only while _PageNo is below it, and
        // the next button is disabled when _PageNo equals it.
        private int _PageMax;

        #region 「ランキング情報」リストボックスに表示する文言1. 「欠場」
        /// <summary>
        ///  「欠場」
        /// </summary>
        private string _addsenceCommentString;
        #endregion
        #region  「ランキング情報」リストボックスに表示する文言2. 「記録はまだありません」
        /// <summary>
        ///  「記録はまだありません」
        /// </summary>
        private string _noRecordCommentString;
        #endregion

        /// <summary>
        /// RadioButtonコントロールのリスト
        /// </summary>
        List<RadioButton> _radioButtonList;

        /// <summary>
        /// 結果情報表示用コントロールリスト
        /// </summary>
        List<Control> _resultControlList;

        //タイム計測種目の場合は、直近のラジオボタン状態を保持する
        int eventNoOld;//選択された競技番号
        int roundNoOld;//選択されたラウンド番号
        int groupNoOld;//選択されたグループ番号

        #region 監視データ　予選決勝状態によって表示内容が変わる
        // The checkpoint and section lists are created empty in the constructor, so later code can
        // add to them without a null check.
        List<MN01903KanmonDataUnit> _KanmonDataList;
        List<SQL_SEL061eUnit> _KanmonInfoList;
        List<MN01903KukanDataUnit> _KukanDataList;
        List<SQL_SEL0633Unit> _KukanInfoList; 
        #endregion

        // Starts as an empty list, so code that reads it before any load sees zero items, not
        // null.
        List<SQL_SEL1120Unit> resultList = new List<SQL_SEL1120Unit>();

        Dictionary<string, bool> checkStatesForLap = new Dictionary<string, bool>();

        /// <summary>
        /// 初回表示判別用フラグ
        /// </summary>
        private bool firstDispFlg = true;

        /// <summary>
        /// スケジュール画面の表示行を保存しておくフィールド
        /// </summary>
        private int mTimeTableFirstDisplayedScrollingRowIndex = 0;
        #endregion

        // Only DenkoNo is read in this code. A value of 48 or 20 hides the live-result button
        // after every radio-button change.
        private TDenko m_dnkObj = new TDenko();

        private const int CS_MODE_TOP_N = 2;
        private int m_TopSensyutu_mode;

        #region コントロール
        private System.ComponentModel.IContainer components;
        public DataGridView RekidaiDGV;
        private Label label2;
        public DataGridView OrderDGV;
        private Label label4;
        public DataGridView ResultDGV;
        private Button buttonNextClass;
        private Label viewMaxPageNo;
        private Label label5;
        private Label viewNowPageNo;
        private Button buttonPreviousClass;
        private RadioButton rdoStart;
        private RadioButton rdoTop8;
        private RadioButton rdoPlusAlpha;
        private RadioButton rdoResult;
        private RadioButton rdoJyuniKetteisen;
        private RadioButton rdoOrder;
        private RadioButton rdoLap;
        public DataGridView ResultLapDGV;
        public DataGridView PlusDGV;
        private ComboBox SortCMB;
        private DataGridViewTextBoxColumn SYUBETU;
        private DataGridViewTextBoxColumn SENSYUMEI;
        private DataGridViewTextBoxColumn R_KIROKU;
        private DataGridViewTextBoxColumn HIDUKE;
        private DataGridViewTextBoxColumn SYUBETUNO;
        private DataGridViewTextBoxColumn o_no;
        private DataGridViewTextBoxColumn o_number;
        private DataGridViewTextBoxColumn o_name;
        private DataGridViewTextBoxColumn o_syozoku;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label ViewEventName;
        private Label ViewRoundName;
        private Label ViewClassNo;
        private Label ViewTyakudori;
        private Button buttonTimeTable;
        private Panel panel1;
        private Label label1;
        private Label ViewStatus;
        public DataGridView KanmonResultDGV;
        public DataGridView KukanResultDGV;
        private Button buttonLiveResult;
        private Button buttonAutoSend;
        private DataGridViewTextBoxColumn roundmei;
        private DataGridViewTextBoxColumn lane;
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn kyogisyamei;
        private DataGridViewTextBoxColumn syozokumei;
        private DataGridViewTextBoxColumn kiroku;
        private DataGridViewTextBoxColumn jyuni;
        private DataGridViewTextBoxColumn tokuten;
        private DataGridViewTextBoxColumn comment;
        private DataGridViewTextBoxColumn tuuka;
        private DataGridViewTextBoxColumn kyogisyano;
        private DataGridViewTextBoxColumn kumi;
        private DataGridViewTextBoxColumn ShozokuchiKana;
        private DataGridViewCheckBoxColumn displayCheck;
        private DataGridViewTextBoxColumn lapName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn lapRecord;
        private DataGridViewTextBoxColumn lapunit;
        private DataGridViewTextBoxColumn LapNo;
        private DataGridViewTextBoxColumn PlusRoundmei;
        private DataGridViewTextBoxColumn PlusLane;
        private DataGridViewTextBoxColumn PlusNumber;
        private DataGridViewTextBoxColumn PlusKyogisyamei;
        private DataGridViewTextBoxColumn PlusSyozokumei;
        private DataGridViewTextBoxColumn PlusKiroku;
        private DataGridViewTextBoxColumn PlusKumi;
        private DataGridViewTextBoxColumn PlusJyuni;
        private DataGridViewTextBoxColumn PlusComment;
        private DataGridViewTextBoxColumn PlusTuuka;
        private DataGridViewTextBoxColumn PlusTokuten;
        private DataGridViewTextBoxColumn PlusKyogisyano;
        private DataGridViewTextBoxColumn PlusKumiNo;
        private DataGridViewTextBoxColumn kanmon_kyogisyano;
        private DataGridViewTextBoxColumn kanmon_no;
        private DataGridViewTextBoxColumn kanmon_kana_kyogisyaname;
        private DataGridViewTextBoxColumn kanmon_tukajyuni;
        private DataGridViewTextBoxColumn kanmon_tukatime;
        private DataGridViewTextBoxColumn kanmon_kukankiroku;
        private DataGridViewTextBoxColumn konmon_comment;
        private DataGridViewTextBoxColumn kanmon_biko;
        private DataGridViewTextBoxColumn kanmon_lane;
        private DataGridViewTextBoxColumn kanmon_syozoku;
        private DataGridViewTextBoxColumn kanmon_syozokuti;
        private DataGridViewTextBoxColumn kukan_teamno;
        private DataGridViewTextBoxColumn kukan_kana_teamname;
        private DataGridViewTextBoxColumn kukan_kana_kyogisyaname;
        private DataGridViewTextBoxColumn kukan_kukanjyuni;
        private DataGridViewTextBoxColumn kukan_kukankiroku;
        private DataGridViewTextBoxColumn kukan_tukakirokujyuni;
        private DataGridViewTextBoxColumn kukan_tukakiroku;
        private DataGridViewTextBoxColumn kukan_sabun;
        private DataGridViewTextBoxColumn kukan_kuriage;
        private DataGridViewTextBoxColumn kukan_comment;
        private DataGridViewTextBoxColumn kukan_biko;
        private DataGridViewTextBoxColumn kukan_lane;
        private DataGridViewTextBoxColumn kukan_syozoku;
        private DataGridViewTextBoxColumn kukan_syozokuti;
        private ComboBox KirokuCMB;
        #endregion

        // Tells callers which kind of list is shown: 1 for start or call order, 2 for results or
        // rank decision, -1 for any other view such as laps or the extra view. The result check
        // runs second, so if a start-type button and a result-type button were both checked, 2
        // would win.
        public int SelectDispKbnForRTF
        {
            get
            {
                int rtv = -1;

                if (this.rdoStart.Checked || this.rdoOrder.Checked)
                {
                    rtv = 1;
                }

                if (this.rdoResult.Checked || this.rdoJyuniKetteisen.Checked)
                {
                    rtv = 2;
                }

                return rtv;
            }
        }

        // InitializeComponent must run first, because the lists below store references to controls
        // that it creates.
        public MN01903()
        {
            InitializeComponent();

            // Groups all seven radio buttons in a single list so they can be handled together.
            _radioButtonList = new List<RadioButton>();
            _radioButtonList.Add(rdoStart);
            _radioButtonList.Add(rdoTop8);
            _radioButtonList.Add(rdoPlusAlpha);
            _radioButtonList.Add(rdoResult);
            _radioButtonList.Add(rdoJyuniKetteisen);
            _radioButtonList.Add(rdoOrder);
            _radioButtonList.Add(rdoLap);

            // The grids and labels switched as one group by the radio handler. ResultLapDGV and
            // PlusDGV are not in this group; the handler shows or hides them on their own.
            _resultControlList = new List<Control>();
            _resultControlList.Add(ResultDGV);
            _resultControlList.Add(KanmonResultDGV);
            _resultControlList.Add(KukanResultDGV);
            _resultControlList.Add(label2);
            _resultControlList.Add(label4);
            _resultControlList.Add(OrderDGV);
            _resultControlList.Add(RekidaiDGV);

            _KanmonDataList = new List<MN01903KanmonDataUnit>();
            _KanmonInfoList = new List<SQL_SEL061eUnit>();

            _KukanDataList = new List<MN01903KukanDataUnit>();
            _KukanInfoList = new List<SQL_SEL0633Unit>();

        }

        /// <summary>
        /// ラジオボタンの状態変化
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            // Subscribers are notified first, before any grid visibility or data changes. At that
            // point the radio buttons already show the new Checked state.
            _kyougiSelectEventHandler(sender, e);

            // Sorting is reset on the three result grids so that the reload below does not keep a
            // sort order the user picked in the previous view.
            ResetSortedColumn(ResultDGV);
            ResetSortedColumn(KukanResultDGV);
            ResetSortedColumn(KanmonResultDGV);


            // Only a change on rdoResult itself updates the live-result button. It follows that
            // button's Checked state, so the button shows while results are selected and hides
            // when results are cleared.
            if (sender.Equals(rdoResult))
            {
                if (rdoResult.Checked)
                    buttonLiveResult.Visible = true;
                else
                    buttonLiveResult.Visible = false;
            }

            // This check runs after the rdoResult one, so these two DenkoNo values always keep the
            // live-result button hidden, whichever view is selected.
            if (this.m_dnkObj.DenkoNo.Equals(48) || this.m_dnkObj.DenkoNo.Equals(20))
            {
                buttonLiveResult.Visible = false;
            }

            // ラジオボタンによる表示コントロールの切り替え
            // 表示コントロール：結果情報:記録ラップ
            if (sender.Equals(rdoLap))
            {
                // 結果情報：結果(関門、区間、リストボックス)非表示
                foreach (Control control in _resultControlList)
                    control.Visible = false;

                // 結果情報表示が「ラップ」の場合はラップ情報を表示
                ResultLapDGV.Visible = true;
                // The row-count guard is needed because indexing cell [0, 0] on an empty grid
                // would throw.
                if (0 < this.ResultLapDGV.Rows.Count)
                {
                    this.ResultLapDGV.CurrentCell = this.ResultLapDGV[0, 0];
                    this.ResultLapDGV.FirstDisplayedCell = this.ResultLapDGV[0, 0];
                }

                // Both combo boxes are hidden in the lap view; only the extra view shows them.
                SortCMB.Visible = false;//ソートコンボボックス
                KirokuCMB.Visible = false;

                PlusDGV.Visible = false;

                // ラップ情報をリロード
                ReloadLap();
            }
            else if (sender.Equals(rdoPlusAlpha))
            {
                // Extra view: the result, checkpoint, section and lap grids are hidden, and the
                // past-record, order and extra grids are shown. Here the cursor goes to column 1
                // of the first row, not column 0.
                ResultDGV.Visible = false;
                KanmonResultDGV.Visible = false;
                KukanResultDGV.Visible = false;
                ResultLapDGV.Visible = false;

                RekidaiDGV.Visible = true;
                OrderDGV.Visible = true;

                PlusDGV.Visible = true;

                if (0 < this.RekidaiDGV.Rows.Count)
                {
                    this.RekidaiDGV.CurrentCell = this.RekidaiDGV[1, 0];
                    this.RekidaiDGV.FirstDisplayedCell = this.RekidaiDGV[1, 0];
                }
                if (0 < this.OrderDGV.Rows.Count)
                {
                    this.OrderDGV.CurrentCell = this.OrderDGV[1, 0];
                    this.OrderDGV.FirstDisplayedCell = this.OrderDGV[1, 0];
                }
                if (0 < this.PlusDGV.Rows.Count)
                {
                    this.PlusDGV.CurrentCell = this.PlusDGV[1, 0];
                    this.PlusDGV.FirstDisplayedCell = this.PlusDGV[1, 0];
                }

                SortCMB.Visible = true;//ソートコンボボックス
                // The sort choice goes back to its first item each time this view is entered.
                SortCMB.SelectedIndex = 0;
                // The record selector is shown only for timed events. The other branches hide it,
                // so for other events it stays hidden. SelectedRound must be set before this view
                // is chosen.
                if (SelectedRound.IsTrackEvent)//タイム系種目　表示条件追加
                {
                    //記録表示更新
                    KirokuCMB.Visible = true;
                    KirokuCMB.SelectedIndex = 0;
                }

                // リレー情報の更新と表示
                PlusDGV_Ch(sender, e);
                // データ取得・再取得
                Reload();   
            }
            else
            {
                // ラップ情報以外の結果情報表示
                foreach (Control control in _resultControlList)
                    control.Visible = true;

                // Non-lap views show the whole result group, then hide the lap grid and the extra
                // grid, which are not in that group.
                ResultLapDGV.Visible = false;

                PlusDGV.Visible = false;

                //ソートコンボボックス
                SortCMB.Visible = false;
                KirokuCMB.Visible = false;

                // リレー情報の更新と表示
                ResultDGV_Ch(sender, e);

                // データ取得・再取得
                Reload();

                // Visible is checked as well as the row count, so the cursor is placed only on
                // grids that are actually shown. The section grid starts at column 0; the
                // checkpoint and result grids start at column 1.
                if (this.KukanResultDGV.Visible && 0 < this.KukanResultDGV.Rows.Count)
                {
                    this.KukanResultDGV.CurrentCell = this.KukanResultDGV[0, 0];
                    this.KukanResultDGV.FirstDisplayedCell = this.KukanResultDGV[0, 0];
                }
                if (this.KanmonResultDGV.Visible && 0 < this.KanmonResultDGV.Rows.Count)
                {
                    this.KanmonResultDGV.CurrentCell = this.KanmonResultDGV[1, 0];
                    this.KanmonResultDGV.FirstDisplayedCell = this.KanmonResultDGV[1, 0];
                }
                if (this.ResultDGV.Visible && 0 < this.ResultDGV.Rows.Count)
                {
                    this.ResultDGV.CurrentCell = this.ResultDGV[1, 0];
                    this.ResultDGV.FirstDisplayedCell = this.ResultDGV[1, 0];
                }
            }

            // Every branch ends here, so focus goes back to the grids after any view change.
            DgvFocus();
        }

        /// <summary>
        /// スケジュール情報へ
        /// </summary>
        private void OnDisplayTimeTable(Object sender, EventArgs e)
        {
            // Any exception is logged and not rethrown, so a failed navigation leaves the control
            // as it was.
            try
            {
                if (SelectedRound != null)
                {
                    // Writes into the shared data of the schedule page, which this control
                    // declares in its PageLinkage attribute. If no round is selected, the page
                    // still opens but without CURRENT_DATA set.
                    SharedData sharedData = PrimaryGears.GetSharedData("CM03800");

                    //ラウンドデータをセットとして渡す
                    sharedData.Volatilly.SetValue("CURRENT_DATA", SelectedRound);
                    // The same saved scroll row goes under two keys, the current one and the one
                    // to return to.
                    sharedData.Volatilly.SetValue("FirstDisplayedScrollingRowIndex", mTimeTableFirstDisplayedScrollingRowIndex);
                    sharedData.Volatilly.SetValue("FirstDisplayedScrollingRowIndex_Back", mTimeTableFirstDisplayedScrollingRowIndex);
                }

                // スケジュール情報画面へ遷移
                PrimaryGears.ShowPage("CM03800");
            }
            catch (Exception ex)
            { LogSender.SendTraceLog(TraceType.ADL03900Log, ex); }
        }

        /// <summary>
        /// リレー情報の更新
        /// </summary>
        private void ResultDGV_Ch(Object sender, EventArgs e)
        {
            // Rebuilds the call-order grid for relay and road-relay events; for any other event
            // kind it just clears the grid. Errors are logged and not rethrown.
            try
            {
                // 結果一覧が0件か、選択行が無い場合は処理しない
                if (this.ResultDGV.Rows.Count == 0 || this.ResultDGV.CurrentRow == null)
                {
                    return;
                }

                int syumokuKubun = SelectedRound.SYUMOKUKUBUN;

                // The event-kind code of the round is looked up in the AthleticEvents code map,
                // and its title is compared with "リレー" (relay) and "駅伝" (road relay).
                if (GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokuKubun).Title == "リレー" ||
                     GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokuKubun).Title == "駅伝")
                {
                    OrderDGV.Rows.Clear();
                    // If the order query returns null, the grid stays empty because it was cleared
                    // just before.
                    SQL_SEL1116 sQL_SEL1116 = UpdateOrderList();
                    if (sQL_SEL1116 == null)
                    {
                        return;
                    }

                    int syutuzyorityu = 0;
                    foreach (SQL_SEL1116Unit sQL_SEL1116Unit in sQL_SEL1116)
                    {
                        // Joins the two number parts as text, for example NUMBER1 "A" with NUMBER2
                        // 12 gives "A12". Because the right side is already a string, the + joins
                        // text even if NUMBER1 is numeric: 1 and 23 give "123".
                        string number = sQL_SEL1116Unit.NUMBER1 + sQL_SEL1116Unit.NUMBER2.ToString();

                        // Only the first two cells are filled here, the call order and the number.
                        // The name and affiliation cells are set by column name below.
                        OrderDGV.Rows.Add(
                            new object[] { 
                                sQL_SEL1116Unit.SOUJUN,     //招集順

                                number
                            }
                            );

                        #region "選手名","団体名"の長さ調整用の改行追加

                        // The grid was cleared before the loop, so syutuzyorityu equals the index
                        // of the row just added. WrapMode lets the "\n" show the kana name above
                        // the short name, and the affiliation above the local affiliation name.
                        OrderDGV.Rows[syutuzyorityu].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        OrderDGV.Rows[syutuzyorityu].Cells["o_name"].Value
                            = sQL_SEL1116Unit.KYOGISYAKANA + "\n" + sQL_SEL1116Unit.KYOGISYARYAKU;

                        OrderDGV.Rows[syutuzyorityu].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        OrderDGV.Rows[syutuzyorityu].Cells["o_syozoku"].Value
                            = sQL_SEL1116Unit.SYOZOKURYAKU + "\n" + sQL_SEL1116Unit.KOJINSYOZOKUTIMEI;

                        #endregion

                        syutuzyorityu++;
                            // A minimum height of 41 keeps room for two lines. AutoResizeRows
                            // after the loop can make rows taller, but not shorter than this.
                            OrderDGV.Rows[OrderDGV.Rows.Count - 1].MinimumHeight = 41;
                    }

                    OrderDGV.ClearSelection();
                    OrderDGV.AutoResizeRows();
                   
                }
                else
                {
                    OrderDGV.Rows.Clear();
                }
            }
            catch (Exception ex)
            { LogSender.SendTraceLog(TraceType.ADL03900Log, ex); }

        }

        /// <summary>
        /// リレー情報の更新
        /// </summary>
        private void PlusDGV_Ch(Object sender, EventArgs e)
        {
            // Same rebuild as ResultDGV_Ch, but it runs only when the extra grid has rows and a
            // current row.
            try
            {
                // プラスアルファ一覧が0件か、選択行が無い場合は処理しない
                if (this.PlusDGV.Rows.Count == 0 || this.PlusDGV.CurrentRow == null)
                {
                    return;
                }

                int syumokuKubun = SelectedRound.SYUMOKUKUBUN;

                if (GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokuKubun).Title == "リレー" ||
                     GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokuKubun).Title == "駅伝")
                {
                    OrderDGV.Rows.Clear();
                    SQL_SEL1116 sQL_SEL1116 = UpdateOrderList();
                    if (sQL_SEL1116 == null)
                    {
                        return;
                    }

                    int syutuzyorityu = 0;
                     foreach (SQL_SEL1116Unit sQL_SEL1116Unit in sQL_SEL1116)
                     {
                         string number = sQL_SEL1116Unit.NUMBER1 + sQL_SEL1116Unit.NUMBER2.ToString();

                         OrderDGV.Rows.Add(
                             new object[] { 
                                sQL_SEL1116Unit.SOUJUN,     //招集順

                                number
                            }
                             );

                         #region "選手名","団体名"の長さ調整用の改行追加

                         OrderDGV.Rows[syutuzyorityu].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                         OrderDGV.Rows[syutuzyorityu].Cells["o_name"].Value
                             = sQL_SEL1116Unit.KYOGISYAKANA + "\n" + sQL_SEL1116Unit.KYOGISYARYAKU;

                         OrderDGV.Rows[syutuzyorityu].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                         OrderDGV.Rows[syutuzyorityu].Cells["o_syozoku"].Value
                             = sQL_SEL1116Unit.SYOZOKURYAKU + "\n" + sQL_SEL1116Unit.KOJINSYOZOKUTIMEI;

                         #endregion

                         syutuzyorityu++;
                         OrderDGV.Rows[OrderDGV.Rows.Count - 1].MinimumHeight = 41;
                     }

                    OrderDGV.ClearSelection();
                    OrderDGV.AutoResizeRows();
                }
                else
                {
                    OrderDGV.Rows.Clear();
                }
            }
            catch (Exception ex)
            { LogSender.SendTraceLog(TraceType.ADL03900Log, ex); }

        }

        /// <summary>
        /// ボタン「前クラス」をクリック時の動作
        /// </summary>
        private void OnGridNormalPreviousPage(Object sender, EventArgs e)
        {
            //表示データが無いならば戻る
            if (_PageNo < 1)
                return;

            //1クラス前を表示
            if (_PageNo > 1)
                _PageNo--;

            // The lap grid is refreshed before the labels and SelectedRound.KUMINO change, so it
            // reads the page index updated just above.
            ResultLapDGV_Reload();

            //表示を現在のクラス名に更新
            ViewClassNo.Text = _PageNo.ToString();
            // On this path the class label shows the bare page number, for example "2".
            // ChangeStatePreAndNextButton sets it from GetKumiMeiByShutsuryokuKB instead.
            viewNowPageNo.Text = _PageNo.ToString();

            // Writes the new page into the round, so later loads that read SelectedRound use the
            // new group.
            SelectedRound.KUMINO = PageNo;

            //前クラスボタン・次クラスボタンの有効無効判別
            CheckPreAndNextButton();

            // 以下、マニュバルに記載の優先順位に基づき、表示コントロールを切り替える

            Reload();

            // 成績あり判別
            bool seiseki_ari = false;

            // Looks for any record greater than 0 in the new group, and stops at the first one.
            // For example, records 0, 0, 12.34 set seiseki_ari and select the results view. A
            // group whose records are all 0 falls back to the start view.
            SQL_SEL1120 sql_sel1120 =
                     Display.ExecuteSQL_SEL1120(
                     new SQL_SEL1120Parameters
                     {
                         TAIKAINO = this._taikaino,
                         KYOGINO = this._selectedRound.KYOGINO,
                         SUBNO = this._selectedRound.SUBNO,
                         ROUNDNO = this._selectedRound.ROUNDNO,
                         KUMINO = this.PageNo,
                         ISPURALROUND = "FALSE"
                     });

            if (sql_sel1120.Items != null && 0 < sql_sel1120.Items.Length)
            {
                foreach (SQL_SEL1120Unit item in sql_sel1120)
                {
                    if (0 < item.KIROKU)
                    {
                        seiseki_ari = true;
                        break;
                    }
                }
            }

            // Setting Checked to a value it already has does not raise CheckedChanged, so if the
            // chosen button was already checked, no view switch follows.
            if (seiseki_ari)
                rdoResult.Checked = true;
            else
                rdoStart.Checked = true;

            DgvFocus();
        }

        /// <summary>
        /// ボタン「次クラス」をクリック時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridNormalNextPage(Object sender, EventArgs e)
        {

            //表示データが無いならば戻る
            if (_PageNo < 1)
                return;

            //1クラス後を表示
            if (_PageNo < _PageMax)
                _PageNo++;

            // At the last page _PageNo stays at _PageMax, yet the reload, the record check and the
            // view choice below still run. For example, page 3 of 3 stays 3.
            ResultLapDGV_Reload();

            //表示を現在のクラス名に更新
            ViewClassNo.Text = _PageNo.ToString();
            viewNowPageNo.Text = _PageNo.ToString();

            SelectedRound.KUMINO = PageNo;

            //前クラスボタン・次クラスボタンの有効無効判別
            CheckPreAndNextButton();

            // 以下、マニュバルに記載の優先順位に基づき、表示コントロールを切り替える

            Reload();

            // 成績あり判別
            bool seiseki_ari = false;

            // Same record check as the previous-page handler, but on the group just advanced to.
            SQL_SEL1120 sql_sel1120 =
                     Display.ExecuteSQL_SEL1120(
                     new SQL_SEL1120Parameters
                     {
                         TAIKAINO = this._taikaino,
                         KYOGINO = this._selectedRound.KYOGINO,
                         SUBNO = this._selectedRound.SUBNO,
                         ROUNDNO = this._selectedRound.ROUNDNO,
                         KUMINO = this.PageNo,
                         ISPURALROUND = "FALSE"
                     });


            if (sql_sel1120.Items != null && 0 < sql_sel1120.Items.Length)
            {
                foreach (SQL_SEL1120Unit item in sql_sel1120)
                {
                    if (0 < item.KIROKU)
                    {
                        seiseki_ari = true;
                        break;
                    }
                }
            }

            if (seiseki_ari)
                rdoResult.Checked = true;
            else
                rdoStart.Checked = true;

            DgvFocus();
        }

        /// <summary>
        /// 前クラスボタン・次クラスボタンの有効無効判別
        /// </summary>
        private void CheckPreAndNextButton()
        {
            //1クラス前を表示
            if (_PageNo <= 1)
            {
                // Previous is disabled on page 1 or below. Next is disabled only when the page
                // exactly equals _PageMax. For example, page 2 of 3 enables both buttons, and page
                // 3 of 3 disables only next.
                buttonPreviousClass.Enabled = false;
            }
            else
            {
                buttonPreviousClass.Enabled = true;
            }

            //1クラス後を表示
            if (_PageNo == _PageMax)
            {
                buttonNextClass.Enabled = false;
            }
            else
            {
                buttonNextClass.Enabled = true;
            }
        }

        /// <summary>
        /// 不正状態から正常状態もしくはその反対の遷移が起きた際に各コントロールの状態を切り替える
        /// </summary>
        private void ChangeStatePreAndNextButton(bool blnParamIsEnabled)
        {
            // true shows the class name built from the meet, event, sub, round and page numbers,
            // the page counts and the button states. false shows "－" in all three labels and
            // disables both paging buttons.
            if (blnParamIsEnabled)
            {
                this.ViewClassNo.Text = MiteVio.DRADEBEX.ClientUtilities.CommonFunctions.GetKumiMeiByShutsuryokuKB(this._taikaino,this._selectedRound.KYOGINO, this._selectedRound.SUBNO,this._selectedRound.ROUNDNO,this._PageNo);
                this.viewNowPageNo.Text = this._PageNo.ToString();
                this.viewMaxPageNo.Text = this._PageMax.ToString();
                this.CheckPreAndNextButton();
            }
            else
            {
                this.ViewClassNo.Text = "－";
                this.viewNowPageNo.Text = "－";
                this.viewMaxPageNo.Text = "－";
                this.buttonPreviousClass.Enabled = false;
                this.buttonNextClass.Enabled = false;
            }
        }

        /// <summary>
        /// LAP記録一覧押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResultLapDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only body cells in column 0, the display-check column, toggle. A value of 1 becomes
            // 0, and anything else becomes 1: null converts to 0 and then becomes 1. A value that
            // cannot be converted throws, and the exception is logged.
            try
            {
                // ヘッダー上でのクリック、表示チェック列以外は処理しない
                if (e.RowIndex < 0 || e.ColumnIndex != 0)
                {
                    return;
                }

                // 表示チェックの値を反転
                DataGridView grid = sender as DataGridView;
                grid.Rows[e.RowIndex].Cells[0].Value = Convert.ToInt32(grid.Rows[e.RowIndex].Cells[0].Value) == 1 ? 0 : 1;
            }
            catch (Exception ex)
            { LogSender.SendTraceLog(TraceType.ADL03900Log, ex); }
        }

        /// <summary>
        /// LAP記録一覧ダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResultLapDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the content-click handler, a double-click in any column of a body row toggles
            // that row's display check.
            try
            {
                // ヘッダー上でのクリックは処理しない
                if (e.RowIndex < 0)
                {
                    return;
                }

                // 表示チェックの値を反転
                DataGridView grid = sender as DataGridView;
                grid.Rows[e.RowIndex].Cells[0].Value = Convert.ToInt32(grid.Rows[e.RowIndex].Cells[0].Value) == 1 ? 0 : 1;
            }
            catch (Exception ex)
            { LogSender.SendTraceLog(TraceType.ADL03900Log, ex); }
        }

        /// <summary>
        /// 結果一覧ダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ResultDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // ヘッダー上でのクリックは処理しない
            if (e.RowIndex < 0)
            {
                // Not wrapped in try, and it needs the third ancestor to be an MN01900. Otherwise
                // the as cast gives null and the call throws.
                return;
            }
            (this.Parent.Parent.Parent as MN01900).OnShowPreview();
        }

        /// <summary>
        /// プラスアルファ情報一覧ダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PlusDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // ヘッダー上でのクリックは処理しない
            if (e.RowIndex < 0)
            {
                return;
            }
            (this.Parent.Parent.Parent as MN01900).OnShowPreview();
        }

        /// <summary>
        /// 速報ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonLiveResult_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens MN01908 as a modal dialog with mode 0 and the selected tab index of the
                // parent MN01900; the auto-send button passes mode 1 instead.
                int pageType = (this.Parent.Parent.Parent as MN01900).tabControl1.SelectedIndex;
                MN01908 form = new MN01908(this.Parent.Parent.Parent, 0, pageType);
                form.ShowDialog();
            }
            catch (Exception ex)
            { LogSender.SendTraceLog(TraceType.ADL03900Log, ex); }
        }

        /// <summary>
        /// 自動送信設定ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonAutoSend_Click(object sender, EventArgs e)
        {
            try
            {
                int pageType = (this.Parent.Parent.Parent as MN01900).tabControl1.SelectedIndex;
                MN01908 form = new MN01908(this.Parent.Parent.Parent, 1, pageType);
                form.ShowDialog();
            }
            catch (Exception ex)
            { LogSender.SendTraceLog(TraceType.ADL03900Log, ex); }
        }

        /// <summary>
        /// プラスアルファ情報、F9押下時にスケジュール情報へ
        /// </summary>
        private void PlusDGV_KeyDown(Object sender, KeyEventArgs e)
        {
            //スケジュール情報へ
            if (e.KeyCode == Keys.F9) { this.OnDisplayTimeTable(null, null); return; }

            // F9 returns before this line, so F9 is never passed on. Any other key goes to
            // FunctionKeyDownEvent subscribers, which the same line is used for in all three
            // grids.
            _functionKeyDownEventHandler(sender, e);
        }

        /// <summary>
        /// 結果情報、F9押下時にスケジュール情報へ
        /// </summary>
        private void ResultDGV_KeyDown(Object sender, KeyEventArgs e)
        {
            //スケジュール情報へ
            if (e.KeyCode == Keys.F9) { this.OnDisplayTimeTable(null, null); return; }

            _functionKeyDownEventHandler(sender, e);
        }

        /// <summary>
        /// 記録ラップ情報、F9押下時にスケジュール情報へ
        /// </summary>
        private void ResultLapDGV_KeyDown(Object sender, KeyEventArgs e)
        {
            //スケジュール情報へ
            if (e.KeyCode == Keys.F9) { this.OnDisplayTimeTable(null, null); return; }

            _functionKeyDownEventHandler(sender, e);
        }

    }
}
