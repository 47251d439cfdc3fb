/*
 * Shows one heat of a field event as a read-only grid: each athlete's attempts, selection columns,
 * best mark, rank, points, comment and remarks, with paging between heats, several view modes and
 * an optional refresh timer. On PageShowing, OnPageChanged reads the event from shared data, loads
 * historical records, fills the view-mode combo box and then calls Reload. Reload updates the
 * status label and the advancer button. GetMainData, or GetMainDataForGattaiKyougi for merged
 * events, then rebuilds m_List from per-heat and per-lane queries, and DispMain writes m_List into
 * the grid. m_Data, m_CurrentKumiNo, m_SensyutuMode and the top-selection lists are state that
 * every draw reads, so PageShowing must set m_Data before any reload; PageClosing stops the timer
 * and clears that state again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM03900
{
    [PageDefinition(PageType.Common, "CM03900")]
    [PageLinkage(new string[]{"CM02600", "CM02601", "CM01300", "CM06300", "CM06600"})]
    public partial class CM03900 : UserControl, IPage, IHostFunctionClient
    {
        // 反則の記録値
        private const int CS_FOUL = -1;
        // パスの記録値
        private const int CS_PASSING = -2;
        // 棄権の記録値
        private const int CS_ABSTENTION = -3;
        // 記録なし／クリアの記録値
        private const int CS_KIROKU_SHORT = -4;

        #region Button_UchiwakeSenshulist 

        // モード：通常
        private const int CS_MODE_NORMAL = 0;
        // モード：TOP8
        private const int CS_MODE_TOP8_3 = 1;
        // モード：上位T選手
        private const int CS_MODE_TOP_N = 2;

        // TOP8は第３試技
        private const int CS_INDEX_TOP8_3 = 3;

        // 上位選出試技のインデックス
        private const int CS_INDEX_TOPN_1 = 1;
        // CS_INDEX_TOPN_1 to 5 count the selection points 1 to 5 as the column headers show them,
        // e.g. TOP8(3). The code below addresses the same points zero-based: GetTopN_Shigijun and
        // SetTopN_Shigijun take 0 to 4, and point 3 is index 2, read from SHIGI4 and shown in
        // colTop8_3.
        private const int CS_INDEX_TOPN_2 = 2;
        private const int CS_INDEX_TOPN_3 = 3;
        private const int CS_INDEX_TOPN_4 = 4;
        private const int CS_INDEX_TOPN_5 = 5;

        // 競技の組合せコンボボックスでのIndex調整
        private int m_Combobox_adjust_index = 0;
        // 合同競技の合同内訳情報保持用ハッシュテーブル
        private Hashtable m_htbGattaiUchiwakeInf = new Hashtable();

        // User32の宣言
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, ref Point lParam);

        // BeginControlUpdate and EndControlUpdate call this HandleRef overload; HandleRef keeps
        // the wrapped control from being collected while the native call runs.
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

        #endregion

        // 保持用FunctionHolder
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        // 相対ページID
        private string relativePageId;
        // 合同競技かどうか
        private bool m_blnIsGattaiKyougi;
        // 引数で受け取った競技情報
        private MN00900AndSomeData m_Data;
        // 表示用データリスト
        private List<CM02300DataUnit> m_List;
        // 大会番号
        private int m_Taikaino;
        // コメント文言（欠場）
        private string m_CommentStr;
        // コメント文言（記録なし）
        private string m_CommentStr2;
        // コメント文言（途中棄権）
        private string m_CommentStr3;
        // コメント文言（失格）
        private string m_CommentStr4;
        // 歴代記録リスト
        private List<CM02600DataUnit> m_RekidaiList;
        // 歴代記録リスト（拡張グループ）
        private List<RekidaiKirokuData> m_RekidaiListEx;
        // 最後に選択された行
        private DataGridViewRow m_LastSelectRow;
        // コメント文言検索用データ
        private SQL_SEL060a m_DataSEL060a;
        // 画面更新用タイマー
        private Timer m_RefreshTimer;
        // 現在組番号
        private int m_CurrentKumiNo;
        // 選出モード
        private int m_SensyutuMode;
        // 試技数
        private int m_ShigiSuu;
        // 画面更新間隔
        private int m_Interval;
        // 融合競技かどうか
        private bool m_blnIsShougakuseiCombineKyougi;
        // 出場者数
        private int m_NumberOfParticipants;
        // 欠場者数
        private int m_NumberOfAbsentees;

        // 予選以外で記録不足の場合の記録値
        private const int CS_INVALID_SIGINO = 3;
        // 週間ランキング検索時に記録不足など最大値が分からないときの記録値
        private const int CS_INVALID_SIGINO_MAX = 6;
        // 融合競技（種別調整記録Noの記録種別を結合する）の記録値
        private const int CS_INVALID_SIGINO_SHOUGAKUSEI_COMBINE = 2;
        // WM_SETREDRAW
        private const int CS_WM_SETREDRAW = 11;

        // 日本の言語ID
        private const int CS_LCID_JAPAN = 1041;

        // 上段のTOP選出の試技数
        private List<int> m_TopSensyutuShigitiList = new List<int>();
        // 上段のTOP選出の各試技の順位の配列
        private int[] m_TopSensyutuJyuniArray = new int[5];

        // セルの色
        // 最高記録セル色
        private Color m_CellColor_Kiroku = Color.FromArgb(255, 40, 0);

        // グリッドビューの所属名・所属名カナ⇒tooltips利用のためのカラム
        private const int CS_GRID_COLUMN_SHOZOKUMEI_KANA = 4;

        // コメントカラムNo
        private const int CS_GRID_COLUMN_COMMENT = 8;

        // 減点用文字列
        private string m_strShumokuMaster_Bikou = string.Empty;
        // GetShumokuMasterInf fills these two from the BIKOU text split on ';': the part before
        // the first ';' goes to _Kagenchi and the part after it to _Sankaten.
        // IsShougakuseiCombinedKyougi treats the event as combined when either one is non-empty,
        // so these strings decide the two-attempt mode.
        private string m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
        private string m_strShumokuMaster_Bikou_Sankaten = string.Empty;

        // 備考欄の欠場文言
        private const string CS_BIKOU_KETUJOU = "欠";

        // YCコメント
        private const string CS_YC_COMMENT = "YC";
        // YC表示文字列(「欠」と一緒に表示する時用)
        private const string CS_YC_COMMENT_DISP = "(YC)";
        // YCとして扱う競技者リスト
        private List<YC_KyogisyaInfo> m_YC_KyogisyaInfoList = new List<YC_KyogisyaInfo>();

        #region 競技メイン抽出用クラス

        // リストクラス
        private class RekidaiKirokuData
        {
            /// <summary>
            /// One member event of an extended group: its number, its name (used as the key in the
            /// CM02601 dialog) and its historical records.
            /// </summary>
            private int _kyogino;
            private string _kyogimei;
            private List<CM02600DataUnit> _list;

            public int KYOGINO
            {
                get
                {
                    return this._kyogino;
                }
                set
                {
                    this._kyogino = value;
                }
            }
            public string KYOGIMEI
            {
                get
                {
                    return this._kyogimei;
                }
                set
                {
                    this._kyogimei = value;
                }
            }
            public List<CM02600DataUnit> LIST
            {
                get
                {
                    return this._list;
                }
                set
                {
                    this._list = value;
                }
            }

            /// <summary>
            /// PageShowing builds one of these per member event when GATTAIFLG is 2, in SEL0641 row
            /// order; OnClickButtonRekidai later copies them into a dictionary keyed by KYOGIMEI
            /// for the CM02601 dialog.
            /// </summary>
            public RekidaiKirokuData(int kyogino, string kyogimei, List<CM02600DataUnit> list)
            {
                this._kyogino = kyogino;
                this._kyogimei = kyogimei;
                this._list = list;
            }
        }

        #endregion

        #region 付加注釈コンボボックス用クラス

        // コンボボックスのアイテムクラス
        private class ComboxItem
        {
            // 値
            private int m_intValue;
            // 競技No
            private int m_intKyougiNo;
            // 組No
            private int m_intKumiNo;
            /// <summary>
            /// Value above 0 marks a merged-event breakdown item; IsTop8 and IsTopN choose the view
            /// it selects.
            /// </summary>
            private string m_strText = string.Empty;
            private bool m_blnIsTop8 = false;
            private bool m_blnIsTopN = false;

            // TOP8表示形式　リンク名付きでUnionAllにしたい場合
            private string m_DispFormat_Top8Uchiwake_LinkString = string.Empty;
            // TOP8表示形式
            private string m_DispFormat_Top8Uchiwake = "（{0}組_{1}）";
            // 上位選出表示形式　リンク名付きでUnionAllにしたい場合
            private string m_DispFormat_TopN_Uhiwake_LinkString = string.Empty;
            // 上位選出表示形式
            private string m_DispFormat_TopN_Uchiwake = "（{0}組_{1}）";

            /// <summary>
            /// 表示テキスト
            /// </summary>
            public string Text
            {
                get
                {
                    return this.m_strText;
                }
                set
                {
                    this.m_strText = value;
                }
            }

            ///<summary>
            ///競技No
            ///</summary>
            public int KyougiNo
            {
                get
                {
                    return this.m_intKyougiNo;
                }
                set
                {
                    this.m_intKyougiNo = value;
                }
            }

            ///<summary>
            ///組No
            ///</summary>
            public int KumiNo
            {
                get
                {
                    return this.m_intKumiNo;
                }
                set
                {
                    this.m_intKumiNo = value;
                }
            }

            ///<summary>
            ///1～8位まで抽出
            ///</summary>
            public bool IsTop8
            {
                get
                {
                    return m_blnIsTop8;
                }
                set
                {
                    m_blnIsTop8 = value;
                }
            }

            ///<summary>
            ///上位N選出を採用するか
            ///</summary>
            public bool IsTopN
            {
                get
                {
                    return m_blnIsTopN;
                }
                set
                {
                    m_blnIsTopN = value;
                }
            }

            ///<summary>
            ///値
            ///</summary>
            public int Value
            {
                get
                {
                    return this.m_intValue;
                }
                set
                {
                    this.m_intValue = value;
                }
            }

            /// <summary>
            /// TOP8表示形式　リンク名付きでUnionAllにしたい場合
            /// </summary>
            public string DispFormat_Top8Uchiwake_LinkString
            {
                get
                {
                    return this.m_DispFormat_Top8Uchiwake_LinkString;
                }
                set
                {
                    this.m_DispFormat_Top8Uchiwake_LinkString = value;
                }

            }

            // TOP8表示形式
            public string DispFormat_Top8Uchiwake
            {
                get
                {
                    return this.m_DispFormat_Top8Uchiwake;
                }
                set
                {
                    this.m_DispFormat_Top8Uchiwake = value;
                }

            }

            // 上位N表示形式　リンク名付きでUnionAllにしたい場合
            public string DispFormat_TopN_Uchiwake_LinkString
            {
                get
                {
                    return this.m_DispFormat_TopN_Uhiwake_LinkString;
                }
                set
                {
                    this.m_DispFormat_TopN_Uhiwake_LinkString = value;
                }

            }

            // 上位N表示形式
            public string DispFormat_TopN_Uchiwake
            {
                get
                {
                    return this.m_DispFormat_Top8Uchiwake;
                }
                set
                {
                    this.m_DispFormat_Top8Uchiwake = value;
                }

            }

            ///<summary>
            ///コンストラクタ
            ///</summary>
            ///<param name="strParamText">表示テキスト</param>
            ///<param name="intParamValue">値</param>
            public ComboxItem(string strParamText, int intParamKyougiNo, int intParamKumiNo, int intParamValue, bool blnParamIsTop8
                           , bool blnParamIsTopN)
            {
                // This form leaves both suffixes empty, so a breakdown item built with it shows
                // only the bracket pattern; e.g. KumiNo 1 and text X in TOP8 mode give "TOP8
                // （1組_X）". The default, TOP8 and general 上位選出 items use it with Value 0, and
                // GetGattaiKyougiInf uses it with Value 1 for the hashtable entries.
                this.m_strText = strParamText;
                this.m_intKyougiNo = intParamKyougiNo;
                this.m_intKumiNo = intParamKumiNo;
                this.m_intValue = intParamValue;
                this.m_blnIsTop8 = blnParamIsTop8;
                this.m_blnIsTopN = blnParamIsTopN;
            }

            ///<summary>
            ///コンストラクタ
            ///</summary>
            ///<param name="strParamText">表示テキスト</param>
            ///<param name="intParamValue">値</param>
            ///<param name="strParamDispFormat_Top8Uchiwake_LinkString">TOP8表示形式　リンク名付きでUnionAllにしたい場合</param>
            ///<param name="strParamDispFormat_TopN_Uchiwake_LinkString">上位N表示形式　リンク名付きでUnionAllにしたい場合</param>
            public ComboxItem(string strParamText,
                              int intParamKyougiNo,
                              int intParamKumiNo,
                              int intParamValue,
                              bool blnParamIsTop8,
                              string strParamDispFormat_Top8Uchiwake_LinkString,
                              bool blnParamIsTopN,
                              string strParamDispFormat_TopN_Uchiwake_LinkString)
            {
                // SetComboBoxItems uses this form and gives the suffix を表示 only to the flag it
                // sets: a TOP8 breakdown item gets it as its TOP8 suffix and an empty top-N
                // suffix, a top-N item the reverse. ToString therefore never appends the suffix of
                // the view the item does not select.
                this.m_strText = strParamText;
                this.m_intKyougiNo = intParamKyougiNo;
                this.m_intKumiNo = intParamKumiNo;
                this.m_intValue = intParamValue;
                this.m_blnIsTop8 = blnParamIsTop8;
                this.m_DispFormat_Top8Uchiwake_LinkString = strParamDispFormat_Top8Uchiwake_LinkString;
                this.m_blnIsTopN = blnParamIsTopN;
                this.m_DispFormat_TopN_Uhiwake_LinkString = strParamDispFormat_TopN_Uchiwake_LinkString;
            }

            ///<summary>
            ///コンボボックスに表示するアイテムのテキスト
            ///</summary>
            ///<returns></returns>
            public override string ToString()
            {
                string m_strToStringResult = this.m_strText;

                // Value is above 0 only for breakdown items. For example, KumiNo 2, text X and
                // TOP8 with suffix を表示 give "TOP8 （2組_X）を表示". If both flags are set the top-N text
                // wins; Value 0 items show Text as is.
                if (this.m_intValue > 0)
                {
                    // 通常
                    m_strToStringResult = "通常 " + string.Format(m_DispFormat_Top8Uchiwake + m_DispFormat_Top8Uchiwake_LinkString, this.m_intKumiNo.ToString(), this.m_strText);
                    // TOP8
                    if (this.m_blnIsTop8)
                    {
                        m_strToStringResult = "TOP8 " + string.Format(m_DispFormat_Top8Uchiwake + m_DispFormat_Top8Uchiwake_LinkString, this.m_intKumiNo.ToString(), this.m_strText);
                    }
                    // 上位N
                    if (this.m_blnIsTopN)
                    {
                        // The top-N text uses its own format field, which starts as the same
                        // （{0}組_{1}） pattern, followed by the top-N suffix; e.g. KumiNo 2 and text
                        // X with suffix を表示 give "上位選出 （2組_X）を表示".
                        m_strToStringResult = "上位選出 " + string.Format(m_DispFormat_TopN_Uchiwake + m_DispFormat_TopN_Uhiwake_LinkString, this.m_intKumiNo.ToString(), this.m_strText);
                    }
                }
                return m_strToStringResult;
            }
        }

        #endregion

        #region YCクラス

        /// <summary>
        /// YC競技者リスト
        /// </summary>
        private class YC_KyogisyaInfo
        {
            /// <summary>
            /// 競技者No
            /// </summary>
            public int KYOGISYANO
            {
                get;
                set;
            }

            /// <summary>
            /// 拡張8（YCライン競技情報）
            /// 競技No,種目No,組選出No
            /// </summary>
            public string EXTEND8
            {
                get;
                set;
            }
        }

        #endregion

        // Sets up only what does not depend on an event: the three host functions, the single
        // default combo item, the comment wordings and the refresh timer. Event data, history
        // records and the remaining combo items are loaded later by OnPageChanged on PageShowing.
        public CM03900()
        {
            this.InitializeComponent();

            // These IDs must match the ones checked in OnHostFunctionCalled.
            this.HostFunctions.Register(new PageHostFunction[]{
						new PageHostFunction("REKIDAI", "歴代記録", true),
						new PageHostFunction("COMMENT", "コメント", true),
						new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Right),
						});

            // 「リザルトを表示」を登録
            ComboxItem item_Default = new ComboxItem("リザルトを表示", 0, 0, 0, false, false);
            // Item 0 has Value 0 and no flags, so it shows its text as is and always selects the
            // plain result view.
            this.comboBoxViewMode.Items.Add(item_Default);
            
            // PageHostFunction.Call呼出時のイベント登録
			this.HostFunctions.Called += new HostFunctionEventHandler(this.OnHostFunctionCalled);

            // 文言はMS設定から取得
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            // Wordings 2 to 4 (no mark, did not finish, disqualified) are matched with Contains
            // against each row's short comment in DispMain; any of them makes a mixed event show
            // its points even when they are 0. The absence wording in m_CommentStr is put in front
            // of an absentee's comment.
            m_CommentStr2 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            m_CommentStr3 = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
            m_CommentStr4 = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;

            // 画面更新間隔の取得
            m_RefreshTimer = new Timer();
            try
            {
                // The Reload setting is in seconds, so "5" gives 5000 ms. A missing or non-numeric
                // value leaves 0, and auto refresh stays off.
                m_Interval = System.Convert.ToInt32(PrimaryGears.MissionSettings["Flag"]["Reload"].Value) * 1000;
            }
            catch
            {
                // Any exception from reading or converting the setting lands here and leaves
                // m_Interval at 0, so the check below skips wiring the Tick handler.
                m_Interval = 0;
            }

            // 更新間隔が記載されていれば
            if (m_Interval > 0)
            {
                // The Tick handler is attached only with a positive interval; the timer object
                // always exists, so later Stop calls need no null check.
                this.m_RefreshTimer.Interval = m_Interval;
                this.m_RefreshTimer.Tick += new EventHandler(this.OnUpdateTickTime);
            }

            // 最初はStopしておく
            this.m_RefreshTimer.Stop();
        }

        /// <summary>
        /// 画面更新タイマーの処理
        /// </summary>
        private void OnUpdateTickTime(object sender, EventArgs e)
        {
            // The Forms timer raises Tick on the UI thread, so the reload can touch the grid
            // directly. An exception is only logged; the timer keeps running and the next tick
            // tries again.
            try
            {
                // 選択位置とスクロール位置を保持
                int intRowIndex = -1;
                // The current cell and horizontal scroll are kept across the reload so the user's
                // position survives an automatic refresh.
                int intColumnIndex = -1;
                if (this.dataGridMain.CurrentCell != null)
                {
                    intRowIndex = this.dataGridMain.CurrentCell.RowIndex;
                    intColumnIndex = this.dataGridMain.CurrentCell.ColumnIndex;
                }
                // The horizontal offset is read before Reload too, since DispMain rewrites rows
                // and column visibility; it is written back right after the reload.
                int intScrollOffset = this.dataGridMain.HorizontalScrollingOffset;

                // 再表示
                this.Reload();

                // 選択位置とスクロール位置を戻す
                this.dataGridMain.HorizontalScrollingOffset = intScrollOffset;
                // The reload may have shrunk the grid, so the old cell is restored only if it
                // still exists.
                if (0 <= intRowIndex && intRowIndex < this.dataGridMain.RowCount
                    && 0 <= intColumnIndex && intColumnIndex < this.dataGridMain.ColumnCount)
                {
                    // Assigning CurrentCell also moves the selection, which raises
                    // SelectionChanged, and OnSelectionChangedDataGridMain then highlights the
                    // restored row in LightCyan again.
                    this.dataGridMain.CurrentCell = this.dataGridMain[intColumnIndex, intRowIndex];
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// ページにホスト機能を追加
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        /// <summary>
        /// ページ用IDを返す
        /// </summary>
        public string PageId
        {
            get { return "CM03900"; }
        }

        /// <summary>
        /// ページ名を返す
        /// </summary>
        public string PageName
        {
            get { return "投てき・幅跳躍　結果一覧"; }
        }

        /// <summary>
        /// 画面表示コントロールを返す
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        #region ページホスト機能イベント

        /// <summary>
        /// ホスト機能が起動したときに行う
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // 歴代記録
            if (e.CalledFunction.Id.Equals("REKIDAI"))
            {
                // The three IDs are the ones registered in the constructor. They are compared one
                // after another, and each call carries one function, so at most one branch runs.
                this.OnClickButtonRekidai();
            }

            //　コメント
            if (e.CalledFunction.Id.Equals("COMMENT"))
            {
                this.OnClickButtonComment();
            }

            // 再表示
            if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                // RELOAD runs Reload directly, without the cell and scroll restore that
                // OnUpdateTickTime wraps around the same call.
                this.Reload();
            }
        }

        #endregion

        /// <summary>
        /// ページ通知イベント
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Setup and teardown share one try. An exception part-way through PageShowing is
            // logged and leaves the fields set before it in place, and the timer is not started,
            // because its Start comes near the end.
            try
            {
                // 別ページ宛ての通知は処理しない
                if (!string.IsNullOrEmpty(this.relativePageId) && !e.RelativePageId.Equals(this.relativePageId))
                {
                    // An empty relativePageId means the page is not bound yet, so the first
                    // PageShowing is always accepted.
                    return;
                }

                // "開始時"に、初期化処理
                if (e.OccurredEvent == PageHostEvent.PageShowing)
                {
                    #region "開始時"に、初期化処理

                    // 相対ページID保持
                    this.relativePageId = e.RelativePageId;
                    // CompetitionBundler.Current supplies the meet; when it reports invalid, the
                    // page goes back before any query runs.
                    CompetitionBundler competitionBundler = CompetitionBundler.Current;

                    // 引数で受け取った大会情報が不正な場合はエラーとして終了
                    if (!competitionBundler.IsValid)
                    {
                        // 大会情報設定エラー
                        CommonMessage.ShowMessageImproperTaikaiData();
                        // 実行前メニューへ戻る
                        PrimaryGears.BackToPrevious();
                        // relativePageId was already stored above, so later notices for this page
                        // still pass the filter at the top.
                        return;
                    }

                    // 大会番号取得
                    this.m_Taikaino = competitionBundler.Number;

                    // リスト初期化
                    this.m_List = new List<CM02300DataUnit>();

                    // 引数取得
                    m_Data = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;

                    // コメント文言検索用データの取得
                    m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

                    // 抽出用データ取得（拡張グループ）
                    if (m_Data.GATTAIFLG == 2)
                    {
                        // 抽出用データ取得（拡張グループ）
                        m_RekidaiListEx = new List<RekidaiKirokuData>();
                        // For an extended group the page's KYOGINO is passed as GATTAINO, and
                        // SEL0641 returns the member events. Each member then gets its own SEL0607
                        // history query with its own KYOGINO and SUBNO, so a group of three
                        // members makes one SEL0641 call and three SEL0607 calls.
                        SQL_SEL0641Parameters parameters1 = new SQL_SEL0641Parameters();
                        parameters1.TAIKAINO = this.m_Taikaino;
                        parameters1.GATTAINO = m_Data.KYOGINO;
                        SQL_SEL0641 query1 = ResultRegistration.ExecuteSQL_SEL0641(parameters1);
                        foreach (SQL_SEL0641Unit item1 in query1)
                        {
                            SQL_SEL0607Parameters parameters = new SQL_SEL0607Parameters();
                            parameters.TAIKAINO = this.m_Taikaino;
                            parameters.KYOGINO = item1.KYOGINO;
                            parameters.SABUNO = item1.SUBNO;

                            SQL_SEL0607 query = ResultRegistration.ExecuteSQL_SEL0607(parameters);

                            List<CM02600DataUnit> rekidaiList = new List<CM02600DataUnit>();

                            foreach (SQL_SEL0607Unit unit in query)
                            {
                                rekidaiList.Add(new CM02600DataUnit(unit));
                            }

                            RekidaiKirokuData record = new RekidaiKirokuData(item1.KYOGINO, item1.KYOGIMEI, rekidaiList);
                            m_RekidaiListEx.Add(record);
                        }
                    }
                    // 抽出用データ取得（単独種目）
                    else
                    {
                        // 抽出用データ取得（拡張グループ以外種目）
                        SQL_SEL0607Parameters parameters2 = new SQL_SEL0607Parameters();
                        // A single event runs one SEL0607 query with the page's own KYOGINO and
                        // SUBNO, and its rows fill m_RekidaiList for the CM02600 dialog.
                        parameters2.TAIKAINO = this.m_Taikaino;
                        parameters2.KYOGINO = m_Data.KYOGINO;
                        parameters2.SABUNO = m_Data.SUBNO;

                        SQL_SEL0607 query2 = ResultRegistration.ExecuteSQL_SEL0607(parameters2);

                        m_RekidaiList = new List<CM02600DataUnit>();

                        foreach (SQL_SEL0607Unit unit in query2)
                        {
                            m_RekidaiList.Add(new CM02600DataUnit(unit));
                        }
                    }

                    // 現在組番号
                    this.m_CurrentKumiNo = m_Data.KUMINO;

                    // 各情報をラベルに設定する
                    this.viewKumi.Text = CommonFunctions.GetKumiMeiByShutsuryokuKB(m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_CurrentKumiNo);
                    // The event and round names are shown as passed in m_Data; only the heat name
                    // is looked up, through GetKumiMeiByShutsuryokuKB with the current heat
                    // number.
                    this.viewKyogimei.Text = m_Data.KYOGIMEI;
                    this.viewRoundmei.Text = m_Data.ROUNDMEI;
                    // Finals and time races have no passing mark, so "-" is shown.
                    if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code
                        || m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
                    {
                        this.viewTukakiroku.Text = "-";
                    }
                    else
                    {
                        // Other rounds show the passing mark TUKAKIROKU. It is always formatted
                        // with the meters unit code and 0 as the second argument, whatever the
                        // event's own record kind.
                        this.viewTukakiroku.Text = RecordConverter.ConvertToString(
                            GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code,
                            0,
                            m_Data.TUKAKIROKU);
                    }

                    // Shows the current heat over the heat count, e.g. "2/5" for heat 2 of 5;
                    // SetLabel builds the same text with MakeString after paging.
                    this.viewPage.Text = m_CurrentKumiNo + "/" + m_Data.KUMISU;

                    // ボタンの活性制御
                    buttonPre.Enabled = true;
                    buttonNext.Enabled = true;

                    // With a single heat both navigation buttons end up disabled.
                    if (m_CurrentKumiNo == 1)
                    {
                        this.buttonPre.Enabled = false;
                    }
                    if (m_CurrentKumiNo == m_Data.KUMISU)
                    {
                        this.buttonNext.Enabled = false;
                    }

                    #region "組合せ"を初期化

                    // コンボボックスの要素を初期化
                    this.dataGridMain.Columns["colTokuten"].Visible = false;
                    // These three are switched back on at every PageShowing because the
                    // mixed-event branch below disables two of them and PageClosing does not
                    // restore them. colTokuten is hidden again just above for the same reason.
                    this.comboBoxViewMode.Enabled = true;
                    this.buttonPlus.Enabled = true;
                    this.buttonRanking.Enabled = true;

                    // Mixed events show points and have no selection views and no advancer dialog.
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        this.dataGridMain.Columns["colTokuten"].Visible = true;
                        this.comboBoxViewMode.Enabled = false;
                        this.buttonPlus.Enabled = false;
                    }

                    // 記録の数（３試技、６試技）
                    this.m_ShigiSuu = 3;

                    // Only non-mixed finals, time races and second time races get six attempts.
                    // For example, a preliminary keeps m_ShigiSuu 3 with colSigi4 to 6 hidden,
                    // while a final shows those columns and adds the TOP8 view.
                    if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code)
                    {
                        // ラウンドが決勝またはタイム決勝もしくは第２タイム決勝なら
                        if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue(@"Final").Code || m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue(@"TimeRace").Code
                            || m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue(@"TimeRace2").Code)
                        {
                            ComboxItem Uchiwake_8 = new ComboxItem("TOP8を表示", 0, 0, 0, true, false);
                            // The duplicate check keeps a second TOP8 item out if the item list
                            // already holds one.
                            if (!IsTourokuZumiComboItem(Uchiwake_8))
                            {
                                this.comboBoxViewMode.Items.Add(Uchiwake_8);
                            }
                            // These three columns stay visible until PageClosing hides them again.
                            this.dataGridMain.Columns["colSigi4"].Visible = true;
                            this.dataGridMain.Columns["colSigi5"].Visible = true;
                            this.dataGridMain.Columns["colSigi6"].Visible = true;
                            this.m_ShigiSuu = 6;
                        }
                    }

                    // 学正融合競技⇒記録の数（２試技）
                    SetShougakuseiCombinedMode();

                    // 選択インデックスを取得
                    this.m_SensyutuMode = 0;
                    // Setting index 0 raises SelectedIndexChanged, which draws from the
                    // still-empty m_List and so clears the grid.
                    this.comboBoxViewMode.SelectedIndex = 0;
                    // Setting Checked raises CheckedChanged only when the value changes, e.g. when
                    // the rank button was left checked from an earlier showing. The handler then
                    // draws from the still-empty m_List.
                    radioButtonLane.Checked = true;

                    // 合同競技かどうかの判定 初期表示はコンボボックスに追加するだけ 直接画面は反映しない(GetItemでの割り込み判定対応)
                    int intPlusIndex = 0;
                    // IsGattaiKyougi runs SELb726 and fills m_htbGattaiUchiwakeInf as a side
                    // effect. The stored flag later makes GetMainData read rows through SELb727
                    // instead of SEL062e.
                    m_blnIsGattaiKyougi = IsGattaiKyougi();
                    if (m_blnIsGattaiKyougi)
                    {
                        // intPlusIndex becomes the index of the last item SetComboBoxItems added.
                        // That index is positive whenever breakdowns exist, which keeps the block
                        // below from adding a second general 上位選出 item.
                        intPlusIndex = SetComboBoxItemsForGattaiKyougi();
                    }

                    // 合同の際はitem数が変わるのでここを通す
                    if (intPlusIndex == 0 && m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code)
                    {
                        // ラウンドが決勝または予選(タイム決勝)場合
                        if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code
                            || m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code
                            || m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace2").Code)
                        {
                            // No duplicate check is needed here: PageClosing cuts the list back to
                            // the default item, so at this point each showing has only the default
                            // item and possibly TOP8.
                            ComboxItem Uwai = new ComboxItem("上位選出を表示", 0, 0, 0, false, true);
                            this.comboBoxViewMode.Items.Add(Uwai);
                        }
                    }
                    #endregion

                    // 始めに再表示
                    this.Reload();

                    // 上位選出済みの場合は選択位置を合わせて再表示する
                    if (SetControlAfterTopSensyutu())
                    {
                        // Reload内でコンボセットしているので⇒インデックス位置を再設定する
                        BeginControlUpdate(this.comboBoxViewMode);
                        try
                        {
                            // Index 1 is the item added right after the default one, which for
                            // finals and time races of non-mixed events is TOP8を表示.
                            if (m_SensyutuMode == 1)
                            {
                                this.comboBoxViewMode.SelectedIndex = 1;
                            }
                            if (m_SensyutuMode == 2)
                            {
                                // Index 2 + m_Combobox_adjust_index is the general 上位選出 item. In
                                // the order items are added above, it follows the default item,
                                // TOP8 and the per-breakdown TOP8 items.
                                this.comboBoxViewMode.SelectedIndex = 2 + m_Combobox_adjust_index;
                            }

                        }
                        finally
                        {
                            // EndControlUpdate is in finally so painting resumes even if setting
                            // the index throws; otherwise the combo box would stay frozen.
                            EndControlUpdate(this.comboBoxViewMode);
                        }
                        // Setting SelectedIndex already redrew through SelectedIndexChanged; this
                        // second Reload queries again and draws with the restored view and its
                        // column headers.
                        this.Reload();
                    }

                    // 出場者・欠場者数のラベルを更新する
                    UpdateParticipantsAndAbsenteesLabel();
                    // 画面更新が必要であれば
                    if (m_Interval > 0)
                    {
                        // The timer starts only after the first draw, so no tick runs before
                        // m_Data and m_List are loaded.
                        this.m_RefreshTimer.Start();
                    }
                    // グリッドビューにアクティブを渡しておく
                    this.ActiveControl = this.dataGridMain;

                    #endregion
                }
                // PageClosing undoes what PageShowing set up, so the next PageShowing starts again
                // from one combo item, hidden extra columns and zero counts.
                if (e.OccurredEvent == PageHostEvent.PageClosing)
                {
                    #region "終了時"に、終了処理

                    // A PageClosing without an earlier PageShowing has nothing to tear down.
                    if (this.m_Data == null)
                    {
                        return;
                    }

                    // 画面更新停止
                    this.m_RefreshTimer.Stop();

                    // グリッドビュー上のデータを削除
                    this.dataGridMain.Rows.Clear();

                    // 相対ページID初期化
                    this.relativePageId = string.Empty;

                    // 情報をクリア
                    this.m_List = null;
                    // Once m_Data is null, a second PageClosing returns at the check above without
                    // touching the controls again.
                    this.m_Data = null;
                    this.m_RekidaiList = null;
                    this.m_RekidaiListEx = null;
                    this.m_LastSelectRow = null;
                    this.m_DataSEL060a = null;

                    // 初期化時に追加したComboBox要素も削除する
                    ComboxItem viewmodeComboBoxItem0 = (ComboxItem)(this.comboBoxViewMode.Items[0]);
                    int Temp_KyougiNo = viewmodeComboBoxItem0.KyougiNo;
                    int Temp_KumiNo = viewmodeComboBoxItem0.KumiNo;
                    int Temp_intValue = viewmodeComboBoxItem0.Value;
                    string Temp_strText = viewmodeComboBoxItem0.Text;
                    bool Temp_blnIsTop8 = viewmodeComboBoxItem0.IsTop8;
                    bool Temp_blnIsTopN = viewmodeComboBoxItem0.IsTopN;

                    // Item 0 is rebuilt from its own values and becomes the only item after Clear,
                    // matching what the constructor added.
                    ComboxItem Uchiwake_DefaultItem = new ComboxItem(Temp_strText, Temp_KyougiNo, Temp_KumiNo, Temp_intValue, Temp_blnIsTop8, Temp_blnIsTopN);

                    // 全コンポボックスアイテムクリアして初期化時のアイテム1だけ登録する
                    this.comboBoxViewMode.Items.Clear();
                    this.comboBoxViewMode.Items.Add(Uchiwake_DefaultItem);

                    // 各列状態を戻しておく
                    this.dataGridMain.Columns["colSigi4"].Visible = false;
                    this.dataGridMain.Columns["colSigi5"].Visible = false;
                    this.dataGridMain.Columns["colSigi6"].Visible = false;

                    // The five selection columns and colTokuten are hidden as well, since
                    // PageShowing and SetControlAfterTopSensyutu show only what the next event
                    // needs.
                    this.dataGridMain.Columns["colTopN_1"].Visible = false;
                    this.dataGridMain.Columns["colTopN_2"].Visible = false;
                    this.dataGridMain.Columns["colTop8_3"].Visible = false;
                    this.dataGridMain.Columns["colTopN_4"].Visible = false;
                    this.dataGridMain.Columns["colTopN_5"].Visible = false;
                    this.dataGridMain.Columns["colTokuten"].Visible = false;

                    // 出場者・欠場者数の初期化をする
                    m_NumberOfParticipants = 0;
                    m_NumberOfAbsentees = 0;
                    // Without this reset, the next showing of a merged event would add its
                    // breakdown TOP8 count to the old one, and 2 + m_Combobox_adjust_index would
                    // point past the 上位選出 item.
                    m_Combobox_adjust_index = 0;
                    #endregion
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        #region イベントハンドラ

        /// <summary>
        /// 歴代記録ボタン押下時の処理
        /// </summary>
        private void OnClickButtonRekidai()
        {
            try
            {
                // 拡張グループ以外
                if (m_Data.GATTAIFLG != 2)
                {
                    // 歴代記録情報
                    SharedData data = PrimaryGears.GetSharedData("CM02600");
                    // CM02600 gets the history list loaded at PageShowing and a record kind to
                    // format it with; for mixed events that is the sub-event's kind, the same
                    // choice DispMain makes.
                    data.Volatilly.SetValue("LIST", m_RekidaiList);
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        // Mixed events pass their sub-event record kind.
                        data.Volatilly.SetValue("KIROKUKUBUN", m_Data.SUBKIROKUKUBUN);
                    }
                    else
                    {
                        data.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);
                    }
                    PrimaryGears.ShowDialog("CM02600");
                    return;
                }
                if (m_Data.GATTAIFLG == 2)
                {
                    // 歴代記録情報（拡張グループ用画面）
                    SharedData data = PrimaryGears.GetSharedData("CM02601");
                    // The extended-group dialog CM02601 gets one history list per member event,
                    // keyed by event name, together with the group's own KIROKUKUBUN rather than a
                    // per-member kind.
                    Dictionary<string, List<CM02600DataUnit>> List = new Dictionary<string, List<CM02600DataUnit>>();
                    foreach (RekidaiKirokuData item in m_RekidaiListEx)
                    {
                        // Keys are event names; two events with the same name make Add throw,
                        // which is logged, and no dialog opens.
                        List.Add(item.KYOGIMEI, item.LIST);
                    }
                    int kirokukb = m_Data.KIROKUKUBUN;
                    data.Volatilly.SetValue("KIROKUKUBUN", kirokukb);
                    data.Volatilly.SetValue("LIST", List);
                    PrimaryGears.ShowDialog(@"CM02601");
                    return;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// コメントボタン押下時の処理
        /// </summary>
        private void OnClickButtonComment()
        {
            // Only the dialog is opened; nothing is written to its shared data here.
            try
            {
                // 検索画面起動
                PrimaryGears.ShowDialog("CM06300");
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// 次組ボタン押下時の処理
        /// </summary>
        private void OnClickButtonNext(object sender, EventArgs e)
        {
            // Order matters: the heat number moves first, SetLabel renames the heat and page
            // labels for it, and Reload then queries that heat. A disabled button raises no Click,
            // so this never runs past the last heat.
            try
            {
                // 現在組番号加算
                m_CurrentKumiNo++;

                // ラベルを更新
                SetLabel();

                // 再表示
                this.Reload();

                // ボタンの制御
                this.buttonPre.Enabled = true;
                // Back stays enabled after moving forward, since a previous heat now exists; Next
                // turns off when the new heat reaches KUMISU, e.g. moving from 3 to 4 of 4.
                if (m_Data.KUMISU <= m_CurrentKumiNo)
                {
                    this.buttonNext.Enabled = false;
                }

                // 1行目を選択
                if (this.dataGridMain.Rows.Count > 0)
                {
                    // Column 0 (競技者No) is hidden, so the first visible cell is column 1.
                    dataGridMain.Rows[0].Cells[1].Selected = true;
                }
                // 出場者・欠場者数のラベルを更新する
                UpdateParticipantsAndAbsenteesLabel();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// 前組ボタン押下時の処理
        /// </summary>
        private void OnClickButtonPre(object sender, EventArgs e)
        {
            // This mirrors OnClickButtonNext: the heat number drops, the labels follow, and Reload
            // queries the new heat; Pre is disabled once heat 1 is reached.
            try
            {
                // 現在組番号減算
                m_CurrentKumiNo--;

                // ラベルを更新
                SetLabel();

                // 再表示
                this.Reload();

                // ボタンの制御
                this.buttonNext.Enabled = true;
                if (1 >= m_CurrentKumiNo)
                {
                    this.buttonPre.Enabled = false;
                }

                // 1行目を選択
                if (this.dataGridMain.Rows.Count > 0)
                {
                    dataGridMain.Rows[0].Cells[1].Selected = true;
                }
                // 出場者・欠場者数のラベルを更新する
                UpdateParticipantsAndAbsenteesLabel();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// 進出者ボタン押下時の処理
        /// </summary>
        private void OnClickButtonPlus(object sender, EventArgs e)
        {
            // Mode 1 opens CM06600 for advancers; Reload enables this button only when the next
            // round is grouped.
            try
            {
                // 進出者
                ShowDialogPlusRanking(1);
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// ランキングボタン押下時の処理
        /// </summary>
        private void OnClickButtonRanking(object sender, EventArgs e)
        {
            // Mode 2 opens the same CM06600 dialog for the ranking; unlike buttonPlus, Reload
            // never disables this button.
            try
            {
                // ランキング
                ShowDialogPlusRanking(2);
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// グリッドビュー上でのダブルクリック処理
        /// </summary>
        private void OnCellDoubleClickDataGridMain(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a data cell opens the athlete's detail dialog; header clicks give
            // RowIndex -1 and stop here.
            try
            {
                // ヘッダ行をクリックしたら処理終了
                if (e.RowIndex < 0)
                {
                    return;
                }

                // 選択中の行を取得
                DataGridViewRow row = this.dataGridMain.Rows[e.RowIndex];

                // The athlete number is read from the hidden colKyogisyano cell, which DispMain
                // fills with KYOGISYANO as the first value of each row.
                int kyogisyano = System.Convert.ToInt32(row.Cells[@"colKyogisyano"].Value);

                this.ShowDialogKyogisya(kyogisyano);
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// グリッドビュー上でのフォーカスが移ったとき処理
        /// </summary>
        private void OnSelectionChangedDataGridMain(object sender, EventArgs e)
        {
            // Only one row is highlighted at a time: the previous one returns to its stripe color,
            // and the row of the selected cell turns LightCyan. MultiSelect is off in cell-select
            // mode, so SelectedCells holds at most one cell.
            try
            {
                // 未選択の場合は処理しない
                if (this.dataGridMain.SelectedCells.Count > 0)
                {
                    // フォーカスが移ったときにそれ以外の行をクリアする 
                    if (m_LastSelectRow != null)
                    {
                        // The row color is reset by index parity to match the grid's Gainsboro
                        // alternating style, which undoes the previous highlight.
                        m_LastSelectRow.DefaultCellStyle.BackColor = m_LastSelectRow.Index % 2 == 0 ?
                                                                     Color.White : Color.Gainsboro;
                    }

                    // 選択位置の記録（次回処理時利用）
                    m_LastSelectRow = this.dataGridMain.Rows[this.dataGridMain.SelectedCells[0].RowIndex];

                    // 選択行の色変更
                    m_LastSelectRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
                }
                // もしクリックからフォーカスが離れてしまった場合、すべてクリアしてリターン
                else if (m_LastSelectRow != null)
                {
                    // With no selection left, the last row goes back to its stripe color;
                    // m_LastSelectRow is kept, and the next selection resets the same row again.
                    m_LastSelectRow.DefaultCellStyle.BackColor = m_LastSelectRow.Index % 2 == 0 ?
                                                                 Color.White : Color.Gainsboro;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        private void OnKeyDownDataGridMain(object sender, KeyEventArgs e)
        {
            try
            {
                // エンター押下時が確定押下
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    // 未選択の場合は処理しない
                    if (this.dataGridMain.SelectedCells.Count == 0)
                    {
                        return;
                    }

                    // 選択中の行を取得
                    DataGridViewRow row = this.dataGridMain.Rows[this.dataGridMain.SelectedCells[0].RowIndex];

                    // This is the same lookup as the double-click path: the hidden first cell
                    // holds the athlete number.
                    int kyogisyano = System.Convert.ToInt32(row.Cells[@"colKyogisyano"].Value);


                    this.ShowDialogKyogisya(kyogisyano);

                    // Marking the key handled stops the grid's own Enter handling, which would
                    // otherwise move the current cell to the next row.
                    e.Handled = true;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// カラムの大きさを戻すための処理
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Resets every row to the 41 px template height after a divider double-click
                // auto-sizes them.
                foreach (DataGridViewRow r in (sender as DataGridView).Rows)
                {
                    // 41 matches RowTemplate.Height and the MinimumHeight that DispMain gives new
                    // rows.
                    r.Height = 41;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        /// <summary>
        /// 列の大きさを調整した際に、行の大きさを調節するための処理
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // With WrapMode on, changing a column's width changes how two-line cells wrap, so row
            // heights are recomputed from the new widths.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        private void OnSelectedIndexChangedComboBoxViewMode(object sender, EventArgs e)
        {
            try
            {
                // Every view change goes through DispMainBySelIndexChanged, which redraws from the
                // m_List already in memory; the heat's rows are not loaded again.
                DispMainBySelIndexChanged();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        // The timer is stopped while the list is open, so a tick's reload cannot redraw the grid
        // and the combo box underneath the open drop-down.
        private void comboBoxViewMode_DropDown(object sender, EventArgs e)
        {
            // ちらつき防止
            try
            {
                // 更新終了
                this.m_RefreshTimer.Stop();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        // The timer restarts only when an interval is configured, as in PageShowing; with
        // m_Interval 0 it never runs.
        private void comboBoxViewMode_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // 更新間隔が記載されていれば
                if (m_Interval > 0)
                {
                    // 更新開始
                    this.m_RefreshTimer.Start();
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }

        // Both radio buttons share this handler; DispMain reads their Checked states to pick lane
        // order or rank order.
        private void OnCheckedChangedRadioButton(object sender, EventArgs e)
        {
            try
            {
                // Switching radio buttons raises CheckedChanged on both; only the newly checked
                // one redraws.
                if (((RadioButton)(sender)).Checked)
                {
                    DispMainBySelIndexChanged();
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.WinError, err);
            }
        }
        #endregion

        /// <summary>
        /// 再表示のみ
        /// </summary>
        private void Reload()
        {
            // 上位T選手抽出ボタン押下可能判定
            // 通常競技の場合
            if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code)
            {
                // SEL0632 supplies ROUNDSUU, the event's number of rounds, which GetNextRoundCode
                // needs to find the round after this one.
                SQL_SEL0632Parameters conditions = new SQL_SEL0632Parameters();
                conditions.TAIKAINO = this.m_Taikaino;
                conditions.KYOGINO = m_Data.KYOGINO;
                conditions.SUBNO = m_Data.SUBNO;

                SQL_SEL0632 sel0632 = ResultRegistration.ExecuteSQL_SEL0632(conditions);

                // SQL無しと組情報が0以下 
                if (sel0632 == null || sel0632.Items.Length <= 0)
                {
                    // Without round data the whole reload is skipped, including the grid.
                    return;
                }

                // 次ラウンドがある場合かつ組分中の場合
                int nextRoundCode = this.GetNextRoundCode(sel0632[0].ROUNDSUU, m_Data.ROUNDNO);

                // The flag turns true when the next round's grouping is missing or not finished;
                // that, or having no next round at all, disables buttonPlus.
                bool blnNextRoundKumiwakeFlg = false;

                if (nextRoundCode != -1)
                {
                    // SEL0307 reads the grouping state of the next round for the same event and
                    // sub number.
                    SQL_SEL0307Parameters kumiparams = new SQL_SEL0307Parameters();
                    kumiparams.TAIKAINO = this.m_Taikaino;
                    kumiparams.KYOGINO = m_Data.KYOGINO;
                    kumiparams.SUBNO = m_Data.SUBNO;
                    kumiparams.ROUNDNO = nextRoundCode;

                    SQL_SEL0307 sel0307 = ProgramOrganization.ExecuteSQL_SEL0307(kumiparams);

                    // SQL無しと組情報が0以下 
                    if (sel0307 == null || sel0307.Items.Length <= 0)
                    {
                        // No row for the next round means it has not been grouped yet, so there
                        // are no advancers to show.
                        blnNextRoundKumiwakeFlg = true;
                    }
                    else
                    {
                        // Grouping CompletedAll or Advance enables the advancer button; e.g. a
                        // preliminary whose final is fully grouped enables it, while a final still
                        // being grouped keeps it off.
                        if (sel0307[0].KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code
                            || sel0307[0].KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["Advance"].Code)
                        {
                            this.buttonPlus.Enabled = true;
                        }
                        else
                        {
                            blnNextRoundKumiwakeFlg = true;
                        }
                    }
                }

                if (blnNextRoundKumiwakeFlg || nextRoundCode == -1)
                {
                    this.buttonPlus.Enabled = false;
                }
            }
            else
            {
                // Mixed events never enable the advancer button here.
                this.buttonPlus.Enabled = false;
            }

            // The status label is refreshed first, for the heat in m_CurrentKumiNo, before the
            // rows are read.
            UpdateTopLabel();

            // メインデータ取得
            GetMainData();

            ComboxItem cmiTargetComboxItem = (ComboxItem)(this.comboBoxViewMode.SelectedItem);
            // TOP8 and top-N views go through DispMainBySelIndexChanged, so column visibility and
            // the selection kind are checked again against fresh data.
            if (cmiTargetComboxItem.IsTop8 || cmiTargetComboxItem.IsTopN)
            {
                DispMainBySelIndexChanged();
            }
            else
            {
                // メイン表示
                DispMain();
            }
        }

        /// <summary>
        /// メインのグリッドビューに表示するメソッド
        /// </summary>
        private void DispMain()
        {
            // データ件数判定（正常判定）
            if (m_List == null)
            {
                // A null list means no PageShowing has run yet or PageClosing has cleared it;
                // nothing is drawn then.
                return;
            }
            if (m_List.Count == 0)
            {
                // An empty heat clears the grid and skips the sort and the row reuse below.
                dataGridMain.Rows.Clear();
                return;
            }

            // 試技順ソート
            int intTopSensyutuLastShigi = -1;
            if (0 < m_TopSensyutuShigitiList.Count)
            {
                // m_TopSensyutuShigitiList is sorted ascending, so its last entry is the latest
                // index at which a top-N selection was made; it stays -1 when there is none.
                intTopSensyutuLastShigi = m_TopSensyutuShigitiList[(m_TopSensyutuShigitiList.Count - 1)];
            }

            if (radioButtonLane.Checked)
            {
                // 上位Ｎ抽出の場合
                if (m_SensyutuMode == CS_MODE_TOP_N)
                {
                    // Rows without a selection order (0) are pushed to the end via int.MaxValue;
                    // the others sort by their order at the latest selection index.
                    m_List.Sort(delegate (CM02300DataUnit x, CM02300DataUnit y)
                    {
                        // The comparator reads the selected item on each comparison, so a
                        // normal-view item sorts by lane even when the stored mode is top-N.
                        if (!((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsTopN)
                        {
                            return x.LANE - y.LANE;
                        }

                        int intTempX = x.GetTopN_Shigijun(intTopSensyutuLastShigi);
                        int intTempY = y.GetTopN_Shigijun(intTopSensyutuLastShigi);
                        if (intTempX == 0)
                        {
                            // The subtraction stays in range because real orders are at least 1,
                            // and 1 - int.MaxValue is still above int.MinValue. Two unselected
                            // rows compare equal, and List.Sort is not guaranteed to keep their
                            // lane order.
                            intTempX = int.MaxValue;
                        }
                        if (intTempY == 0)
                        {
                            intTempY = int.MaxValue;
                        }
                        if (intTempX == 0 && intTempY == 0)
                        {
                            return x.LANE - y.LANE;
                        }


                        return intTempX - intTempY;
                    });
                }
                else
                {
                    // 通常or8位選出の場合
                    m_List.Sort(delegate (CM02300DataUnit x, CM02300DataUnit y)
                    {
                        // Rows sort by TOP8 order only when TOP8 is both the selected view and the
                        // stored selection kind; otherwise they sort by lane, e.g. lanes 3, 1, 2
                        // become 1, 2, 3.
                        if (!((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsTop8)
                        {
                            return x.LANE - y.LANE;
                        }

                        // 1～8位の選出中
                        if (!((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsTop8)
                        {
                            return x.LANE - y.LANE;
                        }
                        if (m_SensyutuMode != CS_MODE_TOP8_3)
                        {
                            return x.LANE - y.LANE;
                        }

                        // Rows whose TOP8SIGIJYUN3 is 0 sort first here, but the display loop
                        // filters them out.
                        return x.TOP8SIGIJYUN3 - y.TOP8SIGIJYUN3;
                    });
                }
            }
            // Rank order replaces the lane-based sorts; CompareJyuniAsc puts absentees and
            // unranked rows last.
            if (radioButtonJyuni.Checked)
            {
                // 順位決定戦を考慮
                m_List.Sort(this.CompareJyuniAsc);
            }

            // 上位8選出済みの行数取得
            int intSensyutuRowCount = m_List.Count;
            // The selected item's event, heat and Value drive the row-count and display filters
            // below; a Value above 0 means a single breakdown of a merged event.
            int intTargetKyogiNo = ((ComboxItem)(this.comboBoxViewMode.SelectedItem)).KyougiNo;
            int intTargetKumiNo = ((ComboxItem)(this.comboBoxViewMode.SelectedItem)).KumiNo;
            int intTargetValue = ((ComboxItem)(this.comboBoxViewMode.SelectedItem)).Value;

            // In the TOP8 and top-N views, the row count must use the same filter as the display
            // loop below: a selection order is set, and for a breakdown item the same pre-merge
            // event and heat. Otherwise trimming would leave stale rows or cut shown ones.
            if (((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsTop8 && m_SensyutuMode == CS_MODE_TOP8_3)
            {
                intSensyutuRowCount = 0;
                for (int xx = 0; xx < m_List.Count; xx++)
                {
                    if (m_List[xx].TOP8SIGIJYUN3 != 0)
                    {
                        if (intTargetValue > 0)
                        {
                            int intKyougiNo = m_List[xx].KYOUGINO_GATTAIMAE;
                            int intKumiNo = m_List[xx].KUMINO_GATTAIMAE;
                            if (!intTargetKyogiNo.Equals(intKyougiNo) || !intTargetKumiNo.Equals(intKumiNo))
                            {
                                continue;
                            }
                        }
                        intSensyutuRowCount++;
                    }
                }
            }

            if (((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsTopN && m_SensyutuMode == CS_MODE_TOP_N)
            {
                intSensyutuRowCount = 0;
                for (int xx = 0; xx < m_List.Count; xx++)
                {
                    if (0 < m_List[xx].GetTopN_Shigijun(intTopSensyutuLastShigi))
                    {
                        if (intTargetValue > 0)
                        {
                            int intKyougiNo = m_List[xx].KYOUGINO_GATTAIMAE;
                            int intKumiNo = m_List[xx].KUMINO_GATTAIMAE;
                            if (!intTargetKyogiNo.Equals(intKyougiNo) || !intTargetKumiNo.Equals(intKumiNo))
                            {
                                continue;
                            }
                        }
                        intSensyutuRowCount++;
                    }
                }
            }

            // グリッドビュー上のデータを削除
            if (intSensyutuRowCount < dataGridMain.Rows.Count)
            {
                // Removes rows from the end down to the count this view will show, so rows from a
                // longer list or an unfiltered view don't linger.
                for (int intParamDelIndex = dataGridMain.Rows.Count - 1; intParamDelIndex >= intSensyutuRowCount; intParamDelIndex--)
                {
                    dataGridMain.Rows.RemoveAt(intParamDelIndex);
                }
            }

            // 記録区分
            int kirokukb = m_Data.KIROKUKUBUN;
            // Attempt marks and best marks are formatted with this record kind; mixed events use
            // the sub-event's kind.
            if (AthleticEventMap.GetValue("Mixed").Code == m_Data.SYUMOKUKUBUN)
            {
                kirokukb = m_Data.SUBKIROKUKUBUN;
            }

            // The YC list is refreshed on every draw, so IsYC sees the current data.
            GetYCKyougishaInf();

            // データの表示(comboBoxViewMode.SelectedItem)
            ComboxItem viewmodeComboBoxItem = (ComboxItem)(this.comboBoxViewMode.SelectedItem);
            // 行
            int intRowCount = 0;
            for (int i = 0; i < m_List.Count; i++)
            {
                // In the TOP8 view, rows without a TOP8 order are skipped, and a breakdown item
                // also keeps only rows whose pre-merge event and heat match it; e.g. an item for
                // event 5 heat 2 drops a row from event 5 heat 1.
                if (viewmodeComboBoxItem.IsTop8)
                {
                    if (m_SensyutuMode == CS_MODE_TOP8_3 && m_List[i].TOP8SIGIJYUN3 == 0)
                    {
                        continue;
                    }
                    if (viewmodeComboBoxItem.Value > 0)
                    {
                        int intKyougiNo = m_List[i].KYOUGINO_GATTAIMAE;
                        int intKumiNo = m_List[i].KUMINO_GATTAIMAE;
                        if (!viewmodeComboBoxItem.KyougiNo.Equals(intKyougiNo) || !viewmodeComboBoxItem.KumiNo.Equals(intKumiNo))
                        {
                            continue;
                        }
                    }
                }

                // The top-N view uses the same two filters, with the order at the latest selection
                // index in place of the TOP8 order.
                if (viewmodeComboBoxItem.IsTopN)
                {
                    if (m_SensyutuMode == CS_MODE_TOP_N && m_List[i].GetTopN_Shigijun(intTopSensyutuLastShigi) == 0)
                    {
                        continue;
                    }
                    if (intTargetValue > 0)
                    {
                        int intKyougiNo = m_List[i].KYOUGINO_GATTAIMAE;
                        int intKumiNo = m_List[i].KUMINO_GATTAIMAE;
                        if (!intTargetKyogiNo.Equals(intKyougiNo) || !intTargetKumiNo.Equals(intKumiNo))
                        {
                            continue;
                        }
                    }
                }

                List<object> lstItemResult = new List<object>();

                // Values are added in grid column order; this first one fills the hidden
                // colKyogisyano that the double-click handler reads back.
                lstItemResult.Add(m_List[i].KYOGISYANO);
                // The 試技 column shows the lane, or the TOP8 or top-N order when that view is
                // active and a selection is stored.
                int intTemp = GetShigiJyun(i, intTopSensyutuLastShigi);
                lstItemResult.Add(intTemp.ToString());

                // 背番号
                string strTempNo = this.MakeString(new string[]{m_List[i].NUMBER1,
																 m_List[i].NUMBER2.ToString()},
															 false);
                // The bib is NUMBER1 directly followed by NUMBER2, joined as one string without a
                // break.
                lstItemResult.Add(strTempNo);
                // 氏名
                lstItemResult.Add(this.MakeString(new string[]{m_List[i].KYOGISYAKANA,
																m_List[i].KYOGISYAMEI},
															true));
                // 所属
                lstItemResult.Add(this.MakeString(new string[]{m_List[i].SYOZOKUMEI,
																m_List[i].KOJINSYOZOKUTIMEI},
															true));

                // 標準
                if (this.m_SensyutuMode == CS_MODE_NORMAL)
                {
                    // Row values must follow the column order, where attempt and selection columns
                    // alternate (colSigi1, colTopN_1, colSigi2, … colTop8_3, … colSigi6). So every
                    // attempt after the first gets a blank for the selection column before it, and
                    // six attempts give eleven cells.
                    for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                    {
                        if (j == 1 || j == 2 || j == 3 || j == 4 || j == 5)
                        {
                            lstItemResult.Add(string.Empty);
                        }
                        // A slot counts as this attempt when its SIGINO is j + 1, which
                        // GetMainData sets when it builds the six slots.
                        if (m_List[i].SIGILIST[j].SIGINO == j + 1)
                        {
                            string tempKirokuString = this.MakeKirokuString(m_List[i].SIGILIST[j].KIROKU, kirokukb);
                            string tempKazeString = string.Empty;
                            // 幅跳躍は風速もセットする
                            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                                || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                            {
                                tempKazeString = m_List[i].SIGILIST[j].KAZE;
                            }
                            // Mark and wind share one cell: the mark, a line break, then the wind
                            // string. For other events the wind string is empty, so the second
                            // line is blank.
                            lstItemResult.Add(this.MakeString(new string[]{tempKirokuString,
																			tempKazeString},
																		true));
                        }
                        else
                        {
                            lstItemResult.Add(string.Empty);
                        }
                    }
                }
                else if (this.m_SensyutuMode == CS_MODE_TOP8_3)
                {
                    // TOP8 mode writes the same eleven attempt cells as normal mode, except that
                    // the cell before attempt 4, colTop8_3, holds the best of attempts 1 to 3
                    // instead of a blank; the other selection cells stay empty.
                    int intTempBestShigi = -1;
                    for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                    {
                        // 空白を挿入
                        if (j == 1 || j == 2 || j == 4 || j == 5)
                        {
                            lstItemResult.Add(string.Empty);
                        }
                        // 第３試技なら前２つのBestの試技を挿入する
                        if (j == 3)
                        {
                            // At j == 3 the best index covers attempts 1 to 3: e.g. 6.10, foul,
                            // 6.35 make index 2 the best, so 6.35 goes into colTop8_3. With no
                            // attempt found yet the index is still -1 and the cell stays blank.
                            if (intTempBestShigi != -1)
                            {
                                string tempKirokuString = this.MakeKirokuString(m_List[i].SIGILIST[intTempBestShigi].KIROKU, kirokukb);
                                string tempKazeString = string.Empty;
                                // 幅跳躍は風速もセットする
                                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                                    || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                                {
                                    tempKazeString = m_List[i].SIGILIST[intTempBestShigi].KAZE;
                                }
                                lstItemResult.Add(this.MakeString(new string[]{tempKirokuString,
																				tempKazeString},
																			true));
                            }
                            else
                            {
                                lstItemResult.Add(string.Empty);
                            }
                        }

                        // 対象試技が存在した場合
                        if (m_List[i].SIGILIST[j].SIGINO == j + 1)
                        {
                            string tempKirokuString = this.MakeKirokuString(m_List[i].SIGILIST[j].KIROKU, kirokukb);
                            string tempKazeString = string.Empty;
                            // 幅跳躍は風速もセットする
                            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                                || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                            {
                                tempKazeString = m_List[i].SIGILIST[j].KAZE;
                            }
                            lstItemResult.Add(this.MakeString(new string[]{tempKirokuString,
																			tempKazeString},
																		true));

                            // 今回の試技が前回の試技よりよかった時

                            // 試技が取得済みの場合
                            if (intTempBestShigi != -1)
                            {
                                // 今回の記録が指定Noの記録よりよかったら変更する
                                if (m_List[i].SIGILIST[intTempBestShigi].KIROKU < m_List[i].SIGILIST[j].KIROKU)
                                {
                                    // The first attempt found always becomes the best; a later one
                                    // replaces it only when strictly higher, so a tie keeps the
                                    // earlier attempt unless the jump wind rule below applies. A
                                    // foul (-1) or pass (-2) never beats a real mark.
                                    intTempBestShigi = j;
                                }
                                // 幅跳躍で指定Noと記録が同じ場合は指定Noの方が悪かったように記録表示されるのを防ぐ
                                else if ((m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                                    || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                                    && m_List[i].SIGILIST[intTempBestShigi].KIROKU == m_List[i].SIGILIST[j].KIROKU)
                                {
                                    // 追い風が良い方が記録でかいので、比較は逆になっている
                                    string TempOldKazeString = m_List[i].SIGILIST[j].KAZE;
                                    string TempBestKazeString = m_List[i].SIGILIST[intTempBestShigi].KAZE;

                                    // 単純比較のため、1000倍して整数にする
                                    int TempOldInt = (TempOldKazeString == null ? int.MaxValue : (TempOldKazeString == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(TempOldKazeString) * 1000)));
                                    int TempBestInt = (TempBestKazeString == null ? int.MaxValue : (TempBestKazeString == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(TempBestKazeString) * 1000)));
                                    // On a tied mark the later attempt takes over only with a
                                    // strictly smaller wind value; equal wind keeps the earlier
                                    // attempt.
                                    if (TempBestInt > TempOldInt)
                                    {
                                        intTempBestShigi = j;
                                    }
                                }
                            }
                            else
                            {
                                intTempBestShigi = j;
                            }

                        }
                        else
                        {
                            lstItemResult.Add(string.Empty);
                        }
                    }
                }
                else if (this.m_SensyutuMode == CS_MODE_TOP_N)
                {
                    // Top-N mode puts the best mark so far into the selection cell of index j - 1,
                    // before attempt j + 1. E.g. with a selection stored after attempt 3 (index
                    // 2), the cell before attempt 4 shows the best of attempts 1 to 3.
                    int intTempBestShigi = -1;
                    for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                    {
                        if (j == 1 || j == 2 || j == 3 || j == 4 || j == 5)
                        {
                            // The cell before attempt j+1 is the selection column for index j-1.
                            // It shows the best mark so far only where this athlete has a positive
                            // selection order at that index, and stays blank when that best is not
                            // above 0.
                            if (0 < m_List[i].GetTopN_Shigijun(j - 1))
                            {
                                if (intTempBestShigi != -1)
                                {
                                    if (0 < m_List[i].SIGILIST[intTempBestShigi].KIROKU)
                                    {
                                        string tempKirokuString = this.MakeKirokuString(m_List[i].SIGILIST[intTempBestShigi].KIROKU, kirokukb);
                                        string tempKazeString = string.Empty;
                                        // 幅跳躍は風速もセットする
                                        if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                                        {
                                            tempKazeString = m_List[i].SIGILIST[intTempBestShigi].KAZE;
                                            lstItemResult.Add(this.MakeString(new string[]{tempKirokuString,
																							 tempKazeString},
																						true));
                                        }
                                        else
                                        {
                                            lstItemResult.Add(tempKirokuString);
                                        }
                                    }
                                    else
                                    {
                                        lstItemResult.Add(string.Empty);
                                    }
                                }
                            }
                            else
                            {
                                lstItemResult.Add(string.Empty);
                            }
                        }
                        if (m_List[i].SIGILIST[j].SIGINO == j + 1)
                        {
                            string tempKirokuString = this.MakeKirokuString(m_List[i].SIGILIST[j].KIROKU, kirokukb);
                            string tempKazeString = string.Empty;
                            // Here only SYUMOKUKUBUN is tested for a jump, and a non-jump mark
                            // takes the cell alone, without the two-line format.
                            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                            {
                                tempKazeString = m_List[i].SIGILIST[j].KAZE;
                                lstItemResult.Add(this.MakeString(new string[]{tempKirokuString,
																				tempKazeString},
																			true));
                            }
                            else
                            {
                                lstItemResult.Add(tempKirokuString);
                            }

                            // 試技が取得済みの場合
                            if (intTempBestShigi != -1)
                            {
                                // 今回の記録が前回の記録よりよかったら変更する
                                if (m_List[i].SIGILIST[intTempBestShigi].KIROKU < m_List[i].SIGILIST[j].KIROKU)
                                {
                                    // The best rule is the same as in TOP8 mode: strictly higher
                                    // marks replace the best, and jump ties go to the wind
                                    // comparison.
                                    intTempBestShigi = j;
                                }
                                else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                                    && m_List[i].SIGILIST[intTempBestShigi].KIROKU == m_List[i].SIGILIST[j].KIROKU)
                                {
                                    // 幅跳躍で指定Noと記録が同じ場合は指定Noの方が悪かったように記録表示されるのを防ぐ
                                    {
                                        // 追い風が良い方が記録でかいので、比較は逆になっている
                                        string TempOldKazeString = m_List[i].SIGILIST[j].KAZE;
                                        string TempBestKazeString = m_List[i].SIGILIST[intTempBestShigi].KAZE;

                                        // 単純比較のため、1000倍して整数にする
                                        int TempOldInt = (TempOldKazeString == null ? int.MaxValue : (TempOldKazeString == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(TempOldKazeString) * 1000)));
                                        int TempBestInt = (TempBestKazeString == null ? int.MaxValue : (TempBestKazeString == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(TempBestKazeString) * 1000)));
                                        if (TempBestInt > TempOldInt)
                                        {
                                            intTempBestShigi = j;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                intTempBestShigi = j;
                            }
                        }
                    }
                }
                // For jumps this holds the overall wind shown on the record cell's second line;
                // other events leave it empty.
                string strTempTokutenString = string.Empty;
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                    || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    // The overall wind goes on a second line under the record; a value of "0" is
                    // left out.
                    if (!m_List[i].KAZE.Equals(@"0"))
                    {
                        strTempTokutenString = m_List[i].KAZE;
                    }
                }

                // 記録
                lstItemResult.Add(this.MakeString(new string[]{RecordConverter.ConvertToString(
                    kirokukb,
                    0,
                    m_List[i].KIROKU,
                    ZeroDataHandling.NullValue),
															   strTempTokutenString},
															true));

                // 順位
                if (m_List[i].OPENFLG == 1)
                {
                    // Open entrants show OP instead of a rank; a rank of 0 means not ranked yet
                    // and stays blank.
                    lstItemResult.Add(@"OP");
                }
                else if (m_List[i].JYUNI != 0)
                {
                    // The rank is written as a plain number; shared ranks show the same number
                    // here and get 同順位 in the remarks.
                    lstItemResult.Add(m_List[i].JYUNI.ToString());
                }
                else
                {
                    lstItemResult.Add(string.Empty);
                }

                // 得点
                string tempTokutenStr = string.Empty;
                // Points apply only to mixed events. They are shown when there is a mark or
                // points, and also for no-mark, DNF or DQ comments, so a zero score is visible.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // E.g. a mixed row with mark 0 and points 0 stays blank, but the same row
                    // whose comment contains the disqualified wording shows "0".
                    if (m_List[i].KIROKU > decimal.Zero || m_List[i].TOKUTEN > 0)
                    {
                        tempTokutenStr = m_List[i].TOKUTEN.ToString();
                    }

                    // コメントが記録なし or 途中棄権 or 失格の場合
                    if (m_List[i].COMMENTRYAKU.Contains(m_CommentStr2)
                        || m_List[i].COMMENTRYAKU.Contains(m_CommentStr3)
                        || m_List[i].COMMENTRYAKU.Contains(m_CommentStr4))
                    {
                        tempTokutenStr = m_List[i].TOKUTEN.ToString();
                    }
                }
                // Non-mixed rows get an empty value here; it lands in colTokuten, which is hidden
                // for those events.
                lstItemResult.Add(tempTokutenStr);

                // コメント
                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    //欠場の場合
                    if (m_List[i].COMMENTRYAKU.Length > 0)
                    {
                        // Absent rows always start with the absence wording, joined to any other
                        // comment with a comma.
                        lstItemResult.Add(this.MakeString(new string[] { m_CommentStr, @",", m_List[i].COMMENTRYAKU }, false));
                    }
                    else
                    {
                        // An absent row with no other comment shows just the absence wording.
                        lstItemResult.Add(m_CommentStr);
                    }
                }
                else
                {
                    // Present rows show the short comment texts that GetCommentString joined from
                    // RCOMMENT during the load.
                    lstItemResult.Add(m_List[i].COMMENTRYAKU);
                }

                // コメント列のインデックス
                int intBikouColnumIndex = lstItemResult.Count - 1;

                // Remarks start empty and collect 欠 for absentees, 同順位 for shared ranks and (YC)
                // for YC athletes.
                string tempBikouStr = string.Empty;

                // YC競技者情報リストより該当の競技者を抽出
                bool blnIsYC = this.IsYC(m_List[i].KYOGISYANO);

                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent rows get 欠 and skip the tie check, so an absentee never shows 同順位.
                    tempBikouStr = CS_BIKOU_KETUJOU;

                    // YCコメント付与
                    if (blnIsYC)
                    {
                        // E.g. an absent YC athlete shows "欠,(YC)".
                        tempBikouStr = string.Format("{0},{1}", CS_BIKOU_KETUJOU, CS_YC_COMMENT_DISP);
                    }
                }
                else
                {
                    // 同順位文言
                    if (m_List[i].JYUNI != 0)
                    {
                        // E.g. two rows with rank 3 each count 2 and both get 同順位; a row alone at
                        // rank 5 counts 1 and gets nothing.
                        int intTempCnt = 0;
                        // Ties are counted over the whole m_List, including rows hidden by the
                        // current view. The row always matches itself, so a count above 1 means a
                        // shared rank.
                        for (int cntIndex = 0; cntIndex < m_List.Count; cntIndex++)
                        {
                            if (m_List[i].JYUNI == m_List[cntIndex].JYUNI)
                            {
                                intTempCnt++;
                            }
                        }
                        if (intTempCnt > 1)
                        {
                            tempBikouStr = "同順位";
                        }
                    }

                    // YCコメント付与
                    if (blnIsYC)
                    {
                        if (!tempBikouStr.Equals(string.Empty))
                        {
                            // E.g. a tied YC athlete shows "同順位,(YC)", and an untied one just
                            // "(YC)".
                            tempBikouStr = string.Format("{0},{1}", tempBikouStr, CS_YC_COMMENT_DISP);
                        }
                        else
                        {
                            tempBikouStr = CS_YC_COMMENT_DISP;
                        }
                    }
                }

                // 備考
                lstItemResult.Add(tempBikouStr);

                // Existing grid rows are overwritten in place and only missing ones are added. A
                // timer reload therefore keeps the row objects, scroll and selection instead of
                // rebuilding the grid.
                if (intRowCount < dataGridMain.Rows.Count)
                {
                    // intRowCount counts only the rows actually shown, so skipped list entries
                    // leave no gaps in the grid.
                    dataGridMain.Rows[intRowCount].SetValues(lstItemResult.ToArray());
                }
                else
                {
                    dataGridMain.Rows.Add(lstItemResult.ToArray());

                    // 最低限の大きさをしてしておく（縮んで見えないように）
                    dataGridMain.Rows[dataGridMain.Rows.Count - 1].MinimumHeight = 41;
                }

                // グレーアウト設定
                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // 行のフォントグレー
                    dataGridMain.Rows[intRowCount].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                }
                else
                {
                    // The color is set both ways because a reused row may still be grey from an
                    // absentee drawn into it before.
                    dataGridMain.Rows[intRowCount].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                }

                // 所属名・所属名カナセルに⇒ToolTips
                if (!String.IsNullOrEmpty(m_List[i].SYOZOKUKANA))
                {
                    // Column 4 is colSyozoku; the kana is widened to full width with the Japanese
                    // LCID 1041 before it becomes the tooltip.
                    dataGridMain.Rows[intRowCount].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Strings.StrConv(m_List[i].SYOZOKUKANA, VbStrConv.Wide, CS_LCID_JAPAN);
                }

                // コメント列に⇒ToolTips
                if (!String.IsNullOrEmpty(m_List[i].COMMENTRYAKU))
                {
                    // ツールチップにはコメント文言(Data)を入れる
                    dataGridMain.Rows[intRowCount].Cells[intBikouColnumIndex].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(m_List[i].COMMENT, m_DataSEL060a);
                }
                else if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // ツールチップにはコメント文言(DB)を入れる
                    dataGridMain.Rows[intRowCount].Cells[intBikouColnumIndex].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(m_CommentStr, m_DataSEL060a);
                }

                // 得点が手入力値の場合は青
                if (m_List[i].IsManualInputTOKUTEN == 1)
                {
                    dataGridMain.Rows[intRowCount].Cells["colTokuten"].Style.ForeColor = Color.Blue;
                }

                // 途中は黒
                dataGridMain.Rows[intRowCount].Cells["colSigi1"].Style.ForeColor = Color.Black;
                dataGridMain.Rows[intRowCount].Cells["colSigi2"].Style.ForeColor = Color.Black;
                dataGridMain.Rows[intRowCount].Cells["colSigi3"].Style.ForeColor = Color.Black;
                dataGridMain.Rows[intRowCount].Cells["colSigi4"].Style.ForeColor = Color.Black;
                dataGridMain.Rows[intRowCount].Cells["colSigi5"].Style.ForeColor = Color.Black;
                dataGridMain.Rows[intRowCount].Cells["colSigi6"].Style.ForeColor = Color.Black;
                // BESTKIROKU_SIGINO 1 to 6 maps to colSigi1 to colSigi6; 0 or any other value
                // colors nothing.
                if (m_List[i].BESTKIROKU_SIGINO > 0 && m_List[i].BESTKIROKU_SIGINO < 7)
                {
                    // All six attempt cells are reset to black just above, because rows are
                    // reused; only the best one then gets m_CellColor_Kiroku, the same color as
                    // lblKirokuMark's legend text.
                    this.dataGridMain.Rows[intRowCount].Cells[@"colSigi" + m_List[i].BESTKIROKU_SIGINO].Style.ForeColor = m_CellColor_Kiroku;
                }

                intRowCount++;
            }

            // 行の高さを合わせる
            this.dataGridMain.AutoResizeRows();
        }

        /// <summary>
        /// 表示順を整理された順位を取得
        /// </summary>
        /// <param name="intParamTargetListIndex">表示するm_Listのインデックス</param>
        /// <returns></returns>
        private int GetShigiJyun(int intParamTargetListIndex, int intParamTargetTopSensyutuShigi)
        {
            // Returns the lane, TOP8 order or top-N order for the row to match the current view;
            // -1 when m_List is empty.
            int intShigiJyun = -1;

            if (m_List.Count > 0 && m_List.Count >= intParamTargetListIndex)
            {
                // The lane is the default; the view-specific orders below overwrite it only when
                // the view and the stored selection kind agree.
                intShigiJyun = m_List[intParamTargetListIndex].LANE;
                // Top8順位の場合
                if (((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsTop8 && m_SensyutuMode == CS_MODE_TOP8_3)
                {
                    intShigiJyun = m_List[intParamTargetListIndex].TOP8SIGIJYUN3;
                }
                // 上位N順
                if (((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsTopN && m_SensyutuMode == CS_MODE_TOP_N && 0 <= intParamTargetTopSensyutuShigi)
                {
                    // The index check keeps the lane when no top-N selection exists, since
                    // intTopSensyutuLastShigi is then -1.
                    intShigiJyun = m_List[intParamTargetListIndex].GetTopN_Shigijun(intParamTargetTopSensyutuShigi);
                }
            }

            return intShigiJyun;
        }

        /// <summary>
        /// 競技者詳細情報を表示する
        /// </summary>
        private void ShowDialogKyogisya(int intParamKyougishaNo)
        {
            // 引数で受け取った競技者Noで競技者検索処理を実行する
            SQL_SEL0212Parameters parameters = new SQL_SEL0212Parameters();
            parameters.TAIKAINO = this.m_Taikaino;
            parameters.KYOGISYANO = intParamKyougishaNo;

            // SEL0212 looks the athlete up by meet and number; an empty result shows a warning and
            // opens no dialog.
            SQL_SEL0212 sel0212 = CompetitionManagement.ExecuteSQL_SEL0212(parameters);

            if (sel0212.Items.Length <= 0)
            {
                PrimaryGears.ShowWarning("CM03900_MSG00", "選択されている競技者は不正データです");
                return;
            }

            SharedData data = PrimaryGears.GetSharedData("CM01300");
            // MODE 1 and READONLY 1 open CM01300 in reference mode.
            data.Volatilly.SetValue("MODE", 1);                         // 参照モード
            data.Volatilly.SetValue("READONLY", 1);

            // Row 0 is read; an empty result for the athlete number has been handled above.
            data.Volatilly.SetValue("KYOGISYANO", sel0212[0].KYOGISYANO);
            data.Volatilly.SetValue("NUMBER1", sel0212[0].NUMBER1);
            data.Volatilly.SetValue("NUMBER2", sel0212[0].NUMBER2);
            data.Volatilly.SetValue("KYOGISYAMEI", sel0212[0].KYOGISYAMEI);
            data.Volatilly.SetValue("KYOGISYAKANA", sel0212[0].KYOGISYAKANA);
            data.Volatilly.SetValue("KYOGISYARYAKU", sel0212[0].KYOGISYARYAKU);
            data.Volatilly.SetValue("KYOGISYAENG", sel0212[0].KYOGISYAMEI_E);
            data.Volatilly.SetValue("SYOZOKUENG", sel0212[0].SYOZOKUMEI_E);
            data.Volatilly.SetValue("COUNTRY", sel0212[0].COUNTRY);
            data.Volatilly.SetValue("RIKUREN", sel0212[0].RIKUREN);
            data.Volatilly.SetValue("SYOZOKUNO_1", sel0212[0].SYOZOKUNO1);
            // int.MinValue marks no second affiliation, and the key is then left unset.
            if (!sel0212[0].SYOZOKUNO2.Equals(int.MinValue))
            {
                data.Volatilly.SetValue("SYOZOKUNO_2", sel0212[0].SYOZOKUNO2);
            }
            data.Volatilly.SetValue("KOJINSYOZOKUTIMEI", sel0212[0].KOJINSYOZOKUTIMEI);
            data.Volatilly.SetValue("GAKUNEN", sel0212[0].GAKUNEN);
            data.Volatilly.SetValue("GAPPI", sel0212[0].GAPPI);
            data.Volatilly.SetValue("SEIBETUNO", sel0212[0].SEIBETU);
            data.Volatilly.SetValue("SEINEN", sel0212[0].SEINEN);

            // The dialog's entry list comes from one of two queries, chosen by the PbSb settings.
            bool isPBSBEntryEnable = false;

            // PB/SB entries are sent only when section PbSb exists and has UsePbSb set to 1.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb")
                && PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")
                && System.Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                isPBSBEntryEnable = true;
            }

            List<object[]> EntrySyumokus = new List<object[]>();
            // PBSB使用する場合 //
            if (isPBSBEntryEnable)
            {
                // 全出場情報登録か
                SQL_SELb721Parameters entryparameter = new SQL_SELb721Parameters();
                entryparameter.TAIKAINO = m_Taikaino;
                entryparameter.KYOGISYANO = parameters.KYOGISYANO;
                // SELb721 lists every event the athlete entered in this meet, and each entry gets
                // a SEL0260 count that sets kekkaFlg.
                SQL_SELb721 entryview = CompetitionManagement.ExecuteSQL_SELb721(entryparameter);

                foreach (SQL_SELb721Unit unit in entryview)
                {
                    SQL_SEL0260 SQL_SEL0260 = CompetitionManagement.ExecuteSQL_SEL0260(new SQL_SEL0260Parameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = unit.KYOGINO,
                        KYOGISYANO = parameters.KYOGISYANO,
                    });
                    // kekkaFlg starts true and becomes false when SEL0260 returns a first row with
                    // COUNT above 0; no row keeps it true.
                    bool kekkaFlg = true;
                    // kekkaFlg turns false once SEL0260 reports a count above 0 for that event.
                    if (SQL_SEL0260.Items.Length > 0 && SQL_SEL0260.Items[0].COUNT > 0)
                    {
                        kekkaFlg = false;
                    }
                    // The PB/SB array holds 18 values and the plain one 4; both start with
                    // KYOGINO, which the breakdown loop below reads as item[0].
                    EntrySyumokus.Add(new object[]{unit.KYOGINO, unit.KIROKU,
                        unit.OPENFLG, unit.KIROKUFLG,kekkaFlg,unit.PERSONALBESTKIROKU,unit.KIROKUFLG_PB,
                        unit.SEASONBESTKIROKU,unit.KIROKUFLG_SB,unit.EXTEND1,unit.EXTEND2,unit.EXTEND3,unit.EXTEND4,
                        unit.EXTEND5, unit.EXTEND6, unit.EXTEND7, unit.EXTEND8, unit.EXTEND9 });
                }
            }
            // 通常 //
            else
            {
                // 大会に参加している競技情報を検索する
                SQL_SEL0245Parameters parameters2 = new SQL_SEL0245Parameters();
                parameters2.TAIKAINO = m_Taikaino;
                parameters2.KYOGISYANO = parameters.KYOGISYANO;

                // Without PB/SB, SEL0245 gives the entered events with mark, open flag and record
                // flag only.
                SQL_SEL0245 sel0245 = CompetitionManagement.ExecuteSQL_SEL0245(parameters2);

                foreach (SQL_SEL0245Unit result in sel0245)
                {
                    EntrySyumokus.Add(new object[]{ result.KYOGINO, result.KIROKU, result.OPENFLG, result.KIROKUFLG });
                }
            }

            // 選択された競技情報をセットする
            if (EntrySyumokus.Count > 0)
            {
                data.Volatilly.SetValue("ENTRY_KYOGI", EntrySyumokus);

                // 混成種目の内訳記録をセットする
                List<CM01300DataUnit> List2 = new List<CM01300DataUnit>();
                // SELb801 adds each entered event's breakdown records, so an athlete in three
                // events runs three SELb801 queries; item[0] is KYOGINO in both array shapes.
                foreach (object[] item in EntrySyumokus)
                {
                    SQL_SELb801Parameters parameters2 = new SQL_SELb801Parameters();
                    parameters2.TAIKAINO = m_Taikaino;
                    parameters2.KYOGISYANO = sel0212[0].KYOGISYANO;
                    parameters2.KYOGINO = Convert.ToInt32(item[0]);

                    SQL_SELb801 view = CompetitionManagement.ExecuteSQL_SELb801(parameters2);

                    foreach (SQL_SELb801Unit result in view)
                    {
                        CM01300DataUnit unit = new CM01300DataUnit(result);
                        List2.Add(unit);
                    }
                }
                // MIXED_UCHIWAKE_KIROKU and ENTRY_KYOGI are set only when the athlete has at least
                // one entered event.
                data.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", List2);
            }

            PrimaryGears.ShowDialog("CM01300");
        }

        /// <summary>
        /// 進出者・ランキング用
        /// </summary>
        private void ShowDialogPlusRanking(int intParamMode)
        {
            // 競技情報を取得
            SharedData data = PrimaryGears.GetSharedData("CM06600");
            // MODE 1 opens CM06600 for advancers, 2 for ranking.
            data.Volatilly.SetValue("MODE", intParamMode);
            // The whole m_Data is passed, so the dialog sees the same event, round and heat count
            // as this page.
            data.Volatilly.SetValue("DATA", this.m_Data);

            PrimaryGears.ShowDialog("CM06600");
        }

        /// <summary>
        /// ステータスラベル更新処理
        /// </summary>
        private void UpdateTopLabel()
        {
            var parameter = new SQL_SEL0f04Parameters();
            parameter.TAIKAINO = this.m_Taikaino;
            parameter.KYOGINO = this.m_Data.KYOGINO;
            parameter.SUBNO = this.m_Data.SUBNO;
            parameter.ROUNDNO = this.m_Data.ROUNDNO;
            // The status follows the heat being shown, not the one the page was opened with.
            parameter.KUMINO = this.m_CurrentKumiNo;

            // SEL0f04 returns the heat's event, roll-call, grouping and function-use flags with
            // host names, which the checks below map to one status word.
            SQL_SEL0f04 query = SituationMonitor.ExecuteSQL_SEL0f04(parameter);

            // 情報がなかったら処理しない
            if (query == null || query.Items.Length == 0)
            {
                // Without a row the label keeps its previous text; on a first showing that is its
                // initial text.
                return;
            }

            // 組ステータス更新
            if (query[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
            {
                // The checks run from the most advanced state down and the first match wins, so a
                // completed heat shows 確定 even while a host name is still recorded.
                this.viewStatus.Text = @"確定";
                return;
            }
            if (query[0].KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code
                && !string.IsNullOrEmpty(query[0].KUMI_HOST))
            {
                // 入力中 needs both the result-registration function code and a non-empty heat host.
                this.viewStatus.Text = @"入力中";
                return;
            }
            if (query[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code)
            {
                // 審議中 is tested after input in progress, so a heat being entered shows 入力中 even
                // while it is under discussion.
                this.viewStatus.Text = @"審議中";
                return;
            }
            if (query[0].KUMI_ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState")["Completed"].Code)
            {
                // Roll call completed is tested before roll call in progress, so a finished roll
                // call shows RC済 even while a host is still set.
                this.viewStatus.Text = @"RC済";
                return;
            }
            if (query[0].KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code
                && !string.IsNullOrEmpty(query[0].KUMI_HOST))
            {
                this.viewStatus.Text = @"RC入力中";
                return;
            }
            if (query[0].KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code
                && query[0].KUMI_ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState")["Default"].Code
                && query[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Default"].Code)
            {
                // A fully grouped heat with default roll-call and event flags has not started yet
                // and shows no status.
                this.viewStatus.Text = string.Empty;
                return;
            }
            if (!string.IsNullOrEmpty(query[0].ROUND_HOST))
            {
                // A round host without any of the heat states above shows that grouping is being
                // worked on for the round.
                this.viewStatus.Text = @"組分中";
                return;
            }
            if (query[0].KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
            {
                // 未組分 when grouping is not complete and no round host is recorded.
                this.viewStatus.Text = @"未組分";
                return;
            }
            // ここまできたら、不明な状態
            this.viewStatus.Text = string.Empty;
            // Any combination not matched above clears the label and writes a trace log.
            LogSender.SendTraceLog(TraceType.WinError, @"競技ステータスが不明な状態になっています。");
        }

        /// <summary>
        /// ラベルを更新する処理
        /// </summary>
        private void SetLabel()
        {
            this.viewKumi.Text = CommonFunctions.GetKumiMeiByShutsuryokuKB(m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_CurrentKumiNo);
            this.viewPage.Text = this.MakeString(new string[]{m_CurrentKumiNo.ToString(),
															  "/",
															  m_Data.KUMISU.ToString()},
													  false);
        }

        /// <summary>
        /// 出場者数・欠場者数ラベルを更新する
        /// </summary>
        private void UpdateParticipantsAndAbsenteesLabel()
        {
            // 出力データ作成
            string unit = "名";

            // Relays count teams. A count of 0 shows なし, and 12 shows 12名 (or 12チーム).
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                unit = "チーム";
            }

            string lblParticipants = "なし";
            if (0 < m_NumberOfParticipants)
            {
                lblParticipants = string.Concat(m_NumberOfParticipants, unit);
            }
            this.lblNumberOfParticipants.Text = lblParticipants;

            string lblAbsentees = "なし";
            if (0 < m_NumberOfAbsentees)
            {
                lblAbsentees = string.Concat(m_NumberOfAbsentees, unit);
            }
            this.lblNumberOfAbsentees.Text = lblAbsentees;
        }

        /// <summary>
        /// 記録注釈コメントを取得する処理
        /// </summary>
        private string GetCommentString(string strParamCommentNo)
        {
            // 記録注釈があったら
            if (strParamCommentNo != null && strParamCommentNo.Length > 0)
            {
                // RCOMMENT holds comment numbers separated by commas: "3,,7" looks up 3 and 7 in
                // m_DataSEL060a and gives their short texts joined by commas. Unknown numbers are
                // skipped, and a non-numeric token makes Convert.ToInt32 throw.
                string[] tempSplitStr = strParamCommentNo.Split(',');
                // Each non-empty token is checked against the SEL060a rows; the first row with a
                // matching COMMENTNO adds a comma and its short text.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < tempSplitStr.Length; i++)
                {
                    if (!string.IsNullOrEmpty(tempSplitStr[i]))
                    {
                        foreach (SQL_SEL060aUnit unit in m_DataSEL060a)
                        {
                            if (unit.COMMENTNO == System.Convert.ToInt32(tempSplitStr[i]))
                            {
                                sb.Append(@",");
                                sb.Append(unit.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                string strCommentResult = sb.ToString();
                if (strCommentResult.Length != 0)
                {
                    // Drops the comma written before the first text.
                    strCommentResult = strCommentResult.Remove(0, 1);
                }
                return strCommentResult;
            }
            else
            {
                // A null or empty RCOMMENT gives an empty comment.
                return string.Empty;
            }
        }

        /// <summary>
        /// 文字列配列を渡して繋げて単一の文字列に変換する
        /// </summary>
        private string MakeString(string[] strParamSource, bool blnParamIsAddBrank)
        {
            // Null or empty input gives an empty string. A null element adds nothing, or only a
            // line break when it is not the last element and breaks are on.
            if (strParamSource == null)
            {
                return string.Empty;
            }
            if (strParamSource.Length == 0)
            {
                return string.Empty;
            }

            StringBuilder stbResult = new StringBuilder();
            for (int i = 0; i < strParamSource.Length; i++)
            {
                // With blnParamIsAddBrank, every part except the last ends with a line break, so
                // {"A","B"} gives A and B on two lines. Without it the parts are concatenated:
                // {"3","/","5"} gives "3/5".
                if (blnParamIsAddBrank && i != strParamSource.Length - 1)
                {
                    // AppendLine ends the part with Environment.NewLine; the grid's WrapMode is
                    // on, so the cell shows the parts on separate lines.
                    stbResult.AppendLine(strParamSource[i]);
                }
                else
                {
                    stbResult.Append(strParamSource[i]);
                }
            }

            return stbResult.ToString();
        }

        /// <summary>
        /// 試技が終了しているか判断する
        /// </summary>
        private bool IsEndSigi(List<CM02300DataUnitSub> lstParamShigiInf)
        {
            // Checks the first m_ShigiSuu slots. An abstention returns true at once, even after a
            // valid mark; otherwise the result is true only if every slot is a foul or pass. E.g.
            // with 3 attempts, foul, pass, foul gives true, while foul, 6.20, foul or an empty
            // slot (0) gives false. The list must hold at least m_ShigiSuu entries.
            bool blnIsValid = true;

            for (int shigiCnt = 0; shigiCnt < this.m_ShigiSuu; shigiCnt++)
            {
                if (lstParamShigiInf[shigiCnt].KIROKU == CS_ABSTENTION)
                {
                    return true;
                }
                // 反則・パスの記録ではない場合
                if (lstParamShigiInf[shigiCnt].KIROKU != CS_PASSING && lstParamShigiInf[shigiCnt].KIROKU != CS_FOUL)
                {
                    blnIsValid = false;
                }
            }
            return blnIsValid;
        }

        /// <summary>
        /// 記録なし（記録不足）成立条件をチェックする
        /// </summary>
        private bool IsChkSigi(List<CM02300DataUnitSub> lstParamShigiInf)
        {
            // With 3 attempts, three fouls or passes give true. With 6, the true set after attempt
            // 3 survives later slots with KIROKU 0, a later non-zero slot clears it, and six fouls
            // or passes set it again: F,F,F,0,0,0 gives true, F,F,F,6.10,F,F false. With
            // m_ShigiSuu 2 only an abstention gives true.
            bool blnIsValid = false;

            int intFailCount = 0;
            for (int shigiCnt = 0; shigiCnt < this.m_ShigiSuu; shigiCnt++)
            {
                // 棄権があったら終了
                if (lstParamShigiInf[shigiCnt].KIROKU == CS_ABSTENTION)
                {
                    return true;
                }
                // 反則・パスの記録の場合
                if (lstParamShigiInf[shigiCnt].KIROKU == CS_PASSING || lstParamShigiInf[shigiCnt].KIROKU == CS_FOUL)
                {
                    intFailCount++;
                }
                // ３試技目までがすべて反則・パスだったら
                if ((CS_INVALID_SIGINO == shigiCnt + 1) && intFailCount == 3)
                {
                    blnIsValid = true;
                }
                // ４試技目以降は、記録が０でなかったら記録不足にしない
                if (CS_INVALID_SIGINO < shigiCnt + 1)
                {
                    if (lstParamShigiInf[shigiCnt].KIROKU != 0)
                    {
                        blnIsValid = false;
                    }
                    // すべて反則・パスだったら記録不足にする
                    if (intFailCount == this.m_ShigiSuu)
                    {
                        blnIsValid = true;
                    }
                }
            }

            return blnIsValid;
        }

        /// <summary>
        /// 記録を表示用に変更する
        /// </summary>
        private string MakeKirokuString(decimal dcmParamKiroku, int intParamKirokuKB)
        {
            // 0 means no attempt and shows blank. The negative codes map to attempt-result titles,
            // and any other negative value also shows blank.
            if (dcmParamKiroku == 0)
            {
                return string.Empty;
            }
            if (dcmParamKiroku == CS_ABSTENTION)
            {
                return GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Title;
            }
            if (dcmParamKiroku == CS_FOUL)
            {
                return GenericCodeMap.GroupOf("AttemptResult")["Failure"].Title;
            }
            if (dcmParamKiroku == CS_PASSING)
            {
                return GenericCodeMap.GroupOf("AttemptResult")["Pass"].Title;
            }
            if (dcmParamKiroku == CS_KIROKU_SHORT)
            {
                return GenericCodeMap.GroupOf("AttemptResult")["Clear"].Title;
            }
            if (dcmParamKiroku > 0)
            {
                // Positive marks are formatted with the record kind passed in, which DispMain
                // takes from SUBKIROKUKUBUN for mixed events.
                return RecordConverter.ConvertToString(intParamKirokuKB, 0, dcmParamKiroku);
            }

            return string.Empty;
        }

        #region
        /// <summary>
        /// 次ラウンドを取得する処理
        /// </summary>
        private int GetNextRoundCode(int intParamTotalRoundCount, int intParamRoundCode_Now)
        {
            // Returns the round that follows the current one for an event with the given number of
            // rounds, or -1 for the last round or an unknown round count.
            int count = intParamTotalRoundCount;
            // E.g. four rounds with a current Quarterfinal give Semifinal; two rounds with a
            // current Semifinal give -1, because only FirstPreliminary has a next round there.
            // Reload turns -1 into a disabled advancer button.
            switch (count)
            {
                case 1:
                    {
                        // 予選のみ
                        // 次ラウンドは存在しない
                        return -1;
                    }
                case 2:
                    {
                        // 予選＋決勝
                        // 現在が予選：次決勝
                        // 現在決勝：次ラウンドは存在しない
                        if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
                        }
                        return -1;
                    }
                case 3:
                    {
                        // 予選＋準決勝＋決勝
                        // 現在が予選：次準決勝
                        // 現在が準決勝：次決勝
                        // 現在決勝：次ラウンドは存在しない
                        if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
                        }
                        return -1;
                    }
                case 4:
                    {
                        // 予選＋準々＋準決勝＋決勝
                        // 現在が予選：次準々決勝
                        // 現在が準々決勝：次準決勝
                        // 現在が準決勝：次決勝
                        // 現在決勝：次ラウンドは存在しない
                        if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
                        }
                        return -1;
                    }
                case 5:
                    {
                        // 予選＋２次予選＋準々＋準決勝＋決勝
                        // 現在が予選：次２次予選
                        // 現在が２次予選：次準々決勝
                        // 現在が準々決勝：次準決勝
                        // 現在が準決勝：次決勝
                        // 現在決勝：次ラウンドは存在しない
                        if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
                        }
                        return -1;
                    }
                case 6:
                    {
                        // 予選＋２次予選＋３次予選＋準々＋準決勝+決勝
                        // 現在が予選：次２次予選
                        // 現在が２次予選：次３次予選
                        // 現在が３次予選：次準々決勝
                        // 現在が準々決勝：次準決勝
                        // 現在が準決勝：次決勝
                        // 現在決勝：次ラウンドは存在しない
                        if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
                        }
                        else if (intParamRoundCode_Now == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
                        {
                            return GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
                        }
                        return -1;
                    }
                default:
                    // A round count of 0, above 6, or any other value outside 1 to 6 has no next
                    // round.
                    return -1;
            }
        }
        #endregion

        /// <summary>
        /// 融合種目の場合は2試技のみのModeにし、減点数・参加点も表示する
        /// </summary>
        private void SetShougakuseiCombinedMode()
        {
            // For combined events the attempt count is forced to 2 and colSigi3 hidden. This must
            // run after the 3/6 decision so it overrides it.
            m_blnIsShougakuseiCombineKyougi = IsShougakuseiCombinedKyougi();
            // 初期化
            this.lblTitle_Kagenchi.Visible = false;
            // All four labels are hidden first, so a non-combined event shown after a combined one
            // does not keep them.
            this.lblKagenchi.Visible = false;

            this.lblTitle_Sankaten.Visible = false;
            this.lblSankaten.Visible = false;
            // colSigi3 is shown again for the same reason, before the combined check may hide it.
            this.dataGridMain.Columns["colSigi3"].Visible = true;

            if (m_blnIsShougakuseiCombineKyougi)
            {
                // 記録の数（２試技）
                this.m_ShigiSuu = 2;
                this.dataGridMain.Columns["colSigi3"].Visible = false;

                // 画面に減点数表示
                this.lblTitle_Kagenchi.Visible = true;
                this.lblKagenchi.Visible = true;

                // 画面に参加点表示
                this.lblTitle_Sankaten.Visible = true;
                this.lblSankaten.Visible = true;
            }
        }
        #region 減点数、参加点取得関連

        /// <summary>
        /// 種目マスタ⇒備考欄の情報から減点数、参加点を取得する処理
        /// </summary>
        private void GetShumokuMasterInf()
        {
            // SELb724 reads the event master row by meet and event; its BIKOU text holds the
            // deduction and participation points.
            SQL_SELb724Parameters paramters = new SQL_SELb724Parameters();
            paramters.TAIKAINO = this.m_Taikaino;
            paramters.KYOGINO = this.m_Data.KYOGINO;
            SQL_SELb724 selb724 = ResultRegistration.ExecuteSQL_SELb724(paramters);

            // 種目マスタの情報があったら(１件のみ)
            if (selb724.ResultSet.Tables[0].Rows.Count > 0)
            {
                // Bikou(減点数と参加点を自由入力で持つ)
                m_strShumokuMaster_Bikou = selb724.ResultSet.Tables[0].Rows[0]["BIKOU"].ToString();

                // 一度文字列クリア
                this.m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
                // Fields and labels are cleared before parsing, so values from an earlier event do
                // not survive when this BIKOU holds none.
                this.m_strShumokuMaster_Bikou_Sankaten = string.Empty;
                this.lblKagenchi.Text = string.Empty;
                this.lblSankaten.Text = string.Empty;

                //減点と参加点は備考欄に[;]区切りで持たれているので判定する文字列が存在するかどうかで判定
                if (m_strShumokuMaster_Bikou.Contains(@";"))
                {
                    // E.g. "5;10" gives 5 and 10 and the labels "5 点" and "10 点"; ";10" gives an
                    // empty deduction and 10; "5" with no ';' leaves both empty, so the event is
                    // not treated as combined.
                    string[] strKekkaList = m_strShumokuMaster_Bikou.Split(';');

                    m_strShumokuMaster_Bikou_Kagenchi = strKekkaList[0];
                    // 減点は備考欄の最初の文字
                    this.lblKagenchi.Text = string.Format("{0} 点", strKekkaList[0]);

                    // 参加点も存在した場合
                    if (2 <= strKekkaList.Length)
                    {
                        m_strShumokuMaster_Bikou_Sankaten = strKekkaList[1];
                        // 参加点は備考欄の２番目の文字
                        this.lblSankaten.Text = string.Format("{0} 点", strKekkaList[1]);
                    }
                }
            }
            else
            {
                return;
            }
        }

        // 合同種目関係⇒内訳情報をComboBox用アイテムクラスと共に保持する
        private void GetGattaiKyougiInf()
        {
            // データ件数検索
            int intCnt = 0;

            // 競技コード、組No
            int intTempKyougiNo = 0;
            int intTempKumiNo = 0;
            // リストに格納する競技名
            string strTempText = string.Empty;
            ComboxItem cmbTempNaiwakeKumi = null;

            // 内訳情報の初期化
            m_htbGattaiUchiwakeInf.Clear();

            // 合同内訳対象競技・組No抽出
            SQL_SELb726Parameters UchikakuGattaiParams = new SQL_SELb726Parameters();
            // SELb726 lists the pre-merge events and heats behind this event, sub number and
            // round, with their names.
            UchikakuGattaiParams.TAIKAINO = this.m_Taikaino;
            UchikakuGattaiParams.KYOGINO = this.m_Data.KYOGINO;
            UchikakuGattaiParams.SUBNO = this.m_Data.SUBNO;
            UchikakuGattaiParams.ROUNDNO = this.m_Data.ROUNDNO;

            SQL_SELb726 selb726 = ResultRegistration.ExecuteSQL_SELb726(UchikakuGattaiParams);

            // データ取得判定
            if (selb726.ResultSet.Tables.Count > 0)
            {
                // データ抽出
                foreach (DataRow dataRow in selb726.ResultSet.Tables[0].Rows)
                {
                    // リストに格納する競技名
                    strTempText = dataRow["KYOGIMEI"].ToString();
                    // KYOGINO and KUMINO must convert to int; a DBNull there makes Convert.ToInt32
                    // throw.
                    intTempKyougiNo = Convert.ToInt32(dataRow["KYOGINO"]);
                    intTempKumiNo = Convert.ToInt32(dataRow["KUMINO"]);
                    // Value 1 marks a breakdown item, so ToString adds its heat and name.
                    cmbTempNaiwakeKumi = new ComboxItem(strTempText, intTempKyougiNo, intTempKumiNo, 1, false, false);
                    // Keys are 0..n-1 in row order, so SetComboBoxItems can fetch items by int
                    // index.
                    m_htbGattaiUchiwakeInf.Add(intCnt, cmbTempNaiwakeKumi);
                    intCnt++;
                }
            }
        }

        /// <summary>
        /// 減点数、参加点取得関連 END
        /// </summary>
        #endregion

        // YC情報をリストのメンバで保持しておく
        private void GetYCKyougishaInf()
        {
            // YC athletes are loaded for the whole meet, since only TAIKAINO is passed.
            m_YC_KyogisyaInfoList.Clear();

            // YC対象種目で出場する競技者リストを抽出
            SQL_SELb782Parameters param = new SQL_SELb782Parameters();
            param.TAIKAINO = this.m_Taikaino;
            SQL_SELb782 sql = ResultRegistration.ExecuteSQL_SELb782(param);

            foreach (SQL_SELb782Unit unit in sql)
            {
                YC_KyogisyaInfo yc_Kyogisya = new YC_KyogisyaInfo();
                // Each SELb782 row becomes one entry with its EXTEND8 text, which IsYC later
                // splits on commas.
                yc_Kyogisya.KYOGISYANO = unit.KYOGISYANO;
                yc_Kyogisya.EXTEND8 = unit.EXTEND8;

                m_YC_KyogisyaInfoList.Add(yc_Kyogisya);
            }
        }

        /// <summary>
        /// 融合競技種目かどうかを判定する処理
        /// </summary>
        /// <returns></returns>
        private bool IsShougakuseiCombinedKyougi()
        {
            // Reads the master first, so calling this also sets the two point labels.
            bool blnShougakuseiCombined = false;
            // 種目マスタを取得する
            GetShumokuMasterInf();

            // 減点数、参加点が設定してあれば
            if (!m_strShumokuMaster_Bikou_Kagenchi.Equals(string.Empty)
                || !m_strShumokuMaster_Bikou_Sankaten.Equals(string.Empty))
            {
                blnShougakuseiCombined = true;
            }

            return blnShougakuseiCombined;
        }

        /// <summary>
        /// 上位選出済みかどうかに応じて列の表示を設定し、選出済みならTRUEを返す
        /// </summary>
        private bool SetControlAfterTopSensyutu()
        {
            // Decides the selection kind for the current heat and shows the matching selection
            // columns; the result tells the caller whether any selection exists.
            bool blnRetun = false;


            // 試技の記録が存在した場合のコントロール初期表示設定
            bool blnTop8_SensyuSyudan = false;

            int intRowCount;
            // Scans m_List for any TOP8 order, so GetMainData must already have loaded the current
            // heat.
            for (intRowCount = 0; intRowCount < m_List.Count; intRowCount++)
            {
                // A TOP8 order on any row takes precedence over the stored flag.
                if (m_List[intRowCount].TOP8SIGIJYUN3 != 0)
                {
                    blnTop8_SensyuSyudan = true;
                    break;
                }
            }
            if (blnTop8_SensyuSyudan)
            {
                m_SensyutuMode = CS_MODE_TOP8_3;

                // TOP8 mode shows only colTop8_3, always with the fixed header TOP8(3).
                dataGridMain.Columns["colTopN_1"].Visible = false;
                dataGridMain.Columns["colTopN_2"].Visible = false;
                dataGridMain.Columns["colTop8_3"].Visible = true;
                dataGridMain.Columns["colTop8_3"].HeaderText = "TOP8(3)";
                dataGridMain.Columns["colTopN_4"].Visible = false;
                dataGridMain.Columns["colTopN_5"].Visible = false;

                blnRetun = true;
                return blnRetun;
            }

            // Flag 0 returns false, so PageShowing leaves the combo at index 0.
            int intTopSensyutuFlg = GetTopSensyutuFlg();
            // Without TOP8 orders in the rows, the stored flag from SEL0646 decides the mode.
            switch (intTopSensyutuFlg)
            {
                case 0:
                    {
                        // Normal mode hides all five selection columns; the false result makes
                        // DispMainBySelIndexChanged show an empty grid for the selection views.
                        m_SensyutuMode = CS_MODE_NORMAL;

                        dataGridMain.Columns["colTopN_1"].Visible = false;
                        dataGridMain.Columns["colTopN_2"].Visible = false;
                        dataGridMain.Columns["colTop8_3"].Visible = false;
                        dataGridMain.Columns["colTopN_4"].Visible = false;
                        dataGridMain.Columns["colTopN_5"].Visible = false;
                    }
                    break;
                case 1:
                    {
                        //Top８選出済み
                        m_SensyutuMode = CS_MODE_TOP8_3;

                        dataGridMain.Columns["colTopN_1"].Visible = false;
                        dataGridMain.Columns["colTopN_2"].Visible = false;
                        dataGridMain.Columns["colTop8_3"].Visible = true;
                        dataGridMain.Columns["colTop8_3"].HeaderText = "TOP8(3)";
                        dataGridMain.Columns["colTopN_4"].Visible = false;
                        dataGridMain.Columns["colTopN_5"].Visible = false;

                        // These are the same columns as the row-based TOP8 branch above, used when
                        // the flag is set but no row carries a TOP8 order.
                        blnRetun = true;
                    }
                    break;
                case 2:
                    {
                        //TOPN選出済み
                        m_SensyutuMode = CS_MODE_TOP_N;

                        // Top-N mode shows one column per selection index found in the rows; e.g.
                        // indexes 1 and 3 show colTopN_2 and colTopN_4, and the other columns are
                        // left as they were.
                        foreach (int intTopSensyutuShigiTemp in m_TopSensyutuShigitiList)
                        {
                            switch (intTopSensyutuShigiTemp)
                            {
                                case 0:
                                    dataGridMain.Columns["colTopN_1"].Visible = true;
                                    // The header is TOP plus the highest order seen at that index,
                                    // then the index + 1: order 8 at index 2 gives "TOP8(3)".
                                    dataGridMain.Columns["colTopN_1"].HeaderText = @"TOP" + m_TopSensyutuJyuniArray[intTopSensyutuShigiTemp].ToString() + @"(1)";
                                    break;
                                case 1:
                                    dataGridMain.Columns["colTopN_2"].Visible = true;
                                    dataGridMain.Columns["colTopN_2"].HeaderText = @"TOP" + m_TopSensyutuJyuniArray[intTopSensyutuShigiTemp].ToString() + @"(2)";
                                    break;
                                case 2:
                                    dataGridMain.Columns["colTop8_3"].Visible = true;
                                    dataGridMain.Columns["colTop8_3"].HeaderText = @"TOP" + m_TopSensyutuJyuniArray[intTopSensyutuShigiTemp].ToString() + @"(3)";
                                    break;
                                case 3:
                                    dataGridMain.Columns["colTopN_4"].Visible = true;
                                    dataGridMain.Columns["colTopN_4"].HeaderText = @"TOP" + m_TopSensyutuJyuniArray[intTopSensyutuShigiTemp].ToString() + @"(4)";
                                    break;
                                case 4:
                                    dataGridMain.Columns["colTopN_5"].Visible = true;
                                    dataGridMain.Columns["colTopN_5"].HeaderText = @"TOP" + m_TopSensyutuJyuniArray[intTopSensyutuShigiTemp].ToString() + @"(5)";
                                    break;

                            }
                        }
                        blnRetun = true;
                    }
                    break;
            }

            return blnRetun;
        }
        #region 合同競技用処理

        /// <summary>
        /// 合同種目かどうかを判定する処理
        /// </summary>
        /// <returns></returns>
        private bool IsGattaiKyougi()
        {
            // 合同内訳情報を取得する
            GetGattaiKyougiInf();

            bool blnIsGattaiKyougi = false;

            // 合同内訳情報があったら
            if (m_htbGattaiUchiwakeInf.Count > 0)
            {
                // True when SELb726 returned at least one breakdown row.
                blnIsGattaiKyougi = true;
            }

            return blnIsGattaiKyougi;
        }

        // 合同競技では⇒仕様上コンボボックスのアイテム作成を初期表示前より挿入しておくのでそのための対応
        private int SetComboBoxItemsForGattaiKyougi()
        {
            // Items are only added here; the grid is drawn later by Reload.
            int intGetVal = 0;

            // 初期化時では画面に反映しない
            intGetVal = SetComboBoxItems();

            // The drop-down is widened to fit the longest item text, since breakdown items carry
            // event names.
            SetComboBoxWidthByItemWidth(this.comboBoxViewMode);

            return intGetVal;
        }

        /// <summary>
        /// コンボボックスに競技名を格納する処理
        /// </summary>
        /// <returns></returns>
        private int SetComboBoxItems()
        {
            bool blnIsTourokuZumi = false;
            // Starts as the breakdown count, so 0 returns 0 right away; after that it holds the
            // index that Items.Add returned last.
            int intSyuruigaku = m_htbGattaiUchiwakeInf.Count;

            ComboxItem cmbNaiwakeKumi = null;

            if (intSyuruigaku == 0)
            {
                return intSyuruigaku;
            }

            // 競技合同内訳情報で加工していく
            // 各種上段に追加
            for (int intNaiwakeIndex = 0; intNaiwakeIndex < m_htbGattaiUchiwakeInf.Count; intNaiwakeIndex++)
            {
                blnIsTourokuZumi = false;

                // 競技合同内訳情報を取得する
                ComboxItem cmbGattaiUchiwakeListItem = (ComboxItem)(m_htbGattaiUchiwakeInf[intNaiwakeIndex]);
                int intTempKyougiNo = cmbGattaiUchiwakeListItem.KyougiNo;
                int intTempKumiNo = cmbGattaiUchiwakeListItem.KumiNo;
                int intTempValue = cmbGattaiUchiwakeListItem.Value;
                string strTempText = cmbGattaiUchiwakeListItem.Text;

                // E.g. a breakdown with KumiNo 1 and text X becomes "TOP8 （1組_X）を表示", with Value 1
                // copied from the hashtable entry.
                cmbNaiwakeKumi = new ComboxItem(strTempText, intTempKyougiNo, intTempKumiNo, intTempValue, true, @"を表示", false, string.Empty);

                // 引数がコンボボックス上に登録済みでないかチェック
                blnIsTourokuZumi = IsTourokuZumiComboItem(cmbNaiwakeKumi);

                // 未登録だったら登録処理
                if (!blnIsTourokuZumi)
                {
                    // Items.Add returns the new index. Each per-breakdown TOP8 item bumps
                    // m_Combobox_adjust_index, which PageShowing uses to find the general 上位選出
                    // item.
                    intSyuruigaku = this.comboBoxViewMode.Items.Add(cmbNaiwakeKumi);
                    // E.g. a merged final with two breakdowns gets items 0 default, 1 TOP8, 2 and
                    // 3 breakdown TOP8, 4 上位選出, 5 and 6 breakdown top-N; the adjust index ends at
                    // 2, so PageShowing picks 2 + 2 = 4.
                    m_Combobox_adjust_index++;
                }
            }

            // The general 上位選出 item is always added once breakdowns exist, so the return value is
            // positive in that case.
            ComboxItem cmbKamiDan_Top = new ComboxItem(@"上位選出を表示", 0, 0, 0, false, true);
            intSyuruigaku = this.comboBoxViewMode.Items.Add(cmbKamiDan_Top);

            // 競技上段に追加
            for (int intNaiwakeIndex = 0; intNaiwakeIndex < m_htbGattaiUchiwakeInf.Count; intNaiwakeIndex++)
            {
                blnIsTourokuZumi = false;

                // 競技合同内訳情報を取得する
                ComboxItem cmbGattaiUchiwakeListItem = (ComboxItem)(m_htbGattaiUchiwakeInf[intNaiwakeIndex]);
                int intTempKyougiNo = cmbGattaiUchiwakeListItem.KyougiNo;
                int intTempKumiNo = cmbGattaiUchiwakeListItem.KumiNo;
                int intTempValue = cmbGattaiUchiwakeListItem.Value;
                string strTempText = cmbGattaiUchiwakeListItem.Text;

                // The per-breakdown top-N items follow the general one, e.g. "上位選出 （1組_X）を表示".
                cmbNaiwakeKumi = new ComboxItem(strTempText, intTempKyougiNo, intTempKumiNo, intTempValue, false, string.Empty, true, @"を表示");

                // 引数がコンボボックス上に登録済みでないかチェック
                blnIsTourokuZumi = IsTourokuZumiComboItem(cmbNaiwakeKumi);

                // 未登録だったら登録処理
                if (!blnIsTourokuZumi)
                {
                    intSyuruigaku = this.comboBoxViewMode.Items.Add(cmbNaiwakeKumi);
                }
            }

            // Returns the index of the last item added; PageShowing only tests it against 0.
            return intSyuruigaku;
        }

        private void SetComboBoxWidthByItemWidth(ComboBox cmbParamTarget)
        {
            int intWidth = 0;
            foreach (ComboxItem obj in cmbParamTarget.Items)
            {
                // Each width is measured on ToString, the same text the combo box shows for the
                // item.
                intWidth = Math.Max(intWidth, TextRenderer.MeasureText(obj.ToString(), cmbParamTarget.Font).Width);
            }

            // スクロールバーの分余裕を持たせる
            intWidth += 20;

            // The drop-down only grows, so a later, narrower item list keeps an earlier, wider
            // width.
            if (cmbParamTarget.DropDownWidth < intWidth)
            {
                cmbParamTarget.DropDownWidth = intWidth;
            }
        }

        /// <summary>
        /// 引数の競技がコンボボックスに追加されているかを返す
        /// </summary>
        /// <param name="cmiParamTarget"></param>
        /// <returns>true であれば、引数はコンボボックスアイテムに登録済であることを示す。</returns>
        private bool IsTourokuZumiComboItem(ComboxItem cmiParamTarget)
        {
            bool blnIsTourokuZumi = false;
            ComboxItem cmi = null;
            for (int intKensyukaisuu = 0; intKensyukaisuu < this.comboBoxViewMode.Items.Count; intKensyukaisuu++)
            {
                // Every combo item is cast to ComboxItem, so the combo box must hold only that
                // type.
                cmi = (ComboxItem)(this.comboBoxViewMode.Items[intKensyukaisuu]);

                // Items match on event, heat, value and both flags; the text is not compared.
                int intKyogiNo = cmiParamTarget.KyougiNo;
                if (intKyogiNo.Equals(cmi.KyougiNo))
                {
                    int intKumiNo = cmiParamTarget.KumiNo;
                    if (intKumiNo.Equals(cmi.KumiNo))
                    {
                        if (cmiParamTarget.Value.Equals(cmi.Value))
                        {
                            bool blnTop8 = cmiParamTarget.IsTop8;
                            if (blnTop8.Equals(cmi.IsTop8))
                            {
                                bool blnTopN = cmiParamTarget.IsTopN;
                                if (blnTopN.Equals(cmi.IsTopN))
                                {
                                    blnIsTourokuZumi = true;
                                    break;
                                }
                            }

                        }
                    }
                }
            }
            return blnIsTourokuZumi;
        }

        /// <summary>
        /// 選択された表示モードで表示する
        /// </summary>
        private void DispMainBySelIndexChanged()
        {
            // The selected item decides the path: normal views go straight to DispMain, while TOP8
            // and top-N views first need a stored selection of the same kind.
            ComboxItem viewmodeComboBoxItem = (ComboxItem)(this.comboBoxViewMode.SelectedItem);

            // All selection columns are hidden first; SetControlAfterTopSensyutu shows again the
            // ones for the stored selection.
            dataGridMain.Columns["colTopN_1"].Visible = false;
            dataGridMain.Columns["colTopN_2"].Visible = false;
            dataGridMain.Columns["colTop8_3"].Visible = false;
            dataGridMain.Columns["colTopN_4"].Visible = false;
            dataGridMain.Columns["colTopN_5"].Visible = false;

            // 上位選出・TOP８抽出以外の場合
            if (!viewmodeComboBoxItem.IsTop8 && !viewmodeComboBoxItem.IsTopN)
            {
                // メイン表示
                DispMain();
                return;
            }

            // ここから TOP８抽出 上位選出
            // 選出済みか判定する
            if (!SetControlAfterTopSensyutu())
            {
                // No selection is stored yet for this heat, so the selection views show an empty
                // grid.
                dataGridMain.Rows.Clear();
                return;
            }

            // TOP選出後
            if (viewmodeComboBoxItem.IsTop8 && m_SensyutuMode == CS_MODE_TOP_N)
            {
                // A view that doesn't match the stored selection kind shows an empty grid with
                // every selection column hidden.
                dataGridMain.Columns["colTopN_1"].Visible = false;
                dataGridMain.Columns["colTopN_2"].Visible = false;
                dataGridMain.Columns["colTop8_3"].Visible = false;
                dataGridMain.Columns["colTopN_4"].Visible = false;
                dataGridMain.Columns["colTopN_5"].Visible = false;
                dataGridMain.Rows.Clear();
                return;

            }
            if (viewmodeComboBoxItem.IsTopN && m_SensyutuMode == CS_MODE_TOP8_3)
            {
                dataGridMain.Columns["colTopN_1"].Visible = false;
                dataGridMain.Columns["colTopN_2"].Visible = false;
                dataGridMain.Columns["colTop8_3"].Visible = false;
                dataGridMain.Columns["colTopN_4"].Visible = false;
                dataGridMain.Columns["colTopN_5"].Visible = false;

                dataGridMain.Rows.Clear();
                return;
            }

            // メイン表示
            DispMain();
        }
        #endregion

        #region パフォーマンス調整

        /// <summary>
        /// 順位データの小さい順に並び替える処理
        /// </summary>
        private int CompareJyuniAsc(CM02300DataUnit x, CM02300DataUnit y)
        {
            int intComparedValue = 0;

            // Sort keys in turn: absentees last, then rank ascending with unranked (0) last, marks
            // above 0 before none, non-open before open, mark descending, and finally lane.
            int intXValue = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int intYValue = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
            // E.g. an absentee sorts after every present athlete whatever its rank; two present
            // athletes with the same attendance code fall through to the rank compare.
            intComparedValue = intXValue - intYValue;
            if (intComparedValue != 0)
            {
                return intComparedValue;
            }

            intComparedValue = this.CompareJyuni(x, y);
            if (intComparedValue != 0)
            {
                return intComparedValue;
            }

            // Rows with no positive mark sort after rows with one, e.g. a foul-only athlete after
            // a measured one at the same rank.
            intXValue = x.KIROKU <= decimal.Zero ? int.MaxValue : 0;
            intYValue = y.KIROKU <= decimal.Zero ? int.MaxValue : 0;
            intComparedValue = intXValue - intYValue;
            if (intComparedValue != 0)
            {
                return intComparedValue;
            }

            // With equal ranks and marks on both sides, non-open entrants (OPENFLG 0) come before
            // open ones.
            intComparedValue = x.OPENFLG - y.OPENFLG;
            if (intComparedValue != 0)
            {
                return intComparedValue;
            }

            intComparedValue = this.CompareKirokuDesc(x, y);
            if (intComparedValue != 0)
            {
                return intComparedValue;
            }
            // The last tie-break is lane ascending, so equal rows still get a fixed order.
            return x.LANE - y.LANE;
        }
        /// <summary>
        /// 記録の大きい順に並び替える処理
        /// </summary>
        private int CompareKirokuDesc(CM02300DataUnit x, CM02300DataUnit y)
        {
            // Marks are compared in thousandths, truncated, so 12.345 gives 12345; -1 (foul)
            // counts as 0.
            int intXValue = x.KIROKU == -1 ? 0 : (int)Math.Truncate((x.KIROKU * 1000));
            int intYValue = y.KIROKU == -1 ? 0 : (int)Math.Truncate((y.KIROKU * 1000));
            // E.g. 7.52 against 7.48 gives 7480 - 7520 = -40, so the longer mark sorts first.
            return intYValue - intXValue;
        }
        /// <summary>
        /// 順位データの小さい順に並び替える処理
        /// </summary>
        private int CompareJyuni(CM02300DataUnit x, CM02300DataUnit y)
        {
            int intXValue = x.JYUNI;
            int intYValue = y.JYUNI;
            // Rank 0 means unranked and sorts after every real rank.
            if (intXValue == 0)
            {
                intXValue = int.MaxValue;
            }
            if (intYValue == 0)
            {
                intYValue = int.MaxValue;
            }
            return intXValue - intYValue;
        }
        /// <summary>
        /// コントロールの描画を停止する
        /// </summary>
        private static void BeginControlUpdate(Control ctlParamTarget)
        {

            // WM_SETREDRAW (11) with wParam 0 stops painting; EndControlUpdate must follow, or the
            // control stays frozen.
            SendMessage(new HandleRef(ctlParamTarget, ctlParamTarget.Handle), CS_WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// コントロールの描画を再開する
        /// </summary>
        private static void EndControlUpdate(Control ctlParamTarget)
        {

            // wParam 1 resumes painting, and Invalidate forces the repaint that was skipped.
            SendMessage(new HandleRef(ctlParamTarget, ctlParamTarget.Handle), CS_WM_SETREDRAW, new System.IntPtr(1), IntPtr.Zero);
            ctlParamTarget.Invalidate();
        }
        #endregion

        /// <summary>
        /// 指定競技者がYCラインを選択している選手かどうかを判定する処理
        /// </summary>
        private bool IsYC(int intParamKyouishaNo)
        {
            bool blnIsYC = false;

            if (this.m_YC_KyogisyaInfoList.Count > 0)
            {
                // 指定競技者がいるindex取得
                int findIndex = this.m_YC_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == intParamKyouishaNo);
                // Only the athlete's first list entry is checked, and its EXTEND8 must hold at
                // least three comma-separated parts.
                if (findIndex >= 0)
                {
                    //  YCチェックする拡張8(YCライン競技情報)：競技No,種目No,組選出No
                    string[] splitYCInf = this.m_YC_KyogisyaInfoList[findIndex].EXTEND8.Split(',');
                    if (splitYCInf != null && splitYCInf.Length > 0)
                    {
                        // 画面の競技No、種目No、ラウンドNo
                        int intDispKyougiNo = this.m_Data.KYOGINO;
                        int intDispShumokuNo = this.m_Data.SUBNO;
                        int intDispRoundNo = this.m_Data.ROUNDNO;

                        int intWorkKyougiNo = -1;
                        int intWorkShumokuNo = -1;
                        int intWorkRoundNo = -1;

                        if (int.TryParse(splitYCInf[0], out intWorkKyougiNo)
                            && int.TryParse(splitYCInf[1], out intWorkShumokuNo)
                            && int.TryParse(splitYCInf[2], out intWorkRoundNo))
                        {
                            // The athlete counts as YC here when the YC line in EXTEND8 names
                            // another event, sub number or round than the one on screen. E.g.
                            // "12,1,3" on event 12, sub 1, round 3 is not YC, but on round 2 it
                            // is. A non-numeric part gives false.
                            if (intDispKyougiNo != intWorkKyougiNo
                                || intDispShumokuNo != intWorkShumokuNo
                                || intDispRoundNo != intWorkRoundNo)
                            {
                                blnIsYC = true;
                            }
                        }
                    }
                }
            }
            return blnIsYC;
        }

        /// <summary>
        ///  データ抽出処理
        /// </summary>
        private void GetMainData()
        {
            // Merged events are read through SELb727 instead.
            if (m_blnIsGattaiKyougi)
            {
                // Merged events take the SELb727 path, which resets the same counters and lists
                // itself.
                GetMainDataForGattaiKyougi();
                return;
            }

            // 抽出前に各情報を初期化
            this.m_NumberOfParticipants = 0;
            // Counts, the row list and the selection bookkeeping are reset on every load, since
            // Reload calls this for each refresh and heat change.
            this.m_NumberOfAbsentees = 0;
            this.m_List.Clear();
            this.m_TopSensyutuShigitiList.Clear();

            for (int i = 0; i < 5; i++)
            {
                m_TopSensyutuJyuniArray[i] = 0;
            }

            // SEL062e reads this heat's rows; ROUNDNO_PRE passes the previous round as well.
            SQL_SEL062eParameters dataParameters = new SQL_SEL062eParameters();
            dataParameters.TAIKAINO = this.m_Taikaino;
            dataParameters.KYOGINO = this.m_Data.KYOGINO;
            dataParameters.SUBNO = this.m_Data.SUBNO;
            dataParameters.ROUNDNO = this.m_Data.ROUNDNO;
            dataParameters.KUMINO = this.m_CurrentKumiNo;
            dataParameters.ROUNDNO_PRE = this.m_Data.PREROUNDNO;

            SQL_SEL062e sel062e = ResultRegistration.ExecuteSQL_SEL062e(dataParameters);


            // TOPXX順位抽出用
            int intSelect1stPlace = 0;
            int intSelect2ndPlace = 0;
            int intSelect3rdPlace = 0;
            int intSelect4thPlace = 0;
            int intSelect5thPlace = 0;

            // データの加工
            foreach (SQL_SEL062eUnit unit in sel062e)
            {
                CM02300DataUnit data = new CM02300DataUnit(unit);
                // RCOMMENT numbers become short comment texts once per load, so DispMain reads
                // COMMENTRYAKU directly.
                data.COMMENTRYAKU = this.GetCommentString(unit.RCOMMENT);

                List<CM02300DataUnitSub> lstTempShigiInfs = new List<CM02300DataUnitSub>();
                // 試技の抽出
                SQL_SEL062fParameters shigiparams = new SQL_SEL062fParameters();
                // Attempts are queried per row by lane, so a heat of 12 athletes runs 12 SEL062f
                // and 12 SEL0647 queries on each load.
                shigiparams.TAIKAINO = this.m_Taikaino;
                shigiparams.KYOGINO = this.m_Data.KYOGINO;
                shigiparams.SUBNO = this.m_Data.SUBNO;
                shigiparams.ROUNDNO = this.m_Data.ROUNDNO;
                shigiparams.KUMINO = this.m_CurrentKumiNo;
                shigiparams.LANE = data.LANE;

                SQL_SEL062f query = ResultRegistration.ExecuteSQL_SEL062f(shigiparams);

                // Six slots with SIGINO 1 to 6 are made first, so SIGILIST always has six entries
                // indexed by SIGINO - 1, even for attempts not entered yet. A SIGINO outside 1 to
                // 6 from the query would throw.
                for (int z = 0; z < 6; z++)
                {
                    CM02300DataUnitSub subunit = new CM02300DataUnitSub();
                    subunit.SIGINO = z + 1;
                    lstTempShigiInfs.Add(subunit);
                }

                foreach (SQL_SEL062fUnit resultunit in query)
                {
                    lstTempShigiInfs[resultunit.SIGINO - 1].SetData(resultunit);
                    lstTempShigiInfs[resultunit.SIGINO - 1].KYOGISYANO = unit.KYOGISYANO;
                }

                data.SIGILIST = lstTempShigiInfs;

                // 上位Ｔ選出のための記録を抽出
                SQL_SEL0647Parameters topNParams = new SQL_SEL0647Parameters();
                // SEL0647 gives the top-N selection orders stored for this athlete's lane.
                topNParams.TAIKAINO = this.m_Taikaino;
                topNParams.KYOGINO = this.m_Data.KYOGINO;
                topNParams.SUBNO = this.m_Data.SUBNO;
                topNParams.ROUNDNO = this.m_Data.ROUNDNO;
                topNParams.KUMINO = this.m_CurrentKumiNo;
                topNParams.LANE = data.LANE;
                SQL_SEL0647 queryTopN = ResultRegistration.ExecuteSQL_SEL0647(topNParams);
                foreach (SQL_SEL0647Unit resultunit in queryTopN)
                {
                    // Top-N orders for index 0 to 4 come from SHIGI2 to SHIGI6 in that order.
                    data.SetTopN_Shigijun(0, resultunit.SHIGI2);
                    data.SetTopN_Shigijun(1, resultunit.SHIGI3);
                    data.SetTopN_Shigijun(2, resultunit.SHIGI4);
                    data.SetTopN_Shigijun(3, resultunit.SHIGI5);
                    data.SetTopN_Shigijun(4, resultunit.SHIGI6);

                    // Each index with a positive order in any row is recorded once, which builds
                    // the list of selection points.
                    SetTopSensyutuShigitiList(0, resultunit.SHIGI2);
                    SetTopSensyutuShigitiList(1, resultunit.SHIGI3);
                    SetTopSensyutuShigitiList(2, resultunit.SHIGI4);
                    SetTopSensyutuShigitiList(3, resultunit.SHIGI5);
                    SetTopSensyutuShigitiList(4, resultunit.SHIGI6);

                    // Keeps the highest order per index over all rows, later used as N in the
                    // column headers; eight athletes selected at index 2 give 8 there.
                    if (intSelect1stPlace < resultunit.SHIGI2)
                    {
                        intSelect1stPlace = resultunit.SHIGI2;
                    }

                    if (intSelect2ndPlace < resultunit.SHIGI3)
                    {
                        intSelect2ndPlace = resultunit.SHIGI3;
                    }

                    if (intSelect3rdPlace < resultunit.SHIGI4)
                    {
                        intSelect3rdPlace = resultunit.SHIGI4;
                    }

                    if (intSelect4thPlace < resultunit.SHIGI5)
                    {
                        intSelect4thPlace = resultunit.SHIGI5;
                    }

                    if (intSelect5thPlace < resultunit.SHIGI6)
                    {
                        intSelect5thPlace = resultunit.SHIGI6;
                    }
                }

                // 出場者数・欠場者数の加算
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    // Presence counts as a participant; every other attendance code counts as
                    // absent.
                    m_NumberOfParticipants++;
                }
                else
                {
                    m_NumberOfAbsentees++;
                }

                m_List.Add(data);
            }
            // Sorted ascending, so the last entry is the latest selection index.
            if (0 < this.m_TopSensyutuShigitiList.Count)
            {
                this.m_TopSensyutuShigitiList.Sort();
            }
            // 抽出時の順位抽出時に利用
            m_TopSensyutuJyuniArray[0] = intSelect1stPlace;
            // E.g. eight athletes selected at index 2 make entry 2 equal 8, which
            // SetControlAfterTopSensyutu shows as the header TOP8(3).
            m_TopSensyutuJyuniArray[1] = intSelect2ndPlace;
            m_TopSensyutuJyuniArray[2] = intSelect3rdPlace;
            m_TopSensyutuJyuniArray[3] = intSelect4thPlace;
            m_TopSensyutuJyuniArray[4] = intSelect5thPlace;
        }
        /// <summary>
        /// 上位選出が行われた試技のインデックスをリストに追加する
        /// </summary>
        private void SetTopSensyutuShigitiList(int index, int shigijyun)
        {
            // Adds each index once, and only when some row has a positive order there.
            if (0 < shigijyun && !this.m_TopSensyutuShigitiList.Contains(index))
            {
                this.m_TopSensyutuShigitiList.Add(index);
            }
        }

        /// <summary>
        ///  データ抽出処理 ⇒ 合同競技
        /// </summary>
        private void GetMainDataForGattaiKyougi()
        {
            // 抽出前に各情報を初期化
            this.m_NumberOfParticipants = 0;
            // These are the same resets as in GetMainData.
            this.m_NumberOfAbsentees = 0;
            this.m_List.Clear();
            this.m_TopSensyutuShigitiList.Clear();

            for (int i = 0; i < 5; i++)
            {
                m_TopSensyutuJyuniArray[i] = 0;
            }

            SQL_SELb727Parameters dataParameters = new SQL_SELb727Parameters();
            dataParameters.TAIKAINO = this.m_Taikaino;
            dataParameters.KYOGINO = this.m_Data.KYOGINO;
            dataParameters.SUBNO = this.m_Data.SUBNO;
            dataParameters.ROUNDNO = this.m_Data.ROUNDNO;
            dataParameters.KUMINO = this.m_CurrentKumiNo;
            dataParameters.ROUNDNO_PRE = this.m_Data.PREROUNDNO;

            SQL_SELb727 selb727 = ResultRegistration.ExecuteSQL_SELb727(dataParameters);

            // TOPXX順位抽出用
            int intSelect1stPlace = 0;
            int intSelect2ndPlace = 0;
            int intSelect3rdPlace = 0;
            int intSelect4thPlace = 0;
            int intSelect5thPlace = 0;

            // データの加工
            foreach (SQL_SELb727Unit unit in selb727)
            {
                CM02300DataUnit data = new CM02300DataUnit(unit);
                data.COMMENTRYAKU = this.GetCommentString(unit.RCOMMENT);
                if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue(@"Final").Code)
                {
                    // Outside finals, a non-open mark at or above the passing mark is flagged as
                    // advancing by order.
                    if (unit.KIROKU >= m_Data.TUKAKIROKU && unit.OPENFLG == 0)
                    {
                        // E.g. with a passing mark of 7.00, a non-open 7.05 is flagged
                        // RankedByOrder, while 6.98 or any open entrant keeps the PLUS value the
                        // row already had.
                        data.PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                    }
                }

                List<CM02300DataUnitSub> lstTempShigiInfs = new List<CM02300DataUnitSub>();
                // 試技の抽出
                SQL_SEL062fParameters shigiparams = new SQL_SEL062fParameters();
                shigiparams.TAIKAINO = this.m_Taikaino;
                shigiparams.KYOGINO = this.m_Data.KYOGINO;
                shigiparams.SUBNO = this.m_Data.SUBNO;
                shigiparams.ROUNDNO = this.m_Data.ROUNDNO;
                shigiparams.KUMINO = this.m_CurrentKumiNo;
                shigiparams.LANE = data.LANE;

                SQL_SEL062f query = ResultRegistration.ExecuteSQL_SEL062f(shigiparams);

                for (int z = 0; z < 6; z++)
                {
                    CM02300DataUnitSub subunit = new CM02300DataUnitSub();
                    subunit.SIGINO = z + 1;
                    lstTempShigiInfs.Add(subunit);
                }

                foreach (SQL_SEL062fUnit resultunit in query)
                {
                    lstTempShigiInfs[resultunit.SIGINO - 1].SetData(resultunit);
                    lstTempShigiInfs[resultunit.SIGINO - 1].KYOGISYANO = unit.KYOGISYANO;
                }

                data.SIGILIST = lstTempShigiInfs;

                // 上位Ｔ選出のための記録を抽出
                SQL_SEL0647Parameters topNParams = new SQL_SEL0647Parameters();
                topNParams.TAIKAINO = this.m_Taikaino;
                topNParams.KYOGINO = this.m_Data.KYOGINO;
                topNParams.SUBNO = this.m_Data.SUBNO;
                topNParams.ROUNDNO = this.m_Data.ROUNDNO;
                topNParams.KUMINO = this.m_CurrentKumiNo;
                topNParams.LANE = data.LANE;
                SQL_SEL0647 queryTopN = ResultRegistration.ExecuteSQL_SEL0647(topNParams);
                foreach (SQL_SEL0647Unit resultunit in queryTopN)
                {
                    data.SetTopN_Shigijun(0, resultunit.SHIGI2);
                    data.SetTopN_Shigijun(1, resultunit.SHIGI3);
                    data.SetTopN_Shigijun(2, resultunit.SHIGI4);
                    data.SetTopN_Shigijun(3, resultunit.SHIGI5);
                    data.SetTopN_Shigijun(4, resultunit.SHIGI6);

                    // 試技順情報の設定メソッド
                    SetTopSensyutuShigitiList(0, resultunit.SHIGI2);
                    SetTopSensyutuShigitiList(1, resultunit.SHIGI3);
                    SetTopSensyutuShigitiList(2, resultunit.SHIGI4);
                    SetTopSensyutuShigitiList(3, resultunit.SHIGI5);
                    SetTopSensyutuShigitiList(4, resultunit.SHIGI6);

                    if (intSelect1stPlace < resultunit.SHIGI2)
                    {
                        intSelect1stPlace = resultunit.SHIGI2;
                    }

                    if (intSelect2ndPlace < resultunit.SHIGI3)
                    {
                        intSelect2ndPlace = resultunit.SHIGI3;
                    }

                    if (intSelect3rdPlace < resultunit.SHIGI4)
                    {
                        intSelect3rdPlace = resultunit.SHIGI4;
                    }

                    if (intSelect4thPlace < resultunit.SHIGI5)
                    {
                        intSelect4thPlace = resultunit.SHIGI5;
                    }

                    if (intSelect5thPlace < resultunit.SHIGI6)
                    {
                        intSelect5thPlace = resultunit.SHIGI6;
                    }
                }
                // Here the sort and the array copy run after each row; after the last row they
                // hold the same result that GetMainData reaches in its single pass.
                if (0 < this.m_TopSensyutuShigitiList.Count)
                {
                    this.m_TopSensyutuShigitiList.Sort();
                }

                // 抽出時の順位抽出時に利用
                m_TopSensyutuJyuniArray[0] = intSelect1stPlace;
                m_TopSensyutuJyuniArray[1] = intSelect2ndPlace;
                m_TopSensyutuJyuniArray[2] = intSelect3rdPlace;
                m_TopSensyutuJyuniArray[3] = intSelect4thPlace;
                m_TopSensyutuJyuniArray[4] = intSelect5thPlace;

                // 出場者数・欠場者数の加算
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    m_NumberOfParticipants++;
                }
                else
                {
                    m_NumberOfAbsentees++;
                }

                m_List.Add(data);
            }
        }

        /// <summary>
        /// 上位選出の状態を取得する（0:通常、1:TOP8選出済み、2:上位選出済み）
        /// </summary>
        private int GetTopSensyutuFlg()
        {
            // Defaults to 0 (normal) when SEL0646 returns no row for this heat.
            int intTopSensyutuFlg = 0;

            SQL_SEL0646Parameters topParams = new SQL_SEL0646Parameters();
            topParams.TAIKAINO = this.m_Taikaino;
            topParams.KYOGINO = this.m_Data.KYOGINO;
            topParams.SUBNO = this.m_Data.SUBNO;
            topParams.ROUNDNO = this.m_Data.ROUNDNO;
            // The flag is read for the heat currently shown, so paging to another heat can change
            // the selection kind.
            topParams.KUMINO = this.m_CurrentKumiNo;

            SQL_SEL0646 sel0646 = ResultRegistration.ExecuteSQL_SEL0646(topParams);

            foreach (SQL_SEL0646Unit unit in sel0646)
            {
                // Only the first row's EXTEND1 is used: 0 normal, 1 TOP8 selected, 2 top-N
                // selected; no row gives 0.
                intTopSensyutuFlg = unit.EXTEND1;
                break;
            }

            return intTopSensyutuFlg;
        }
    }
}
