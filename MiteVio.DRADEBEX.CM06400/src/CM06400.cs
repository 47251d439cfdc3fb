/*
 * Shows a read-only results grid for one KUMINO of an event whose attempts are recorded per
 * height: one row per entrant and one generated column per height. OnPageChanged takes m_Data from
 * shared data when the page opens. Reload then always runs the same chain: UpdateTopLabel,
 * GetMainData, SetJumpOffComboBox, AddColumnsSigi and DispMain. The refresh timer, the host RELOAD
 * function and the previous/next buttons all reuse that chain. The view combo chooses between the
 * default result, jump-off items built from EXTEND1/EXTEND2 and, for merged events, one item per
 * sub-event; m_Mode and textBoxJumpOff carry that choice into the column builder and DispMain.
 * Sorting, tie remarks, YC marks and comment text are worked out again on every redisplay, and the
 * dialogs opened from here get their input through SharedData.Volatilly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.ApplicationFramework;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM06400
{
    #region 設定

    /// <summary>
    /// 
    /// CM06400.cs - 高さ跳躍競技結果一覧のコードビハインドを管理するための分離クラスです。
    /// 
    /// Subsystem　Name　結果入力/高さ跳躍
    /// 
    /// </summary>
    [ 
        PageDefinition( PageType.Client, "CM06400" ),
        PageLinkage( new string[]{ 
			"CM02600", "CM02601", "CM01300", "CM06300", "CM06600" }) 
    ]

    #endregion
    public partial class CM06400 : UserControl, IPage, IHostFunctionClient {
        // Values for m_Mode: 0 shows the regular attempts (EXTEND2 == 0), and 1 shows the jump-off
        // whose number is in textBoxJumpOff. The code tests ">= CS_MODE_JUMPOFF" together with the
        // selected item's IsJyuniKetteisen flag, so both must agree before jump-off data is shown.
        private const int CS_MODE_NORMAL = 0;
        private const int CS_MODE_JUMPOFF = 1;
        // Pixel width given to every generated attempt column; AddColumnsSigi also sets those
        // columns to non-resizable, so this stays their width.
        private const int CS_COL_WIDTH_SIGI = 67;
		
        // Index of colSyozoku in the grid. It stays valid because attempt columns are only ever
        // inserted from index 5 onward, after the five fixed leading columns.
        private const int CS_GRID_COLUMN_SHOZOKUMEI_KANA = 4;

        /// <summary>コメント　欠場</summary>
        private const string CS_BIKOU_KETUJOU = "欠";

        /// <summary>コメント　ＹＣ</summary>
        private const string CS_YC_COMMENT = "YC";

        /// <summary>コメント表示　ＹＣ</summary>
        private const string CS_YC_COMMENT_DISP = "(YC)";

        // Win32 SendMessage from user32, declared with a Point passed by reference as lParam.
        [ System.Runtime.InteropServices.DllImport("USER32.dll")]
        private static extern IntPtr SendMessage( IntPtr hWnd, int Msg, int wParam ,ref Point lParam );
        
        // Win32 WM_SETREDRAW message code, for use with SendMessage.
        private const int CS_WM_SETREDRAW = 0x000B;
		
        // A second SendMessage overload that takes a HandleRef and plain IntPtr arguments.
        [System.Runtime.InteropServices.DllImport( "user32.dll")]
        public static extern IntPtr SendMessage( System.Runtime.InteropServices.HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam );
        // Holds the host functions; the constructor registers REKIDAI, COMMENT and RELOAD here and
        // subscribes OnHostFunctionCalled to its Called event.
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        #region  private 変数 
        // Set by the first Opened event. While it is non-empty, OnPageChanged ignores events for
        // any other RelativePageId. Closed resets it to string.Empty so that the next Opened is
        // accepted.
        private string relativePageId;//起動する画面
        // Context taken from the "DATA" shared-data entry. Every query and label reads it, so it
        // must be set before Reload runs. Closed sets it to null, which makes a repeated Closed
        // return at its null check.
        private MN00900AndSomeData        m_Data;
        /// <summary> 種目区分によりサーバーゲットしたリスト </summary>
        private List<CM03000DataUnit> m_List;
        /// <summary> 大会NO </summary>
        private int                   m_Taikaino;
        /// <summary> コメント </summary>
        private string m_CommentStr;
        /// <summary> 種目マスタ、備考 </summary>
        private string m_strShumokuMaster_Bikou = string.Empty;
        /// <summary> 種目マスタ、備考から取り出したコメント_最低点 </summary>
        private string m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
        /// <summary> 種目マスタ、備考から取り出したコメント_参加点 </summary>
        private string m_strShumokuMaster_Bikou_Sankaten = string.Empty;
        /// <summary> 競技内訳情報 KEY=連番、VALUE=競技コンボボックスアイテム</summary>
        private System.Collections.Hashtable m_htbGattaiUchiwakeInf = new System.Collections.Hashtable();
        /// <summary> YC競技者情報 </summary>
        private List<YC_KyogisyaInfo> m_YC_KyogisyaInfoList = new List<YC_KyogisyaInfo>();


        /// <summary> RECORD_JAVELIN対応.コメント取得用２（フィールド投擲競技）</summary>
        private string m_CommentStr2;
        /// <summary> RECORD_JAVELIN対応.コメント取得用３（競技不完了）</summary>
        private string m_CommentStr3;
        /// <summary> RECORD_JAVELIN対応.コメント取得用４（失格）</summary>
        private string m_CommentStr4;

        /// <summary> 歴代記録リスト </summary>
        private List<CM02600DataUnit> m_RekidaiList;
        /// <summary> 合同競技の歴代記録リスト </summary>
        private List<RekidaiKirokuData> m_RekidaiListEx;
        /// <summary> 前回選択行 </summary>
        private DataGridViewRow mLastSelectRow;
        /// <summary> コメントマスタ </summary>
        private SQL_SEL060a m_DataSEL060a;
        /// <summary> 最新情報取得タイマー </summary>
        private System.Windows.Forms.Timer m_RefreshTimer;
        /// <summary> 表示している組番号 </summary>
        private int m_CurrentKumiNo;
        /// <summary> 表示している試技数 </summary>
        private int m_Shigisuu;
        /// <summary> 表示モード </summary>
        private int m_Mode;
        /// <summary> 順位決定戦 KEY=番号、VALUE=表示名 </summary>
        private Dictionary<int, string> m_JumpOffList;
        /// <summary> 最新情報取得間隔 </summary>
        private int m_Interval;
        /// <summary> 小学生合同表彰競技フラグ </summary>
        private bool m_blnIsShougakuseiCombineKyougi;
        /// <summary> 合同競技フラグ </summary>
        private bool m_blnIsGattaiKyougi;
        /// <summary> 出場者数 </summary>
        private int m_NumberOfParticipants;
        /// <summary> 欠場者数 </summary>
        private int m_NumberOfAbsentees;

        #endregion

        #region プロパティ

        // Same id as the PageDefinition attribute on the class.
        public string PageId {
            get { return "CM06400"; }
        }

        public string PageName {
            get { return "高さ跳躍競技結果一覧"; }
        }

        // The host embeds this UserControl itself.
        public System.Windows.Forms.Control Control {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions {
            get { return hostFunctions; }
        }

        #endregion

        #region 共通処理部

        /// <summary>
        /// OnHostFunctionCalled
        /// 
        /// 対象　イベント　　　　：　機能実行
        /// ハンドラ処理概要文　：　OnHostFunctionCalled functionボタン押下時処理
        /// 備考　　　　　　　　：　インターフェイス IHostFunctionClient の実装
        /// </summary>
        /// <param name="e"></param>
        private void OnHostFunctionCalled( HostFunctionEventArgs e ) {
            // The ids compared here are exactly the three registered in the constructor; any other
            // id falls through and does nothing.
            if ( e.CalledFunction.Id.Equals( "REKIDAI" ) )
            {
                OnClickButtonRekidai();
            }
            else if ( e.CalledFunction.Id.Equals( "COMMENT" ) )
            {
                OnClickButtonComment();
            }
            else if ( e.CalledFunction.Id.Equals( "RELOAD" ) )
            {
                Reload();
            }
        }

        /// <summary>
        /// OnPageChanged
        /// 対象　イベント　　　　：　初期表示、終了処理
        /// ハンドラ処理概要文　：　OnPageChanged　初期表示時処理、終了処理
        /// 備考　　　　　　　　：　インターフェイス IPage の実装
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged( PageChangedEventArgs e ) {
            // Any exception during open or close is passed to LogSender and not rethrown, so a
            // failure part way through leaves the page partly set up.
            try {
                if ( !string.IsNullOrEmpty( relativePageId ) && !e.RelativePageId.Equals( relativePageId ) ) { return; }

                /*
                 * 初期表示イベント
                 *
                 */
                if ( e.OccurredEvent == PageHostEvent.Opened ) {
                    relativePageId = e.RelativePageId;
                    CompetitionBundler bundler   = CompetitionBundler.Current;

                    // 大会NOのチェック
                    if ( !bundler.IsValid )
                    {
                        // When the current competition is not valid, a message is shown and the
                        // host goes back before any field is loaded, so m_Data stays null.
                        CommonMessage.ShowMessageImproperTaikaiData();
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    
                    // m_Data の設定
                    m_Taikaino = bundler.Number;
                    // m_List and m_JumpOffList are created here because GetMainData and
                    // SetJumpOffComboBox only clear and refill them; Reload would fail if they
                    // were null.
                    m_List     = new List<CM03000DataUnit>();
                    m_JumpOffList = new Dictionary<int,string>();
                    // The "as" cast gives null when the entry is missing or of another type; the
                    // first use of m_Data below would then throw into the catch at the end of this
                    // method.
                    m_Data = e.SharedData.Volatilly[ "DATA" ] as MN00900AndSomeData;
                    // The comment master is loaded once per open. GetCommentString and the tooltip
                    // lookups in DispMain search it for COMMENTNO and abbreviation values.
                    m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();                    

                    // 合内訳競技チェック
                    m_blnIsGattaiKyougi = IsGattaiKyougi();

                    // 合同競技の場合
                    if ( m_Data.GATTAIFLG == 2 )
                    {
                        // When GATTAIFLG is 2, builds one RekidaiKirokuData per SEL0641 row, each
                        // holding the SEL0607 rows for that row's KYOGINO and SUBNO.
                        // OnClickButtonRekidai later sends these to CM02601 keyed by KYOGIMEI.
                        m_RekidaiListEx = new List<RekidaiKirokuData>();
                        var p_SQL_SEL0641Parameters = new SQL_SEL0641Parameters();
                        p_SQL_SEL0641Parameters.TAIKAINO = m_Taikaino;
                        p_SQL_SEL0641Parameters.GATTAINO = m_Data.KYOGINO;
                        var t_SQL_SEL0641 = ResultRegistration.ExecuteSQL_SEL0641( p_SQL_SEL0641Parameters );
                        foreach ( SQL_SEL0641Unit unit in t_SQL_SEL0641 )
                        {
                            var p_SQL_SEL0607Parameters = new SQL_SEL0607Parameters();
                            p_SQL_SEL0607Parameters.TAIKAINO = m_Taikaino;
                            p_SQL_SEL0607Parameters.KYOGINO = unit.KYOGINO;
                            p_SQL_SEL0607Parameters.SABUNO = unit.SUBNO;
                            SQL_SEL0607 t_SQL_SEL0607 = ResultRegistration.ExecuteSQL_SEL0607( p_SQL_SEL0607Parameters );
                            var dataList = new List<CM02600DataUnit>();
                            foreach ( SQL_SEL0607Unit record in t_SQL_SEL0607 )
                            {
                                dataList.Add( new CM02600DataUnit( record ) );
                            }
                            var tmpData = new RekidaiKirokuData( unit.KYOGINO, unit.KYOGIMEI, dataList );
                            m_RekidaiListEx.Add( tmpData );
                        }
                    }
                    else
                    {
                        // For any other GATTAIFLG, a single SEL0607 list for the page's KYOGINO
                        // and SUBNO is kept in m_RekidaiList and sent to CM02600.
                        var p_SQL_SEL0607Parameters = new SQL_SEL0607Parameters();
                        p_SQL_SEL0607Parameters.TAIKAINO = m_Taikaino;
                        p_SQL_SEL0607Parameters.KYOGINO = m_Data.KYOGINO;
                        p_SQL_SEL0607Parameters.SABUNO = m_Data.SUBNO;
                        SQL_SEL0607 t_SQL_SEL0607 = ResultRegistration.ExecuteSQL_SEL0607( p_SQL_SEL0607Parameters );
                        m_RekidaiList = new List<CM02600DataUnit>();
                        foreach (SQL_SEL0607Unit unit in t_SQL_SEL0607)
                        {
                            m_RekidaiList.Add(new CM02600DataUnit(unit));
                        }
                    }

                    // 表示している組番号
                    m_CurrentKumiNo = m_Data.KUMINO;
                    // The starting number comes from m_Data.KUMINO; the previous/next handlers
                    // change m_CurrentKumiNo and call SetLabel, which rebuilds this label and the
                    // page text the same way.
                    viewKumi.Text = CommonFunctions.GetKumiMeiByShutsuryokuKB( m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_CurrentKumiNo );
                    viewKyogimei.Text = m_Data.KYOGIMEI;
                    viewRoundmei.Text = m_Data.ROUNDMEI;
                    // Final and TimeRace rounds show "-". Every other round shows TUKAKIROKU
                    // formatted with the Meters recording unit.
                    if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code ||
                        m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code )
                    {
                        viewTukakiroku.Text = "-";
                    }
                    else
                    {
                        viewTukakiroku.Text = RecordConverter.ConvertToString( GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code,
                                   0,
                                   m_Data.TUKAKIROKU );
                    }
                    // Page text is "current/total", for example KUMINO 2 with KUMISU 5 gives
                    // "2/5".
                    viewPage.Text       =  m_CurrentKumiNo.ToString() + "/" + m_Data.KUMISU.ToString();
                    viewPage.Text = m_CurrentKumiNo.ToString() + "/" + m_Data.KUMISU.ToString();
                    buttonPre.Enabled = true;
                    buttonNext.Enabled = true;
                    // Previous is disabled on the first group and next on the last, so with KUMISU
                    // equal to 1 both buttons are disabled.
                    if (m_CurrentKumiNo == 1)
                    {
                        buttonPre.Enabled = false;
                    }
                    if (m_CurrentKumiNo == m_Data.KUMISU)
                    {
                        buttonNext.Enabled = false;
                    }

                    // 画面ロジック制御
                    dataGridMain.Columns[ "colTokuten" ].Visible = false;
                    // These enables are the baseline for every open, because the mixed-event
                    // branch below may have disabled them on an earlier open of the same control.
                    comboBoxViewMode.Enabled     =  true;
                    textBoxJumpOff.Enabled       =  true;
                    buttonPlus.Enabled           =  true;
                    buttonRanking.Enabled        =  true;
                    // 種目が混成競技のとき
                    if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "Mixed" ).Code )
                    {
                        // A mixed event shows the points column and locks the view combo, the
                        // jump-off box and the advance button. Reload also sets buttonPlus to
                        // false for mixed events.
                        dataGridMain.Columns[ "colTokuten" ].Visible = true;
                        comboBoxViewMode.Enabled     =  false;
                        textBoxJumpOff.Enabled       =  false;
                        buttonPlus.Enabled           =  false;
                    }

                    // 小学生合同表彰競技ラベル表示設定
                    this.SetShougakuseiCombinedMode();

                    // 画面の初期状態
                    m_Mode         =  0   ;
                    // Setting index 0 and checking the lane radio can raise their handlers. At
                    // this point m_List is still empty, so DispMain only clears rows and
                    // AddColumnsSigi only removes attempt columns; Reload then fills everything.
                    comboBoxViewMode.SelectedIndex =  0   ;
                    radioButtonLane.Checked        =  true;
                    textBoxJumpOff.Text     =  string.Empty;

                    // Reload must run before the count labels are updated, because GetMainData is
                    // what sets m_NumberOfParticipants and m_NumberOfAbsentees.
                    Reload();
                    this.UpdateParticipantsAndAbsenteesLabel();

                    // 最新情報取得
                    if ( m_Interval > 0 )
                    {
                        // The timer starts only for a positive interval; the constructor attaches
                        // the Tick handler only in that case too.
                        m_RefreshTimer.Start();
                    }
                    // The grid gets focus so that Enter immediately opens the competitor dialog
                    // through OnKeyDownDataGridMain.
                    this.ActiveControl = dataGridMain;
                }
                /* 
                 * 終了イベント
                 *
                 */ 
                else if ( e.OccurredEvent == PageHostEvent.Closed ) {
                    // A Closed event after a failed or missing open finds m_Data null and does
                    // nothing.
                    if ( m_Data == null ) { return; }

                    // The timer is stopped before the fields are cleared so that no later Tick
                    // calls Reload while m_Data is null.
                    m_RefreshTimer.Stop();

                    // 画面パーツ情報クリア
                    dataGridMain.Rows.Clear();
                    // Removes the generated colSigi columns, leaving only the designer columns for
                    // the next open.
                    DeleteColumnsSigi();
                    m_List     = null;
                    m_Data     = null;
                    m_RekidaiList = null;
                    m_RekidaiListEx = null;
                    mLastSelectRow = null;
                    m_DataSEL060a = null;
                    textBoxJumpOff.Text = string.Empty;
                    relativePageId = string.Empty;
                    // Removes every view item except index 0, the default item added in the
                    // constructor. The loop runs backwards so RemoveAt does not shift the indexes
                    // still to be visited.
                    for ( int i = comboBoxViewMode.Items.Count - 1; i >= 1; i-- )
                    {
                        comboBoxViewMode.Items.RemoveAt( i );
                    }
                    m_NumberOfParticipants = 0;
                    m_NumberOfAbsentees = 0;
                }
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }
        #endregion

        #region 派生イベント

        /// <summary>
        /// OnClickButtonRekidai 
        /// 対象コントロール：　[歴代記録]ボタン
        /// イベント　　            ：　Click
        /// ハンドラ処理概要文　：　[歴代記録]ボタンのクリック時の処理
        /// </summary>
        private void OnClickButtonRekidai() {
            try {
                // The GATTAIFLG 2 case uses the per-sub-event lists built on open; the other case
                // uses the single m_RekidaiList.
                if ( m_Data.GATTAIFLG == 2 )
                {
                    SharedData t_SharedData = PrimaryGears.GetSharedData( "CM02601" );
                    Dictionary<string, List<CM02600DataUnit>> list = new Dictionary<string, List<CM02600DataUnit>>();

                    foreach ( RekidaiKirokuData tmpData in m_RekidaiListEx )
                    {
                        // Dictionary.Add throws ArgumentException when two entries have the same
                        // KYOGIMEI; the catch below then logs it and no dialog is shown.
                        list.Add( tmpData.KYOGIMEI, tmpData.LIST);
                    }


                    // The merged case always passes m_Data.KIROKUKUBUN, with no mixed-event check.
                    int kirokukubun = m_Data.KIROKUKUBUN;
                    t_SharedData.Volatilly.SetValue("KIROKUKUBUN", kirokukubun);
                    t_SharedData.Volatilly.SetValue( "LIST", list );
                    PrimaryGears.ShowDialog("CM02601");
                }
                else
                {
                    SharedData t_SharedData = PrimaryGears.GetSharedData("CM02600");
                    t_SharedData.Volatilly.SetValue("LIST", m_RekidaiList);
                    // For mixed events SUBKIROKUKUBUN is sent instead of KIROKUKUBUN, the same
                    // choice DispMain makes for formatting records.
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        t_SharedData.Volatilly.SetValue("KIROKUKUBUN", m_Data.SUBKIROKUKUBUN);
                    }
                    else
                    {
                        t_SharedData.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);
                    }
                    PrimaryGears.ShowDialog("CM02600");
                }
            }
            catch (Exception exp) { LogSender.SendTraceLog(TraceType.ProgramError, exp); }
        }

        private void OnClickButtonComment() {
            try {
                // Opens CM06300 without setting any shared data from this page.
                PrimaryGears.ShowDialog("CM06300");
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnClickButtonNext
        /// 対象コントロール：　[次へ]ボタン
        /// イベント　　：　Click
        /// ハンドラ処理概要文：　[次へ]ボタンのクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonNext( object sender, EventArgs e ) {
            try {
                // The handler has no bounds check; it can only be reached while buttonNext is
                // enabled, and OnPageChanged and the line below disable it at the last group.
                m_CurrentKumiNo++;
                SetLabel();
                Reload();
                buttonPre.Enabled = true;
                if ( m_Data.KUMISU <= m_CurrentKumiNo ) buttonNext.Enabled = false;
                // Cells[1] is colLane, the first visible column; Cells[0] is the hidden
                // colKyogisyano.
                if ( dataGridMain.Rows.Count > 0 ) { dataGridMain.Rows[ 0 ].Cells[ 1 ].Selected = true; }
                this.UpdateParticipantsAndAbsenteesLabel();
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnClickButtonPre
        /// 対象コントロール：　[前へ]ボタン
        /// イベント　　　      ：　Click
        /// ハンドラ処理概要文　：　[前へ]ボタンのクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonPre( object sender, EventArgs e ) {
            try {
                // The mirror of the next handler; buttonPre is disabled at group 1, which keeps
                // the number from going below 1.
                m_CurrentKumiNo--;
                SetLabel();
                Reload();
                buttonNext.Enabled = true;
                if ( 1 >= m_CurrentKumiNo ) buttonPre.Enabled = false;
                if ( dataGridMain.Rows.Count > 0 ) { dataGridMain.Rows[ 0 ].Cells[ 1 ].Selected = true; }
                this.UpdateParticipantsAndAbsenteesLabel();
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnClickButtonPlus
        /// 対象コントロール：　[進出者]ボタン
        /// イベント　　　　：　Click
        /// ハンドラ処理概要文　：　[進出者]ボタンのクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonPlus( object sender, EventArgs e ) {
            try {
                // Mode 1 is sent as MODE to CM06600, together with m_Data; the ranking button
                // sends mode 2 to the same dialog.
                ShowDialogPlusRanking( 1 );
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnClickButtonRanking
        /// 対象コントロール：　[ランキング]ボタン
        /// イベント　　　　：　Click
        /// ハンドラ処理概要文　：　[ランキング]ボタンのクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonRanking( object sender, EventArgs e ) {
            try {
                ShowDialogPlusRanking( 2 );
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnCellDoubleClickDataGridMain
        /// 対象コントロール：　[データグリッドビュー]
        /// イベント　　　　：　MouseDoubleClick
        /// ハンドラ処理概要文：　[データグリッドビュー]のMouseDoubleClick入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellDoubleClickDataGridMain( object sender, DataGridViewCellEventArgs e ) {
            try {
                // RowIndex is -1 when the column header is double-clicked.
                if ( e.RowIndex < 0 ) { return; }

                DataGridViewRow tmpRow     =  dataGridMain.Rows[ e.RowIndex ];
                // The hidden colKyogisyano holds the KYOGISYANO that DispMain puts first in every
                // row's values.
                int             intKyogino =  Convert.ToInt32( tmpRow.Cells[ "colKyogisyano" ].Value );
                ShowDialogKyogisya( intKyogino );
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnSelectionChangedDataGridMain
        /// 対象コントロール：　[データグリッドビュー]
        /// イベント　　　　：　SelectionChanged
        /// ハンドラ処理概要文　：　[データグリッドビュー]のSelectionChanged入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectionChangedDataGridMain( object sender, EventArgs e )
        {
            try
            {
                if ( dataGridMain.SelectedCells.Count > 0 )
                {
                    if ( mLastSelectRow != null ) { 
                        // Restores the earlier row's colour by parity: even rows White, odd rows
                        // Gainsboro, as the alternating style in the designer. A row-level
                        // BackColor takes precedence over the alternating style, so without this
                        // the old highlight would stay.
                        mLastSelectRow.DefaultCellStyle.BackColor = mLastSelectRow.Index % 2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Gainsboro;
                    }
                    // MultiSelect is false with cell selection, so at most one cell is selected;
                    // its row becomes the highlighted row and is remembered for the next change.
                    mLastSelectRow = dataGridMain.Rows[ dataGridMain.SelectedCells[ 0 ].RowIndex ];
                    mLastSelectRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
                }
                else if ( mLastSelectRow != null ) {
                    mLastSelectRow.DefaultCellStyle.BackColor = mLastSelectRow.Index % 2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Gainsboro;
                }
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnKeyDownDataGridMain
        /// 対象コントロール：　[データグリッドビュー]
        /// イベント　　　　： KeyDown
        /// ハンドラ処理概要文　：　[データグリッドビュー]の KeyDown入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDownDataGridMain( object sender, KeyEventArgs e ) {
            try {
                // CRキーのリターンキーが押された場合の処理
                if ( e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return ) {
                    // With nothing selected (for example after DispMain cleared the rows), Enter
                    // does nothing.
                    if ( dataGridMain.SelectedCells.Count == 0 ) { return; }
                    
                    DataGridViewRow tmpRow        =  dataGridMain.Rows[ dataGridMain.SelectedCells[ 0 ].RowIndex ];
                    int             intKyogino    =  Convert.ToInt32( tmpRow.Cells[ "colKyogisyano" ].Value );
                    ShowDialogKyogisya( intKyogino );                   
                    // Marking the key handled keeps the grid from also doing its own Enter
                    // handling, which would move the current cell down a row.
                    e.Handled = true;                    
                }
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnColumnDividerDoubleClickDataGridView
        /// 対象コントロール：　[データグリッドビュー]
        /// イベント　　　　：　ColumnDividerDoubleClick
        /// ハンドラ処理概要文　：　[データグリッドビュー]のColumnDividerDoubleClick入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnDividerDoubleClickDataGridView( object sender, DataGridViewColumnDividerDoubleClickEventArgs e ) {
            try {
                foreach ( DataGridViewRow dr in ( sender as DataGridView ).Rows ) {
                    // 41 matches RowTemplate.Height and the MinimumHeight DispMain gives to new
                    // rows; every divider double-click puts all rows back to that height.
                    dr.Height = 41;
                }
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnColumnWidthChangedDataGridView
        /// 対象コントロール：　[データグリッドビュー]
        /// イベント　　　　：　ColumnWidthChanged
        /// ハンドラ処理概要文　：　[データグリッドビュー]のColumnWidthChanged入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnWidthChangedDataGridView( object sender, DataGridViewColumnEventArgs e ) {
            // The default cell style wraps text, so a width change can change how many lines a
            // cell needs; the rows are measured again.
            try {
                ( sender as DataGridView ).AutoResizeRows();
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }


        /// <summary>
        /// イベント　：　タイマー処理
        /// ハンドラ処理概要文　：　最新情報取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnUpdateTickTime( object sender, EventArgs e ) {
            try {
                // The same full Reload as the RELOAD function. Exceptions are logged and the timer
                // keeps running, so the next Tick tries again.
                Reload(); 
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnSelectedIndexChangedComboBoxViewMode
        /// 対象コントロール：　[表示]コンボボックス
        /// イベント　　　　：　SelectedIndexChanged
        /// ハンドラ処理概要文　：　[表示]コンボボックスのSelectedIndexChanged入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChangedComboBoxViewMode( object sender, EventArgs e ) {
            try {
                // Three cases. Index 0 selects normal mode. A non-jump-off item (a merged
                // sub-event) also selects normal mode, and DispMain filters by its KyougiNo and
                // KumiNo. A jump-off item selects mode 1.
                if ( comboBoxViewMode.SelectedIndex == 0 ) 
                {
                    m_Mode         =  0 ;
                    textBoxJumpOff.Text     =  string.Empty;
                } 
                else if ( comboBoxViewMode.SelectedIndex >= 1 && ( ( ComboxItem )comboBoxViewMode.SelectedItem ).IsJyuniKetteisen == false ) 
                {
                    m_Mode         =  0 ;
                    textBoxJumpOff.Text     =  string.Empty;
                } 
                else if ( comboBoxViewMode.SelectedIndex >= 1 && ( ( ComboxItem )comboBoxViewMode.SelectedItem ).IsJyuniKetteisen == true ) 
                {
                    m_Mode         =  1 ;
                    // Reverse lookup by display name: comboBoxViewMode.Text shows the selected
                    // item's ToString, which for jump-off items is JumpOff, the EXTEND2 name. For
                    // example, with m_JumpOffList {3: "N"} and "N" selected, the box gets "3". If
                    // two numbers share a name, the first key found wins.
                    foreach ( int intTestSigiNo in m_JumpOffList.Keys )
                    {
                        if ( m_JumpOffList[ intTestSigiNo ].Equals( comboBoxViewMode.Text ) )
                        {
                            textBoxJumpOff.Text = intTestSigiNo.ToString();
                            break;
                        }
                    }
                }
                // 試技列の再作成と再表示
                AddColumnsSigi();
                // Columns are rebuilt first because DispMain writes each entrant's attempts into
                // the columns AddColumnsSigi has just laid out.
                DispMain();
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// comboBoxViewMode_DropDown 
        /// 対象コントロール：　[表示]コンボボックス
        /// イベント　　　      ：　DropDown
        /// ハンドラ処理概要文　：　[表示]コンボボックスのドロップダウン入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void comboBoxViewMode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Pausing the timer keeps Reload, whose SetJumpOffComboBox rebuilds the combo
                // items, from running while the list is open.
                m_RefreshTimer.Stop( );
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// comboBoxViewMode_DropDownClosed
        /// 対象コントロール：　[表示]コンボボックス
        /// イベント　　      ：　DropDownClosed
        /// ハンドラ処理概要文　：　[表示]コンボボックスのドロップダウンクローズド入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void comboBoxViewMode_DropDownClosed(object sender, EventArgs e)
        {
            try 
            {
                if ( m_Interval > 0 ) 
                {
                    // The timer restarts only when a positive interval was configured, the same
                    // rule used on open.
                    m_RefreshTimer.Start( );
                }
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }

        /// <summary>
        /// OnCheckedChangedRadioButton
        /// 対象コントロール：　[ラジオボタン]
        /// イベント　　　　：　CheckedChanged
        /// ハンドラ処理概要文　：　[ラジオボタン]のCheckedChanged入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCheckedChangedRadioButton( object sender, EventArgs e )
        {
            try
            {
                RadioButton radioButtonSender = ( RadioButton )sender;
                // Switching radios raises CheckedChanged on both buttons; only the one becoming
                // checked redraws, so DispMain runs once per switch.
                if ( radioButtonSender.Checked )
                {
                    DispMain();
                }
            }
            catch ( Exception exp ) { LogSender.SendTraceLog( TraceType.ProgramError, exp ); }
        }
        #endregion

        #region コンストラクタ
        public CM06400() {
            // The designer controls must exist before the combo item is added below.
            InitializeComponent();
            
            // パーツ作成
            HostFunctions.Register( new PageHostFunction( "REKIDAI", "歴代記録", true ),
                                    new PageHostFunction( "COMMENT", "コメント", true ),
                                    new PageHostFunction( "RELOAD", "再表示", true, FunctionIconAlignment.Right ) );

            // 表示コンボボックスにアイテムを追加
            ComboxItem item = new ComboxItem( "リザルトを表示", 0, 0, 0, false );
            // This index 0 item has Value 0 and is not a jump-off. Every other item is added or
            // removed behind it, and Closed keeps it.
            comboBoxViewMode.Items.Add( item );

            /***
             * イベントハンドラ設定
             */
            HostFunctions.Called += new HostFunctionEventHandler( OnHostFunctionCalled );

            // Settings are read once. m_CommentStr is shown for absent entrants. m_CommentStr2 to
            // m_CommentStr4 decide when DispMain shows points for mixed events.
            m_CommentStr = PrimaryGears.MissionSettings[ "Absence" ][ "Comment" ].Value;
            m_CommentStr2 = PrimaryGears.MissionSettings[ "Field" ][ "Comment" ].Value;
            m_CommentStr3 = PrimaryGears.MissionSettings[ "DontFinish" ][ "Comment" ].Value;
            m_CommentStr4 = PrimaryGears.MissionSettings[ "Disqualification" ][ "Comment" ].Value;


            m_RefreshTimer = new System.Windows.Forms.Timer();
            //最新情報取得時間
            try { m_Interval = Convert.ToInt32( PrimaryGears.MissionSettings[ "Flag" ][ "Reload" ].Value ) * 1000; } catch { m_Interval = 0; }
            if ( m_Interval > 0 ) {
                m_RefreshTimer.Interval = m_Interval;
                // Tick is attached only for a positive interval, so with 0 the timer never raises
                // anything even if started.
                m_RefreshTimer.Tick += new EventHandler( OnUpdateTickTime );
            }
            // タイマー停止
            m_RefreshTimer.Stop( );
        }
        #endregion

        /// <summary>
        /// 小学生合同表彰競技の場合、最低点・参加点のラベルを表示する
        /// </summary>
        private void SetShougakuseiCombinedMode()
        {
            // Re-queried on every open, so the flag follows the current KYOGINO.
            m_blnIsShougakuseiCombineKyougi = this.IsShougakuseiCombinedKyougi();

            // All four labels are hidden first and shown again only for a combined event, so a
            // previous open cannot leave them visible.
            lblTitle_Kagenchi.Visible = false;
            lblKagenchi.Visible = false;
            lblTitle_Sankaten.Visible = false;
            lblSankaten.Visible = false;

            if ( m_blnIsShougakuseiCombineKyougi == true )
            {
                lblTitle_Kagenchi.Visible = true;
                lblKagenchi.Visible = true;
                lblTitle_Sankaten.Visible = true;
                lblSankaten.Visible = true;
            }
        }

        /// <summary>
        /// 小学生合同表彰競技かを判断する
        /// </summary>
        /// <returns>小学生合同表彰競技ならtrue、不正ならfalse</returns>
        private bool IsShougakuseiCombinedKyougi()
        {
            bool blnRetVal = false;
            // GetShumokuMasterInf refreshes both stored parts and the two label texts before they
            // are checked.
            this.GetShumokuMasterInf();

            // The result is true when at least one part is non-empty. For example, "5;2" gives
            // true, while a remark with no ";" leaves both parts empty and gives false.
            if ( !( m_strShumokuMaster_Bikou_Kagenchi.Equals( string.Empty ) && m_strShumokuMaster_Bikou_Sankaten.Equals( string.Empty ) ) ) 
            {
                blnRetVal = true;
            }

            return blnRetVal;
        }

        /// <summary>
        /// 合内訳競技の判断を行うメソッドです。
        /// </summary>
        private bool IsGattaiKyougi()
        {
            // 内訳競技情報の取得
            this.GetGattaiKyougiInf();

            bool blnIsGattaiKyougi = false;

            // Any row returned by SELb726 makes the event count as merged.
            if ( m_htbGattaiUchiwakeInf.Count > 0 )
            {
                blnIsGattaiKyougi = true;
            }

            return blnIsGattaiKyougi;
        }

        // Adds the sub-event items that are not yet in the combo, then widens its drop-down to fit
        // them.
        private int SetComboBoxItemsForGattaiKyougi()
        {
            // 競技コンボの作成
            int intSelectIndex = this.SetComboBoxItems( false );

            this.SetComboBoxWidthByItemWidth( this.comboBoxViewMode );
            
            return intSelectIndex;
        }

        private int SetComboBoxItems( bool blnParamIsJyuniKetteisen )
        {
            bool blnIsTourokuZumiComboItem = false;

            // If nothing is added, the result stays at the hashtable count; otherwise it is the
            // index of the last item added.
            int intSelectIndex = m_htbGattaiUchiwakeInf.Count;
            ComboxItem CourseItem = null;

            // Reads the hashtable by int keys 0 to Count-1, which relies on GetGattaiKyougiInf
            // storing items under consecutive keys from 0.
            for ( int i = 0; i < m_htbGattaiUchiwakeInf.Count; i++ )
            {
                // 初期設定
                blnIsTourokuZumiComboItem = false;

                // ハッシュテーブルのComboxItemインスタンスのデータを取得
                ComboxItem targetComboxItem = ( ComboxItem )m_htbGattaiUchiwakeInf[ i ];

                int intTargetComboItemKyougiNo = targetComboxItem.KyougiNo;
                int intTargetComboItemKumiNo = targetComboxItem.KumiNo;
                int intTargetComboItemValue = targetComboxItem.Value; // 内訳結果
                string strTargetComboItemText = targetComboxItem.Text;

                // コンボボックスに追加するコンボアイテムを作成
                CourseItem = new ComboxItem( strTargetComboItemText, intTargetComboItemKyougiNo, intTargetComboItemKumiNo, intTargetComboItemValue, blnParamIsJyuniKetteisen );

                // 同じデータが登録済みかどうかチェック
                blnIsTourokuZumiComboItem = this.IsTourokuZumiComboItem( CourseItem );

                // 登録済みでない場合
                if ( blnIsTourokuZumiComboItem == false )
                {
                    // コンボアイテムを追加
                    intSelectIndex = comboBoxViewMode.Items.Add( CourseItem );
                }
            }
            return intSelectIndex;
        }

        // Each item is cast to ComboxItem in the loop below, so this only suits combos whose items
        // are all ComboxItem.
        private void SetComboBoxWidthByItemWidth( ComboBox cmbParamTarget )
        {
            int intDropDownWidth = 0;

            // ドロップダウン幅計測
            foreach ( ComboxItem item in cmbParamTarget.Items )
            {
                // Width is measured on the displayed ToString text, for example "2組_X" for a
                // sub-event item. 20 px is then added, and DropDownWidth is only ever widened,
                // never narrowed.
                intDropDownWidth = Math.Max( intDropDownWidth, TextRenderer.MeasureText( item.ToString(), cmbParamTarget.Font ).Width );
            }

            // 余分な幅
            intDropDownWidth += 20;

            // サイズ設定
            if ( cmbParamTarget.DropDownWidth < intDropDownWidth)
            {
                // ドロップダウン幅
                cmbParamTarget.DropDownWidth = intDropDownWidth;
            }
        }


        /// <summary>
        /// 指定されたコンボボックスのコンボアイテム登録済みかどうか判断する
        /// </summary>
        /// <param name="cmiParamTarget">判定コンボボックスアイテム</param>
        /// <returns>登録済みならtrue、データがなければfalse</returns>
        private bool IsTourokuZumiComboItem( ComboxItem cmiParamTarget )
        {
            // Counts as a duplicate only when KyougiNo, KumiNo, Value and IsJyuniKetteisen all
            // match. The default item and jump-off items (Value 0) can never equal a sub-event
            // item (Value 1).
            bool blnRetVal = false;

            ComboxItem targetItem = null;
            for (int i = 0; i < comboBoxViewMode.Items.Count; i++)
            {
                // 次のコンボボックスアイテムを取得
                targetItem = ( ComboxItem )comboBoxViewMode.Items[ i ];

                // 競技NOの比較
                int intKyougiNo = cmiParamTarget.KyougiNo;
                if ( intKyougiNo.Equals( targetItem.KyougiNo ) )
                {
                    // 組NOの比較
                    int intKumiNo = cmiParamTarget.KumiNo;
                    if ( intKumiNo.Equals( targetItem.KumiNo ) )
                    {
                        // 内訳結果の比較
                        if ( cmiParamTarget.Value.Equals( targetItem.Value ) )
                        {
                            // 順位指定の比較
                            if ( cmiParamTarget.IsJyuniKetteisen.Equals( targetItem.IsJyuniKetteisen ) )
                            {
                                blnRetVal = true;
                                break;
                            }
                        }
                    }
                }
            }

            return blnRetVal;
        }

        // True only when the entrant appears in m_YC_KyogisyaInfoList and its EXTEND8 names a
        // different combination than the one shown.
        private bool IsYC(int intParamKyouishaNo)
        {
            bool blnRetVal = false;

            // 取得した競技者情報からYCが在る場合
            if ( m_YC_KyogisyaInfoList.Count > 0 )
            {
                // 競技者情報を取得する
               
                int intYCIndex = m_YC_KyogisyaInfoList.FindIndex( ( info => info.KYOGISYANO == intParamKyouishaNo ) );
                    
                // 見つかった場合
                if ( intYCIndex >= 0 )
                {
                    // EXTEND8 is split on ',' and the first three fields are read, so it must hold
                    // at least three parts.
                    string[] strWork = m_YC_KyogisyaInfoList[intYCIndex].EXTEND8.Split( new Char[] { ',' });

                    if (strWork != null && strWork.Length > 0)
                    {
                        // 情報表示対象外の大会NO、種目NO、ラウンドNOの取得
                        int intTaikaiNo = m_Data.KYOGINO;
                        int intKyougiNo = m_Data.SUBNO;
                        int intRoundNo = m_Data.ROUNDNO;
                        int intTmpSaiteriTaikaiNo = -1;
                        int intTmpSaiteriKyougiNo = -1;
                        int intTmpSaiteriRoundNo = -1;

                        // If any of the three fields fails to parse, the result stays false.
                        if ( int.TryParse( strWork[ 0 ], out intTmpSaiteriTaikaiNo ) &&
                             int.TryParse( strWork[ 1 ], out intTmpSaiteriKyougiNo ) &&
                             int.TryParse( strWork[ 2 ], out intTmpSaiteriRoundNo ) )
                        {
                            // 取得したYC競技者情報の大会NO、種目NO、ラウンドNOと、
                            // 表示対象の大会NO、種目NO、ラウンドNOが一致していなかったらtrue
                            if ( !( intTaikaiNo == intTmpSaiteriTaikaiNo &&
                                    intKyougiNo == intTmpSaiteriKyougiNo &&
                                    intRoundNo == intTmpSaiteriRoundNo ) )
                            {
                                // For example, EXTEND8 "12,1,2" while showing 12, 1, 3 gives true,
                                // and DispMain adds "(YC)" to the remark; "12,1,3" gives false.
                                blnRetVal = true;
                            }
                        }
                    }
                }
            }

            return blnRetVal;
        }

        // Walks the height entries in order and reports whether the entrant is out: an Abstention
        // code, or enough failures since the last Clear. The limit is three in normal view and one
        // in a jump-off.
        private bool IsEndSigi(List<CM03000DataUnitSub> lstParamShigiInf, int intParamShigiNo)
        {
            int intFoulCount = 0;

            // The scan covers every entry, unless intParamShigiNo names an entry; then only the
            // entries before it are scanned. If no entry has that number, the whole list is
            // scanned.
            int intIndex = lstParamShigiInf.Count;

            if (intParamShigiNo != -1)
            {
                for (int i = 0; i < lstParamShigiInf.Count; i++)
                {
                    if (lstParamShigiInf[i].SIGINO == intParamShigiNo)
                    {
                        intIndex = i;
                        break;
                    }
                }
            }

            for (int i = 0; i < intIndex; i++)
            {
                for (int j = 0; j < lstParamShigiInf[i].SIGI.Length; j++)
                {
                    // Clear resets the count and Failure adds one, so the count is the number of
                    // failures since the last clearance, across heights. For example, {Failure,
                    // Failure, Clear} then {Failure, Failure, Failure} reaches 3 on the last code.
                    if (lstParamShigiInf[i].SIGI[j] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                    {
                        intFoulCount = 0;
                    }
                    if (lstParamShigiInf[i].SIGI[j] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        intFoulCount++;
                    }

                    // An Abstention anywhere in the scanned range ends the scan at once with true.
                    if (lstParamShigiInf[i].SIGI[j] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                    {
                        return true;
                    }

                    // && binds tighter than ||, so this reads: normal mode, or any selected
                    // non-jump-off item. The jump-off branch needs both mode 1 and a jump-off
                    // item.
                    if (m_Mode == CS_MODE_NORMAL || comboBoxViewMode.SelectedIndex >= 1 && ((ComboxItem)comboBoxViewMode.SelectedItem).IsJyuniKetteisen == false)
                    {
                        if (intFoulCount >= 3)
                        {
                            return true;
                        }
                    }
                    else if (m_Mode >= CS_MODE_JUMPOFF && ((ComboxItem)comboBoxViewMode.SelectedItem).IsJyuniKetteisen == true)
                    {
                        if (intFoulCount >= 1)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        // Finds the last height entry with any Clear, scanning from the end, and counts the
        // Failure codes among its first three codes. For example, {Failure, Failure, Clear} gives
        // 2. Indexes 0 to 2 are read, so each SIGI array needs at least three codes.
        private int LastFoul(List<CM03000DataUnitSub> lstUnitSub)
        {
            for (int i = lstUnitSub.Count - 1; i >= 0; i--)
            {
                if (IsJumpOk(lstUnitSub[i].SIGI))
                {
                    int foulCount = 0;
                    if (lstUnitSub[i].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        foulCount++;
                    }
                    if (lstUnitSub[i].SIGI[1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        foulCount++;
                    }
                    if (lstUnitSub[i].SIGI[2] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        foulCount++;
                    }
                    // Returns at the first (latest) cleared entry; earlier entries are not looked
                    // at.
                    return foulCount;
                }
            }
            // With no cleared height at all, the result is 0.
            return 0;
        }

        // Adds up the Failure codes in the first three codes of every cleared height entry;
        // failures at heights never cleared are not counted. For example, {Clear}, {Failure,
        // Clear}, {Failure, Failure, Failure} gives 1.
        private int TotalFoul(List<CM03000DataUnitSub> lstUnitSub)
        {
            int foulCount = 0;
            for (int i = lstUnitSub.Count - 1; i >= 0; i--)
            {
                if (IsJumpOk(lstUnitSub[i].SIGI))
                {
                    if (lstUnitSub[i].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        foulCount++;
                    }
                    if (lstUnitSub[i].SIGI[1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        foulCount++;
                    }
                    if (lstUnitSub[i].SIGI[2] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        foulCount++;
                    }
                }
            }
            return foulCount;
        }

        // In a jump-off, finds this entrant's latest Failure before the given attempt, then checks
        // every other entrant's entry with the same SIGINO. It returns true as soon as another
        // entrant has not yet jumped there without only failures before it, or has a result other
        // than Failure; otherwise it returns false.
        private bool IsEndSigiJumpOff(List<CM03000DataUnit> list, CM03000DataUnit unit, int sigino)
        {
            // Only attempts whose EXTEND2 equals the jump-off number are used, sorted by SIGINO so
            // that positions follow attempt order.
            List<CM03000DataUnitSub> lviewUnitSub = unit.SIGILIST.FindAll(delegate(CM03000DataUnitSub c) { return c.EXTEND2 == textBoxJumpOff.Value; });
            lviewUnitSub.Sort(delegate(CM03000DataUnitSub x, CM03000DataUnitSub y) { return x.SIGINO - y.SIGINO; });
            int failsigino = -1;

            //比べる試技
            int index = lviewUnitSub.Count - 1;

            // With sigino -1 (or a number not found), the search starts at the last attempt;
            // otherwise it starts at the attempt just before the named one.
            if (sigino != -1)
            {
                for (int i = 0; i < lviewUnitSub.Count; i++)
                {
                    if (lviewUnitSub[i].SIGINO == sigino)
                    {
                        index = i - 1;
                        break;
                    }
                }
            }

            // 最終試技の前で最後の失敗試技を取得（同じ競技者のデータ）
            for (int i = index; i >= 0; i--)
            {
                // Only the first code of each jump-off attempt is checked.
                if (lviewUnitSub[i].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                {
                    failsigino = lviewUnitSub[i].SIGINO;
                    break;
                }
            }

            // An entrant with no failed attempt in range gives false straight away.
            if (failsigino == -1)
            {
                // 失敗試技なし
                return false;
            }

            // 他の競技者のデータを調査
            for (int i = 0; i < list.Count; i++)
            {
                CM03000DataUnitSub work;
                if (list[i].KYOGISYANO != unit.KYOGISYANO)
                {
                    // 同じ試技番号を取得（自分の失敗試技と同じ）
                    work = list[i].SIGILIST.Find(delegate(CM03000DataUnitSub c) { return c.SIGINO == failsigino; });
                    // The NotYet branch: the other entrant has not jumped at that SIGINO. The
                    // result then depends on that entrant's earlier jump-off attempts.
                    if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                    {
                        // 自分の競技番号の欠場の失敗試技が採用された場合
                        // 自分の競技番号の失敗試技前の競技者のデータが
                        // 全て失敗だったら続行可能
                        // 失敗以外の記録があったら続行しない。
                        index = lviewUnitSub.FindIndex(delegate(CM03000DataUnitSub c) { return work.SIGINO == c.SIGINO; });

                        // If the failed SIGINO is this entrant's first attempt (or is not found,
                        // giving -1), there is nothing earlier to compare and the result is true.
                        if (index - 1 < 0)
                        {
                            return true;
                        }

                        List<CM03000DataUnitSub> tmpUnitSub;
                        // The other entrant's list is filtered but not sorted, so positions follow
                        // the order of its SIGILIST.
                        tmpUnitSub = list[i].SIGILIST.FindAll(delegate(CM03000DataUnitSub c) { return c.EXTEND2 == textBoxJumpOff.Value; });
                        bool IsOk = false;
                        index--;
                        for (; index >= 0; index--)
                        {
                            if (tmpUnitSub[index].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                            {
                                IsOk = true;
                            }
                        }

                        // True when none of the other entrant's earlier attempts is a Failure.
                        if (IsOk == false)
                        {
                            return true;
                        }
                    }
                    else if (work.SIGI[0] != GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        // 失敗試技でない記録の場合、続行させない
                        return true;
                    }
                }
            }

            // Every other entrant failed at the same SIGINO, so the result is false.
            return false;
        }
        
        // True when any code in the array is Clear, which is how LastFoul and TotalFoul decide
        // whether a height was cleared.
        private bool IsJumpOk(int[] sigi)
        {
            for (int j = 0; j < sigi.Length; j++)
            {
                if (sigi[j] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                {
                    return true;
                }
            }
            return false;
        }
        // Missing records count as 0. Records are multiplied by 1000 and truncated, and y minus x
        // gives descending order. For example, 2.5 and 2.25 become 2500 and 2250, so 2.5 sorts
        // first.
        private int CompareKirokuDesc(CM03000DataUnit x, CM03000DataUnit y)
        {
            int xkiroku = (x.KIROKU == InputChecker.Missing) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int ykiroku = (y.KIROKU == InputChecker.Missing) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

            return ykiroku - xkiroku; //降順
        }

        private int CompareJyuni(CM03000DataUnit x, CM03000DataUnit y)
        {
            int xjyuni = x.JYUNI;
            int yjyuni = y.JYUNI;

            // Rank 0 is read as no rank and becomes int.MaxValue, so unranked entrants sort after
            // every ranked one.
            if (xjyuni == 0) { xjyuni = int.MaxValue; }
            if (yjyuni == 0) { yjyuni = int.MaxValue; }

            return xjyuni - yjyuni; //昇順

        }

        /// <summary>
        /// CompareJyuniAsc
        /// 順位並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareJyuniAsc(CM03000DataUnit x, CM03000DataUnit y)
        {
            // Sort keys in order: absent entrants last, then rank ascending, then entrants with no
            // positive record last, then OPENFLG 1 after 0, then record descending, and finally
            // LANE ascending.
            int iResult = 0;

            // 欠場
            int iX = (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : x.SYUKKETU;
            // Absence maps to int.MaxValue; any other attendance code is used as its raw value in
            // the subtraction.
            int iY = (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : y.SYUKKETU;
            iResult = iX - iY;
            if (iResult != 0) { return iResult; }

            // 順位
            iResult = CompareJyuni(x, y);
            if (iResult != 0) { return iResult; }

            // 記録の無い競技者を後にする
            iX = (x.KIROKU <= 0) ? int.MaxValue : 0;
            // A record of 0 or less, which includes a missing record, counts as no record here.
            iY = (y.KIROKU <= 0) ? int.MaxValue : 0;
            iResult = iX - iY;
            if (iResult != 0) { return iResult; }

            // 記録 OPENFLG 大きい(1)ほうが後ろになる
            iResult = x.OPENFLG - y.OPENFLG;
            if (iResult != 0) { return iResult; }

            // 記録 降順 遠いほうが上になる
            iResult = CompareKirokuDesc(x, y);
            if (iResult != 0) { return iResult; }
            
            // 試技順
            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 表示用データ比較
        /// （記録順位から判定）
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareHantei(CM03000DataUnit x, CM03000DataUnit y)
        {
            // A comparison by OPENFLG, then record descending, then CompareSigi for equal records.
            int iResult = 0;

            // 記録 OPENFLG 大きい(1)ほうが後ろになる
            iResult = x.OPENFLG - y.OPENFLG;
            if (iResult != 0) { return iResult; }

            // 記録 降順 遠いほうが上になる
            iResult = CompareKirokuDesc(x, y);
            if (iResult != 0) { return iResult; }

            // シギ
            iResult = CompareSigi(x, y);
            return iResult;
        }

        // Compares only regular attempts (EXTEND2 == 0). Fewer failures at the last cleared height
        // sorts first; if equal, fewer total failures over cleared heights sorts first; 0 means a
        // full tie.
        private int CompareSigi(CM03000DataUnit x, CM03000DataUnit y)
        {
            int  xsubsu  =  LastFoul( x.SIGILIST.FindAll( delegate( CM03000DataUnitSub c ) { return c.EXTEND2 == 0; } ) );
            int  ysubsu  =  LastFoul( y.SIGILIST.FindAll( delegate( CM03000DataUnitSub c ) { return c.EXTEND2 == 0; } ) );
            int  result  = -1                                                                                         ;

            if ( xsubsu < ysubsu ) { return result; }

            result  = 1                                                                                               ;
            if ( xsubsu > ysubsu ) { return result; } 

            xsubsu  =  TotalFoul( x.SIGILIST.FindAll( delegate( CM03000DataUnitSub c ) { return c.EXTEND2 == 0; } ) );
            ysubsu  =  TotalFoul( y.SIGILIST.FindAll( delegate( CM03000DataUnitSub c ) { return c.EXTEND2 == 0; } ) );
            result  = -1                                                                                              ;
            if (xsubsu < ysubsu) { return result; }
            
            result  = 1;
            if (xsubsu > ysubsu) { return result; } 

            return 0;
        }

        // Refills m_List for the current KUMINO and recounts entrants. The merged query is used
        // when m_blnIsGattaiKyougi is set.
        private void GetMainData() {
            m_NumberOfParticipants = 0;
            m_NumberOfAbsentees = 0;
            m_List.Clear();

            // 合同競技の場合
            if (m_blnIsGattaiKyougi == true)
            {
                this.GetMainDataForGattaiKyougi();
            }
            else
            {
                // The non-merged entrant list comes from SEL0636 for the current KUMINO.
                var p_SQL_SEL0636Parameters = new SQL_SEL0636Parameters();
                p_SQL_SEL0636Parameters.TAIKAINO = m_Taikaino;
                p_SQL_SEL0636Parameters.KYOGINO = m_Data.KYOGINO;
                p_SQL_SEL0636Parameters.SUBNO = m_Data.SUBNO;
                p_SQL_SEL0636Parameters.ROUNDNO = m_Data.ROUNDNO;
                p_SQL_SEL0636Parameters.KUMINO = m_CurrentKumiNo;
                SQL_SEL0636 sql = ResultRegistration.ExecuteSQL_SEL0636(p_SQL_SEL0636Parameters);
                foreach (SQL_SEL0636Unit unit in sql)
                {
                    CM03000DataUnit working = new CM03000DataUnit(unit);
                    // The comment numbers in RCOMMENT are turned into abbreviations through the
                    // comment master loaded on open.
                    working.COMMENTRYAKU = GetCommentString(unit.RCOMMENT);
                    
                    List<CM03000DataUnitSub> unitSubList = new List<CM03000DataUnitSub>();
                    var p_SQL_SEL0635Parameters = new SQL_SEL0635Parameters();
                    p_SQL_SEL0635Parameters.TAIKAINO = m_Taikaino;
                    p_SQL_SEL0635Parameters.KYOGINO = m_Data.KYOGINO;
                    p_SQL_SEL0635Parameters.SUBNO = m_Data.SUBNO;
                    p_SQL_SEL0635Parameters.ROUNDNO = m_Data.ROUNDNO;
                    p_SQL_SEL0635Parameters.KUMINO = m_CurrentKumiNo;
                    p_SQL_SEL0635Parameters.LANE = unit.LANE;
                    // One SEL0635 query per entrant, selected by LANE, fetches that entrant's
                    // height entries.
                    SQL_SEL0635 t_SQL_SEL0635 = ResultRegistration.ExecuteSQL_SEL0635(p_SQL_SEL0635Parameters);
                    foreach (SQL_SEL0635Unit unitsub in t_SQL_SEL0635)
                    {
                        CM03000DataUnitSub tmpUnit = new CM03000DataUnitSub();
                        tmpUnit.SetData(unitsub);
                        // Each entry is stamped with the entrant's KYOGISYANO, which the entry
                        // rows do not supply themselves.
                        tmpUnit.KYOGISYANO = unit.KYOGISYANO;
                        unitSubList.Add(tmpUnit);
                    }
                    working.SIGILIST = unitSubList;

                    // Only Presence counts as participating; every other attendance code is
                    // counted as absent.
                    if( working.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code){
                        m_NumberOfParticipants++;
                    }else{
                        m_NumberOfAbsentees++;
                    }
                    m_List.Add(working);
                }

            }
        }

        private void GetMainDataForGattaiKyougi()
        {
            // Counters are reset by GetMainData before this is called; only the list is cleared
            // here.
            m_List.Clear();

            var p_SQL_SELb774Parameters = new SQL_SELb774Parameters();
            p_SQL_SELb774Parameters.TAIKAINO = m_Taikaino;
            p_SQL_SELb774Parameters.KYOGINO = m_Data.KYOGINO;
            p_SQL_SELb774Parameters.SUBNO = m_Data.SUBNO;
            p_SQL_SELb774Parameters.ROUNDNO = m_Data.ROUNDNO;
            p_SQL_SELb774Parameters.KUMINO = m_CurrentKumiNo;
            // Same as the non-merged branch except that the entrants come from SELb774; height
            // entries still come from SEL0635 by LANE.
            SQL_SELb774 sql = ResultRegistration.ExecuteSQL_SELb774(p_SQL_SELb774Parameters);
            foreach (SQL_SELb774Unit unit in sql)
            {
                CM03000DataUnit working = new CM03000DataUnit(unit);
                working.COMMENTRYAKU = GetCommentString(unit.RCOMMENT);

                List<CM03000DataUnitSub> unitSubList = new List<CM03000DataUnitSub>();
                var p_SQL_SEL0635Parameters = new SQL_SEL0635Parameters();
                p_SQL_SEL0635Parameters.TAIKAINO = m_Taikaino;
                p_SQL_SEL0635Parameters.KYOGINO = m_Data.KYOGINO;
                p_SQL_SEL0635Parameters.SUBNO = m_Data.SUBNO;
                p_SQL_SEL0635Parameters.ROUNDNO = m_Data.ROUNDNO;
                p_SQL_SEL0635Parameters.KUMINO = m_CurrentKumiNo;
                p_SQL_SEL0635Parameters.LANE = unit.LANE;
                SQL_SEL0635 t_SQL_SEL0635 = ResultRegistration.ExecuteSQL_SEL0635(p_SQL_SEL0635Parameters);
                foreach (SQL_SEL0635Unit unitsub in t_SQL_SEL0635)
                {
                    CM03000DataUnitSub tmpUnit = new CM03000DataUnitSub();
                    tmpUnit.SetData(unitsub);
                    tmpUnit.KYOGISYANO = unit.KYOGISYANO;
                    unitSubList.Add(tmpUnit);
                }
                working.SIGILIST = unitSubList;

                if (working.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    m_NumberOfParticipants++;
                }
                else
                {
                    m_NumberOfAbsentees++;
                }
                m_List.Add(working);
            }

        }

        /// <summary>
        /// 種目マスタ情報の取得
        /// </summary>
        private void GetShumokuMasterInf()
        {
            // Reads BIKOU for the page's KYOGINO and splits it into the two values shown as
            // labels.
            SQL_SELb724Parameters p_SQL_SELb724Parameters = new SQL_SELb724Parameters();
            p_SQL_SELb724Parameters.TAIKAINO = m_Taikaino;
            p_SQL_SELb724Parameters.KYOGINO = m_Data.KYOGINO;

            // 種目マスタ情報の取得
            SQL_SELb724 SQL_SELb724 = ResultRegistration.ExecuteSQL_SELb724( p_SQL_SELb724Parameters );

            // With no row, the two stored parts and the labels keep their previous values.
            if (SQL_SELb724.ResultSet.Tables[0].Rows.Count > 0)
            {
                // 備考取得
                m_strShumokuMaster_Bikou = SQL_SELb724.ResultSet.Tables[ 0 ].Rows[ 0 ][ "BIKOU" ].ToString();

                m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
                m_strShumokuMaster_Bikou_Sankaten = string.Empty;
                lblKagenchi.Text = string.Empty;
                lblSankaten.Text = string.Empty;

                // 備考に、;（半角セミコロン）が含まれる場合
                if ( m_strShumokuMaster_Bikou.Contains( ";" ) )
                {
                    // For example, "5;2" gives Kagenchi "5" and Sankaten "2", and the labels read
                    // "5 点" and "2 点".
                    string[] strShumokuMaster_Bikou_AryList = m_strShumokuMaster_Bikou.Split( new Char[] { ';' } );

                    m_strShumokuMaster_Bikou_Kagenchi = strShumokuMaster_Bikou_AryList[ 0 ];
                    lblKagenchi.Text = string.Format( "{0} 点", strShumokuMaster_Bikou_AryList[ 0 ] ); // XXX点;参加点XX点

                    // Only the first two parts are used; "5;2;9" ignores "9", and "5;" leaves
                    // Sankaten empty.
                    if ( strShumokuMaster_Bikou_AryList.Length > 1 )
                    {
                        m_strShumokuMaster_Bikou_Sankaten = strShumokuMaster_Bikou_AryList[ 1 ];
                        lblSankaten.Text = string.Format( "{0} 点", strShumokuMaster_Bikou_AryList[ 1 ] ); // XXX点;参加点XX点
                    }
                }
            }
        }

        /// <summary>
        /// 合同内訳競技情報の取得
        /// </summary>
        private void GetGattaiKyougiInf()
        {
            // ハッシュテーブルのKEY管理
            int intHashKey = 0;

            // 競技コンボ用データ
            int intKyougiNo = 0;
            int intKumiNo = 0;
            string strKyougiMei = string.Empty;
            ComboxItem CourseItem = null; // コンボアイテム

            // 内訳情報初期化
            m_htbGattaiUchiwakeInf.Clear();

            // 内訳競技情報の取得
            SQL_SELb726 SQL_SELb726 = ResultRegistration.ExecuteSQL_SELb726( new SQL_SELb726Parameters()
            {
                TAIKAINO = m_Taikaino,
                KYOGINO = m_Data.KYOGINO,
                SUBNO = m_Data.SUBNO,
                ROUNDNO = m_Data.ROUNDNO
            } );

            // With no result table, the hashtable stays empty and the event is not treated as
            // merged.
            if (SQL_SELb726.ResultSet.Tables.Count > 0)
            {
                // 行数分ループ
                foreach ( System.Data.DataRow row in SQL_SELb726.ResultSet.Tables[ 0 ].Rows )
                {
                    // 競技名の取得
                    strKyougiMei = row[ "KYOGIMEI" ].ToString();
                    // 競技NOの取得
                    intKyougiNo = System.Convert.ToInt32( row[ "KYOGINO" ] );
                    // 組NOの取得
                    intKumiNo = System.Convert.ToInt32( row[ "KUMINO" ] );
                    // コンボアイテムの作成
                    CourseItem = new ComboxItem( strKyougiMei, intKyougiNo, intKumiNo, 1, false );

                    // ハッシュテーブルにコンボアイテムを格納
                    m_htbGattaiUchiwakeInf.Add( intHashKey, CourseItem );
                    // Keys go 0, 1, 2 … in row order, the layout SetComboBoxItems relies on.
                    intHashKey++;
                }
            }
        }

        /// <summary>
        /// YC競技者情報の取得
        /// </summary>
        private void GetYCKyougishaInf()
        {
            // 競技者情報初期化
            m_YC_KyogisyaInfoList.Clear();

            // YC data is fetched for the whole TAIKAINO, not only for this event; IsYC filters it
            // per entrant.
            var p_SQL_SELb782Parameters = new SQL_SELb782Parameters();
            p_SQL_SELb782Parameters.TAIKAINO = m_Taikaino;

            // YC競技者情報の取得
            SQL_SELb782 SQL_SELb782 = ResultRegistration.ExecuteSQL_SELb782( p_SQL_SELb782Parameters );

            // The list is rebuilt from scratch on each call, and DispMain calls this on every
            // redisplay.
            foreach (SQL_SELb782Unit unit in SQL_SELb782)
            {
                YC_KyogisyaInfo kyogisyaInfo = new YC_KyogisyaInfo();
                kyogisyaInfo.KYOGISYANO = unit.KYOGISYANO;
                kyogisyaInfo.EXTEND8 = unit.EXTEND8;
                m_YC_KyogisyaInfoList.Add(kyogisyaInfo);
            }

            return;
        }

        /// <summary>
        /// RekidaiKirokuData
        /// 合同競技の場合の歴代記録格納用クラスです
        /// </summary>
        private class RekidaiKirokuData
        {
            /// <summary>
            /// Holds one sub-event's KYOGINO, KYOGIMEI and history rows; OnClickButtonRekidai uses
            /// KYOGIMEI as the dictionary key.
            /// </summary>
            private int m_kyogino;
            public int KYOGINO
            {
                get { return m_kyogino; }
                set { m_kyogino = value; }
            }
            private string m_kyogimei;
            public string KYOGIMEI
            {
                get { return m_kyogimei; }
                set { m_kyogimei = value; }
            }
            private List<CM02600DataUnit> m_list;
            public List<CM02600DataUnit> LIST
            {
                get { return m_list; }
                set { m_list = value; }
            }

            public RekidaiKirokuData( int kyogino, string kyogimei, List<CM02600DataUnit> list )
            {
                m_kyogino = kyogino;
                m_kyogimei = kyogimei;
                m_list = list;
            }
        }

        #region コンボボックスアイテムの内部クラスの定義

        /// <summary>
        /// コンボボックスの内容を制御するコンボアイテムのクラスです
        /// </summary>
        private class ComboxItem
        {
            /// <summary>
            /// Values above 0 mark a merged sub-event item (GetGattaiKyougiInf uses 1); 0 is used
            /// by the default and jump-off items.
            /// </summary>
            private int m_intValue;
            /// <summary> 競技番号 </summary>
            private int m_intKyougiNo;
            /// <summary> 組番号 </summary>
            private int m_intKumiNo;
            /// <summary> 順位決定戦のフラグ(true = 順位決定、false　= 表示用)</summary>
            private bool m_blnIsJyuniKetteisen;
            /// <summary> 順位決定戦の表示文字列 </summary>
            private string m_strJumpOff;

            /// <summary> 表示文字列 </summary>
            public string Text
            {
                get { return m_strText; }
                set { m_strText = value; }
            }
            /// <summary> 競技番号の取得、設定 </summary>
            public int KyougiNo
            {
                get { return m_intKyougiNo; }
                set { m_intKyougiNo = value; }
            }
            /// <summary> 組番号の取得、設定 </summary>
            public int KumiNo
            {
                get { return m_intKumiNo; }
                set { m_intKumiNo = value; }
            }

            /// <summary> 順位決定戦のフラグの取得、設定 </summary>
            public bool IsJyuniKetteisen
            {
                get { return m_blnIsJyuniKetteisen; }
                set { m_blnIsJyuniKetteisen = value; }
            }
            /// <summary> 内訳結果の取得、設定 </summary>
            public int Value
            {
                get { return m_intValue; }
                set { m_intValue = value; }
            }

            /// <summary> 内訳の内訳結果リンク文字列の取得、設定 </summary>
            public string DispFormat_Uchiwake_LinkString
            {
                get { return m_DispFormat_Uchiwake_LinkString; }
                set { m_DispFormat_Uchiwake_LinkString = value; }
            }

            /// <summary> 内訳結果の表示フォーマットの取得、設定 </summary>
            public string DispFormat_Uchiwake
            {
                get { return m_DispFormat_Uchiwake; }
                set { m_DispFormat_Uchiwake = value; }
            }

            public string JumpOff
            {
                get { return m_strJumpOff; }
                set { m_strJumpOff = value; }
            }

            private string m_strText = string.Empty;
            private string m_DispFormat_Uchiwake_LinkString = string.Empty;
            /// <summary>
            /// Format for sub-event items: {0} is KumiNo and {1} is Text. The link string is
            /// appended to the format itself, so any braces in it act as placeholders.
            /// </summary>
            private string m_DispFormat_Uchiwake = "{0}組_{1}";

            /// <summary>
            /// ComboxItem クラスのインスタンスを初期化する。
            /// </summary>
            /// <param name="strParamText">表示文字列</param>
            /// <param name="intParamKyougiNo">競技番号</param>
            /// <param name="intParamKumiNo">組番号</param>
            /// <param name="intParamUchiwakeFlag">内訳結果のフラグ</param>
            /// <param name="blnParamIsJyuniKetteisen">順位決定戦のフラグ</param>
            public ComboxItem( string strParamText, int intParamKyougiNo, int intParamKumiNo, int intParamUchiwakeFlag, bool blnParamIsJyuniKetteisen )
            {
                // JumpOff always starts empty; SetJumpOffComboBox fills it for jump-off items.
                m_strText = strParamText;
                m_intKyougiNo = intParamKyougiNo;
                m_intKumiNo = intParamKumiNo;
                m_intValue = intParamUchiwakeFlag;
                m_blnIsJyuniKetteisen = blnParamIsJyuniKetteisen;
                m_strJumpOff = string.Empty;
            }

            /// <summary>
            /// ComboxItem クラスのインスタンスを初期化する。
            /// </summary>
            /// <param name="strParamText">表示文字列</param>
            /// <param name="intParamKyougiNo">競技番号</param>
            /// <param name="intParamKumiNo">組番号</param>
            /// <param name="intParamUchiwakeFlag">内訳結果のフラグ</param>
            /// <param name="blnParamIsJyuniKetteisen">順位決定戦のフラグ</param>
            /// <param name="strParamDispFormat_Top8Uchiwake_LinkString">内訳結果リンク文字列</param>
            public ComboxItem( string strParamText, int intParamKyougiNo, int intParamKumiNo, int intParamUchiwakeFlag, bool blnParamIsJyuniKetteisen, string strParamDispFormat_Top8Uchiwake_LinkString )
            {
                m_strText = strParamText;
                m_intKyougiNo = intParamKyougiNo;
                m_intKumiNo = intParamKumiNo;
                m_intValue = intParamUchiwakeFlag;
                m_blnIsJyuniKetteisen = blnParamIsJyuniKetteisen;
                m_DispFormat_Uchiwake_LinkString = strParamDispFormat_Top8Uchiwake_LinkString;
                m_strJumpOff = string.Empty;
            }

            /// <summary>
            /// 現在のオブジェクトを表す System.String を返す。
            /// </summary>
            /// <returns>表示文字列</returns>
            public override string ToString()
            {
                // Display priority: jump-off items show JumpOff, then items with Value above 0
                // show the formatted text, and anything else shows Text. For example, KumiNo 2 and
                // Text "X" give "2組_X".
                string strDispItem = m_strText;

                if (this.IsJyuniKetteisen == true)
                {
                    strDispItem = m_strJumpOff;
                }
                // 合内訳の結果の場合
                else if ( m_intValue > 0 )
                {
                    // コンボボックスデザイン
                    strDispItem = string.Format( this.m_DispFormat_Uchiwake + m_DispFormat_Uchiwake_LinkString, m_intKumiNo.ToString(), m_strText );
                }

                return strDispItem;
            }

        }
        #endregion

        #region YC競技者情報格納用内部クラス

        // Minimal pair of KYOGISYANO and EXTEND8 used by IsYC.
        private class YC_KyogisyaInfo
        {
            /// <summary>
            /// 競技者NOプロパティ
            /// </summary>
            public int KYOGISYANO
            {
                get;
                set;
            }

            /// <summary>
            /// 予備項目8プロパティ
            /// </summary>
            public string EXTEND8
            {
                get;
                set;
            }
        }
        #endregion

		// Loads one entrant and opens CM01300 read-only with that entrant's details and entry
		// records.
		private void ShowDialogKyogisya( int intParamKyougishaNo )
		{
            SQL_SEL0212Parameters p_SQL_SEL0212Parameters = new SQL_SEL0212Parameters();
            p_SQL_SEL0212Parameters.TAIKAINO = m_Taikaino;
            p_SQL_SEL0212Parameters.KYOGISYANO = intParamKyougishaNo;
            SQL_SEL0212 SQL_SEL0212 = CompetitionManagement.ExecuteSQL_SEL0212( p_SQL_SEL0212Parameters );
            // No entrant row means a warning and no dialog.
            if ( SQL_SEL0212.Items.Length <= 0 )
            {
                PrimaryGears.ShowWarning( "CM06400_MSG00", "選択されている競技者は不正データです" );
                return;
            }
            SharedData t_SharedData = PrimaryGears.GetSharedData("CM01300");

            // MODE 1 and READONLY 1 are set together, so the dialog opens in reference mode
            // without saving.
            t_SharedData.Volatilly.SetValue("MODE", 1);                         // 参照モード
            t_SharedData.Volatilly.SetValue("READONLY", 1);                     // 登録更新不可
            // Only row 0 is read; an empty result has been handled above.
            t_SharedData.Volatilly.SetValue("KYOGISYANO", SQL_SEL0212[0].KYOGISYANO);
            t_SharedData.Volatilly.SetValue("NUMBER1", SQL_SEL0212[0].NUMBER1);
            t_SharedData.Volatilly.SetValue("NUMBER2", SQL_SEL0212[0].NUMBER2);
            t_SharedData.Volatilly.SetValue("KYOGISYAMEI", SQL_SEL0212[0].KYOGISYAMEI);
            t_SharedData.Volatilly.SetValue("KYOGISYAKANA", SQL_SEL0212[0].KYOGISYAKANA);
            t_SharedData.Volatilly.SetValue("KYOGISYARYAKU", SQL_SEL0212[0].KYOGISYARYAKU);
            t_SharedData.Volatilly.SetValue("KYOGISYAENG", SQL_SEL0212[0].KYOGISYAMEI_E);
            t_SharedData.Volatilly.SetValue("SYOZOKUENG", SQL_SEL0212[0].SYOZOKUMEI_E);
            t_SharedData.Volatilly.SetValue("COUNTRY", SQL_SEL0212[0].COUNTRY);
            t_SharedData.Volatilly.SetValue("RIKUREN", SQL_SEL0212[0].RIKUREN);
            t_SharedData.Volatilly.SetValue("SYOZOKUNO_1", SQL_SEL0212[0].SYOZOKUNO1);
            // SYOZOKUNO_2 is left unset when the value equals Int32.MinValue.
            if (SQL_SEL0212[0].SYOZOKUNO2 != Int32.MinValue)
            {
                t_SharedData.Volatilly.SetValue("SYOZOKUNO_2", SQL_SEL0212[0].SYOZOKUNO2);
            }
            t_SharedData.Volatilly.SetValue("KOJINSYOZOKUTIMEI", SQL_SEL0212[0].KOJINSYOZOKUTIMEI);
            t_SharedData.Volatilly.SetValue("GAKUNEN", SQL_SEL0212[0].GAKUNEN);
            t_SharedData.Volatilly.SetValue("GAPPI", SQL_SEL0212[0].GAPPI);
            t_SharedData.Volatilly.SetValue("SEIBETUNO", SQL_SEL0212[0].SEIBETU);
            t_SharedData.Volatilly.SetValue("SEINEN", SQL_SEL0212[0].SEINEN);


            // PB/SB 連携が有効かどうか
            bool blnsptc_ok = false; // PB/SB 連携可能フラグ
            // All three checks must pass; a missing section or key, or a value other than 1, keeps
            // the plain path.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb") &&
                PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb") &&
                System.Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                blnsptc_ok = true;
            }

            List<object[]> list = new List<object[]>();// エントリー記録List
            if (blnsptc_ok)
            {
                SQL_SELb721Parameters p_SQL_SELb721Parameters = new SQL_SELb721Parameters();
                p_SQL_SELb721Parameters.TAIKAINO = m_Taikaino;
                p_SQL_SELb721Parameters.KYOGISYANO = p_SQL_SEL0212Parameters.KYOGISYANO;
                // With PB/SB enabled, entry records come from SELb721, plus one SEL0260 count per
                // entry event.
                SQL_SELb721 SQL_SELb721 = CompetitionManagement.ExecuteSQL_SELb721( p_SQL_SELb721Parameters );

                foreach(SQL_SELb721Unit unit in SQL_SELb721)
                {

                    SQL_SEL0260 t_SQL_SEL0260 = CompetitionManagement.ExecuteSQL_SEL0260(
                        new SQL_SEL0260Parameters()
                        {
                            TAIKAINO = m_Taikaino,
                            KYOGINO = unit.KYOGINO,
                            KYOGISYANO = p_SQL_SEL0212Parameters.KYOGISYANO,
                        }
                    );

                    bool canRecord_ntc = true;// 日本陸協制限判定フラグ
                    // Any positive COUNT from SEL0260 sets the flag to false.
                    if (t_SQL_SEL0260.Items.Length > 0 && t_SQL_SEL0260.Items[0].COUNT > 0)
                    {
                        canRecord_ntc = false;
                    }

                    // 18 elements per entry, with KYOGINO first; the other path builds 4-element
                    // rows, and only index 0 is read by the loop below.
                    list.Add(new object[] { unit.KYOGINO, 
                                            unit.KIROKU, 
                                            unit.OPENFLG,                                            
                                            unit.KIROKUFLG,
                                            canRecord_ntc,
                                            unit.PERSONALBESTKIROKU,
                                            unit.KIROKUFLG_PB,
                                            unit.SEASONBESTKIROKU,
                                            unit.KIROKUFLG_SB,
                                            unit.EXTEND1,
                                            unit.EXTEND2,
                                            unit.EXTEND3,
                                            unit.EXTEND4,
                                            unit.EXTEND5,
                                            unit.EXTEND6,
                                            unit.EXTEND7,
                                            unit.EXTEND8,
                                            unit.EXTEND9
                                         });
                }
            }
            else
            {
                // no contains PB/SB
                SQL_SEL0245Parameters p_SQL_SEL0245Parameters = new SQL_SEL0245Parameters();
                p_SQL_SEL0245Parameters.TAIKAINO = m_Taikaino;
                p_SQL_SEL0245Parameters.KYOGISYANO = p_SQL_SEL0212Parameters.KYOGISYANO;
                SQL_SEL0245 SQL_SEL0245 = CompetitionManagement.ExecuteSQL_SEL0245(p_SQL_SEL0245Parameters);

                foreach(SQL_SEL0245Unit unit in SQL_SEL0245)
                {
                    // Without PB/SB, entry rows hold only KYOGINO, KIROKU, OPENFLG and KIROKUFLG.
                    list.Add(new object[] { unit.KYOGINO, unit.KIROKU, unit.OPENFLG, unit.KIROKUFLG });
                }
            }


            // Entry records and sub-records are put in shared data only when at least one entry
            // exists; the dialog opens either way.
            if (list.Count > 0)
            {
                t_SharedData.Volatilly.SetValue("ENTRY_KYOGI", list);
            
                List<CM01300DataUnit> mix_ukibetu_kirokuList = new List<CM01300DataUnit>();

                foreach (object[] o in list)
                {
                    // 混成種目個人情報への歴代記録表示処理
                    SQL_SELb801Parameters p_SQL_SELb801Parameters = new SQL_SELb801Parameters();
                    p_SQL_SELb801Parameters.TAIKAINO = m_Taikaino;
                    p_SQL_SELb801Parameters.KYOGISYANO = SQL_SEL0212[0].KYOGISYANO;
                    // o[0] is KYOGINO in both row shapes.
                    p_SQL_SELb801Parameters.KYOGINO = System.Convert.ToInt32(o[0]);
                    SQL_SELb801 SQL_SELb801 = CompetitionManagement.ExecuteSQL_SELb801(p_SQL_SELb801Parameters);
                    foreach (SQL_SELb801Unit unit in SQL_SELb801)
                    {
                        CM01300DataUnit tmpdata = new CM01300DataUnit(unit);
                        mix_ukibetu_kirokuList.Add(tmpdata);
                    }
                }

                t_SharedData.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", mix_ukibetu_kirokuList);
            }

            PrimaryGears.ShowDialog("CM01300");
		}

        // Passes the mode (1 from the advance button, 2 from the ranking button) and the whole
        // m_Data to CM06600.
        private void ShowDialogPlusRanking( int intParamMode )
        {
            SharedData t_SharedData = PrimaryGears.GetSharedData( "CM06600" );

            t_SharedData.Volatilly.SetValue( "MODE", intParamMode );
            t_SharedData.Volatilly.SetValue( "DATA", m_Data );
            PrimaryGears.ShowDialog( "CM06600" );
        }

        /// <summary>
        /// 表示文字列の作成
        /// </summary>
        private void DispMain() {
            // Builds grid rows from m_List for the current view. A null list does nothing; an
            // empty list, or a jump-off view with no number, clears the rows.
            if ( null == m_List ) { return; }
            if ( 0 == m_List.Count ) { dataGridMain.Rows.Clear(); return; }
            // The jump-off view needs a non-zero number in textBoxJumpOff; otherwise there are no
            // rows to show.
            if ( m_Mode >= CS_MODE_JUMPOFF && ( ( ComboxItem )comboBoxViewMode.SelectedItem ).IsJyuniKetteisen == true )
            {
                if ( string.IsNullOrEmpty(textBoxJumpOff.Text) || textBoxJumpOff.Value == 0  )
                {
                    dataGridMain.Rows.Clear();
                    return;
                }
            }

            // グリッド作成
            int intDispCount = m_List.Count;

            // 順位決定戦表示時の表示件数
            if ( m_Mode >= CS_MODE_JUMPOFF && ( ( ComboxItem )comboBoxViewMode.SelectedItem ).IsJyuniKetteisen == true 
                 && string.IsNullOrEmpty( textBoxJumpOff.Text ) == false )
            {
                // In a jump-off view, the target row count is the number of entrants whose EXTEND1
                // equals the jump-off number.
                intDispCount = 0;
                for ( int intIdx = 0; intIdx < m_List.Count; intIdx++ ) 
                {
                    if ( m_List[ intIdx ].EXTEND1 == textBoxJumpOff.Value ) { intDispCount++; }
                }
                
            } 

            // 競技表示が合同競技の表示事項の場合
            if ( ( ( ComboxItem )comboBoxViewMode.SelectedItem ).Value > 0 )
            {
                // For a sub-event item, the target count 0 removes every existing row below, and
                // the rows are then rebuilt only for matching entrants.
                intDispCount = 0;
            }

            // 選択セル位置の退避（表示時と期間中の順位順データ比較で破棄されるため）
            int prevRowIndex = -1;
            int prevColIndex = -1;
            // The current cell is saved only for sub-event items, whose rows were all just marked
            // for removal; it is restored at the end if still in range.
            if ( ( ( ComboxItem )comboBoxViewMode.SelectedItem ).Value > 0 && dataGridMain.CurrentCell != null )
            {
                prevRowIndex = dataGridMain.CurrentCell.RowIndex;
                prevColIndex = dataGridMain.CurrentCell.ColumnIndex;
            }

            // 表示件数よりデータグリッドの行数が多い場合
            // 表示件数にデータグリッドの行数を合わせる
            if ( intDispCount < dataGridMain.Rows.Count )
            {
                // 余分な行を削除（ リストを後ろから削る ）
                for ( int intIdx = ( dataGridMain.Rows.Count - 1 ); intIdx >= intDispCount; intIdx-- ) { dataGridMain.Rows.RemoveAt( intIdx ); }
            }

            // List取得
            List<CM03000DataUnit> tmpListCHECK = null;

            // 順位決定戦表示時
            if ( m_Mode >= CS_MODE_JUMPOFF && ( ( ComboxItem )comboBoxViewMode.SelectedItem ).IsJyuniKetteisen == true )
            {
                // No jump-off number means the display stops here.
                if ( string.IsNullOrEmpty( textBoxJumpOff.Text ) ) { return; }
                // tmpListCHECK holds the entrants taking part in this jump-off; it is passed to
                // IsEndSigiJumpOff.
                tmpListCHECK = m_List.FindAll( delegate( CM03000DataUnit n ) { return n.EXTEND1 == textBoxJumpOff.Value; } );
            }

            // 記録表示単位
            int intDispKiroku = m_Data.KIROKUKUBUN;
            // Mixed events format records with SUBKIROKUKUBUN, the same choice
            // OnClickButtonRekidai makes.
            if ( AthleticEventMap.GetValue( "Mixed" ).Code == m_Data.SYUMOKUKUBUN )
            {
                intDispKiroku = m_Data.SUBKIROKUKUBUN;
            }

            // 並び替え
            if (radioButtonLane.Checked)
            {
                // m_List is sorted in place, so its order changes to follow the radio selection.
                m_List.Sort(delegate(CM03000DataUnit x, CM03000DataUnit y) { return x.LANE - y.LANE; });
            }
            else if (radioButtonJyuni.Checked)
            {
                // CompareJyuniAsc puts absent entrants last and ends with LANE as the tie-breaker.
                m_List.Sort(this.CompareJyuniAsc);
            }

            // The selected item's KyougiNo, KumiNo and Value are read once and used to filter rows
            // for a sub-event view.
            int intStatus = ( ( ComboxItem )comboBoxViewMode.SelectedItem ).KyougiNo;
            int intKumiNo = ( ( ComboxItem )comboBoxViewMode.SelectedItem ).KumiNo;
            int intValue = ( ( ComboxItem )comboBoxViewMode.SelectedItem ).Value;

            // YC data is refreshed on every redisplay, before IsYC is used in the loop.
            GetYCKyougishaInf();

            // 表示用に変換（グリッドビュー用データ作成）
            int rows = 0;
            // rows counts the grid rows written so far; it differs from intIdx because some
            // entrants are skipped.
            for ( int intIdx = 0; intIdx < m_List.Count; intIdx++ ) {
                // 順位決定戦表示時は対象者のみ
                if ( m_Mode < CS_MODE_JUMPOFF || ( ( ComboxItem )comboBoxViewMode.SelectedItem ).IsJyuniKetteisen == false || ( m_List[ intIdx ].EXTEND1 == textBoxJumpOff.Value ) ) {
                    // For a sub-event view, only entrants whose KYOUGINO_GATTAIMAE and
                    // KUMINO_GATTAIMAE match the selected item are shown.
                    if ( intValue > 0 )
                    {
                        int intGattaiMaeKyougiNo = m_List[ intIdx ].KYOUGINO_GATTAIMAE;
                        int intGattaiMaeKumiNo = m_List[ intIdx ].KUMINO_GATTAIMAE;
                        if ( !( intStatus.Equals( intGattaiMaeKyougiNo ) && intKumiNo.Equals( intGattaiMaeKumiNo ) ) )
                        {
                            continue;
                        }
                    }

                    List<object> tmpList = new List<object>();
                    // Values are added in column order: hidden KYOGISYANO, LANE, number, name,
                    // affiliation, one cell per attempt column, record, rank, points, comment,
                    // remark. Their count must match the grid's columns.
                    tmpList.Add( m_List[ intIdx ].KYOGISYANO );
                    // MakeString with an empty second part leaves the text followed by a line
                    // break, giving the two-line cell used throughout the row.
                    tmpList.Add( this.MakeString( new string[ 2 ] {m_List[ intIdx ].LANE.ToString(), string.Empty}, true ) );
                    // NUMBER1 and NUMBER2 are joined directly with no separator, then placed in a
                    // two-line cell.
                    string tmpStr = this.MakeString( new string[ 2 ] { m_List[ intIdx ].NUMBER1, m_List[ intIdx ].NUMBER2.ToString() }, false );
                    tmpList.Add( this.MakeString( new string[ 2 ] { tmpStr, string.Empty }, true ) );
                    tmpList.Add( this.MakeString( new string[ 2 ] { m_List[ intIdx ].KYOGISYAKANA, m_List[ intIdx ].KYOGISYAMEI }, true ) );
                    tmpList.Add( this.MakeString( new string[ 2 ] { m_List[ intIdx ].SYOZOKUMEI, m_List[ intIdx ].KOJINSYOZOKUTIMEI }, true ) );

                    // 試技
                    int intParamShigi = 0;

                    // 順位決定戦の場合、指定した順位決定戦の試技データを渡す
                    // それ以外の場合、通常の試技データを渡す
                    if (this.comboBoxViewMode.SelectedIndex == 0 || this.comboBoxViewMode.SelectedIndex >= 1 && 
                    ((ComboxItem)this.comboBoxViewMode.SelectedItem).IsJyuniKetteisen == false)
                    {
                        // 表示形式がデフォルト、または競技一覧の場合
                        intParamShigi = 0;
                    }
                    else
                    {
                        // 表示形式が順位決定戦の場合
                        intParamShigi = this.textBoxJumpOff.Value;
                    }

                    // Attempts are filtered by EXTEND2: 0 for the normal and sub-event views, and
                    // the jump-off number for a jump-off view.
                    List<CM03000DataUnitSub> tmpDtlList = m_List[intIdx].SIGILIST.FindAll(
                        delegate( CM03000DataUnitSub n ) { return n.EXTEND2 == intParamShigi; }
                    );

                    // 試技データがある場合
                    if ( 0 < tmpDtlList.Count )
                    {
                        #region 試技の打ち出し
                        
                        // 表示形式がデフォルトまたは競技一覧の場合
                        if (this.m_Mode == CS_MODE_NORMAL || this.comboBoxViewMode.SelectedIndex >= 1 && ( (ComboxItem)this.comboBoxViewMode.SelectedItem).IsJyuniKetteisen == false)
                        {
                            // Sorted by height (SIGITI × 1000, truncated) ascending, matching the
                            // column order AddColumnsSigi builds from the first entrant.
                            tmpDtlList.Sort(delegate(CM03000DataUnitSub x, CM03000DataUnitSub y) { if (x.SIGITI != InputChecker.Missing) return Convert.ToInt32(Math.Truncate(x.SIGITI * 1000)) - ((y.SIGITI == InputChecker.Missing) ? 0 : Convert.ToInt32(Math.Truncate(y.SIGITI * 1000))); else return 0; });

                            for ( int intSigiIdx = 0; intSigiIdx < tmpDtlList.Count; intSigiIdx++ )
                            {
                                StringBuilder strSigi = new StringBuilder();
                                for ( int intIdx2 = 0; intIdx2 < tmpDtlList[ intSigiIdx ].SIGI.Length; intIdx2++ ) 
                                {
                                    // Each code's Title from AttemptResult is appended in order,
                                    // so a three-code height gives three titles side by side in
                                    // one cell.
                                    strSigi.Append( GenericCodeMap.GroupOf("AttemptResult")[ tmpDtlList[ intSigiIdx ].SIGI[ intIdx2 ] ].Title ); 
                                }
                                tmpList.Add( this.MakeString( new string[ 2 ] { strSigi.ToString(), string.Empty }, true ) );
                            }

                            IsEndSigi( tmpDtlList, -1 );
                        }
                        else if ( m_Mode >= CS_MODE_JUMPOFF && ( ( ComboxItem )comboBoxViewMode.SelectedItem ).IsJyuniKetteisen == true)
                        {
                            // Jump-off attempts are sorted by EXTEND3, the same key AddColumnsSigi
                            // uses for the jump-off headers.
                            tmpDtlList.Sort( delegate( CM03000DataUnitSub x, CM03000DataUnitSub y ) { return x.EXTEND3 - y.EXTEND3; } );

                            for (int intSigiIdx = 0; intSigiIdx < tmpDtlList.Count; intSigiIdx++)
                            {
                                StringBuilder strSigi = new StringBuilder();
                                for (int intIdx2 = 0; intIdx2 < tmpDtlList[intSigiIdx].SIGI.Length; intIdx2++)
                                {
                                    strSigi.Append(GenericCodeMap.GroupOf("AttemptResult")[tmpDtlList[intSigiIdx].SIGI[intIdx2]].Title);
                                }
                                tmpList.Add(this.MakeString(new string[2] { strSigi.ToString(), string.Empty }, true));
                            }

                            IsEndSigiJumpOff( tmpListCHECK, m_List[ intIdx ], -1 );
                        }

                        #endregion
                    }

                    // 記録
                    tmpList.Add( this.MakeString( new string[ 2 ] { RecordConverter.ConvertToString( intDispKiroku, 0, m_List[ intIdx ].KIROKU ), string.Empty }, true ) );

                    // 順位
                    if ( m_List[ intIdx ].OPENFLG == 1 ) { tmpList.Add( "OP" ); }
                    else if ( m_List[ intIdx ].JYUNI != 0 ) { tmpList.Add( m_List[ intIdx ].JYUNI.ToString() ); }
                    else { tmpList.Add( string.Empty ); }
                    // Points are shown only for mixed events, and only when the record or the
                    // points are positive. A comment containing any of the three configured
                    // comments also shows them, even when they are 0.
                    string strTOKUTEN = string.Empty;
                    // 得点
                    if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "Mixed" ).Code ) 
                    {
                        // 得点を表示
                        if ( m_List[ intIdx ].KIROKU > 0 || m_List[ intIdx ].TOKUTEN > 0 )
                        {
                            strTOKUTEN = m_List[ intIdx ].TOKUTEN.ToString();
                        }



                        // RECORD_JAVELIN対応 フィールド、不完了、失格で得点に0を表示
                        if (m_List[intIdx].COMMENTRYAKU.Contains(m_CommentStr2) ||
                            m_List[intIdx].COMMENTRYAKU.Contains(m_CommentStr3) ||
                            m_List[intIdx].COMMENTRYAKU.Contains(m_CommentStr4))
                        {
                            strTOKUTEN = m_List[intIdx].TOKUTEN.ToString();
                        }

                    }
                    // Non-mixed events always get an empty points cell, so the column count stays
                    // the same.
                    tmpList.Add( strTOKUTEN );

                    // コメント
                    if ( m_List[ intIdx ].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ) 
                    {
                        // Absent entrants show the absence comment, followed by ",abbreviation"
                        // when there is one.
                        if ( m_List[ intIdx ].COMMENTRYAKU.Length > 0 ) 
                        { 
                            tmpList.Add( this.MakeString( new string[ 3 ] { m_CommentStr, ",", m_List[ intIdx ].COMMENTRYAKU }, false ) ); 
                        } else { 
                            tmpList.Add( m_CommentStr ); 
                        }
                    } 
                    else 
                    {
                        // Present entrants show only their comment abbreviation, which may be
                        // empty.
                        tmpList.Add( m_List[ intIdx ].COMMENTRYAKU );
                    }

                    // 備考
                    // 実際に追加されたコメント列のINDEX
                    int intRowCommentIndex = tmpList.Count -1;

                    // The comment's column index depends on how many attempt columns came before
                    // it; with three attempt columns the comment sits at 11.
                    string strBikou = string.Empty;

                    // YCの場合
                    bool blnIsYC = this.IsYC( m_List[ intIdx ].KYOGISYANO );

                    // Absent entrants always get CS_BIKOU_KETUJOU as the remark, with ",(YC)"
                    // added when IsYC is true.
                    if ( m_List[ intIdx ].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code )
                    {
                        strBikou = CS_BIKOU_KETUJOU;

                        // YCの場合
                        if ( blnIsYC == true )
                        {
                            strBikou = string.Format( "{0},{1}", CS_BIKOU_KETUJOU, CS_YC_COMMENT_DISP );
                        }
                    }
                    else
                    {
                        // "同順位" is set when another entrant in the full m_List has the same
                        // non-zero rank, including entrants not shown in a filtered view. For
                        // example, ranks 2 and 2 mark both entrants.
                        if (m_List[intIdx].JYUNI != 0)
                        {
                            int intJyuniCnt = 0;
                            for (int j = 0; j < m_List.Count; j++)
                            {
                                if (m_List[intIdx].JYUNI == m_List[j].JYUNI)
                                {
                                    intJyuniCnt++;
                                }
                            }
                            if (intJyuniCnt > 1)
                            {
                                strBikou = "同順位";
                            }
                        }

                        // YCの場合
                        if ( blnIsYC == true )
                        {
                            // The YC mark is appended after a comma, or stands alone when there is
                            // no other remark.
                            if ( ! strBikou.Equals( string.Empty ) )
                            {
                                strBikou = string.Format( "{0},{1}", strBikou, CS_YC_COMMENT_DISP );
                            }
                            else
                            {
                                strBikou = CS_YC_COMMENT_DISP;
                            }
                        }
                    }

                    // The remark is the last value, matching colBiko as the last column.
                    tmpList.Add( strBikou );

                    // 既存行の更新
                    if ( rows < dataGridMain.Rows.Count )
                    {
                        // Existing rows are overwritten in place, and rows are only added once the
                        // existing ones run out.
                        dataGridMain.Rows[ rows ].SetValues( tmpList.ToArray() );

                        // 所属名_カナが存在する場合追加
                        if ( !string.IsNullOrEmpty( m_List[ intIdx ].SYOZOKUKANA ) )
                        {
                            // The tooltip shows SYOZOKUKANA converted to wide characters with the
                            // Japanese locale (1041).
                            dataGridMain.Rows[ rows ].Cells[ CS_GRID_COLUMN_SHOZOKUMEI_KANA ].ToolTipText = Microsoft.VisualBasic.Strings.StrConv( m_List[ intIdx ].SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 1041 );
                        }
                        // コメント_略名が存在する場合追加
                        if ( !string.IsNullOrEmpty( m_List[ intIdx ].COMMENTRYAKU ) )
                        {
                            // コメント_略名のセルにツールチップとして、コメント_NOの検索処理結果
                            dataGridMain.Rows[rows].Cells[intRowCommentIndex].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(m_List[intIdx].COMMENT, m_DataSEL060a);
                        }

                        // 欠場の場合
                        else if (m_List[intIdx].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            // コメント_略名のセルにツールチップとして、コメント_略名に欠場から取得
                            dataGridMain.Rows[ rows ].Cells[ intRowCommentIndex ].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(m_CommentStr, m_DataSEL060a);
                        }
                    }
                    else
                    {
                        // 行追加
                        dataGridMain.Rows.Add( tmpList.ToArray() );
                        // New rows get the same minimum height as the row template.
                        dataGridMain.Rows[ dataGridMain.Rows.Count - 1 ].MinimumHeight = 41;

                        // 所属名_カナが存在する場合追加
                        if ( !string.IsNullOrEmpty( m_List[ intIdx ].SYOZOKUKANA ) )
                        {
                            dataGridMain.Rows[ dataGridMain.Rows.Count - 1 ].Cells[ CS_GRID_COLUMN_SHOZOKUMEI_KANA ].ToolTipText = Microsoft.VisualBasic.Strings.StrConv( m_List[ intIdx ].SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 1041 );
                        }

                        // コメントが存在する場合追加
                        if ( !string.IsNullOrEmpty( m_List[intIdx].COMMENTRYAKU ) )
                        {
                            // コメント_略名のセルにツールチップとして、コメント_NOの検索処理結果
                            dataGridMain.Rows[dataGridMain.Rows.Count - 1].Cells[intRowCommentIndex].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(m_List[intIdx].COMMENT, m_DataSEL060a);
                        }
                        else if (m_List[intIdx].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            // コメント_略名のセルにツールチップとして、コメント_略名に欠場から取得
                            dataGridMain.Rows[ dataGridMain.Rows.Count - 1 ].Cells[ intRowCommentIndex ].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(m_CommentStr, m_DataSEL060a);
                        }
                    }

                    // 欠場の場合
                    if ( m_List[ intIdx ].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code )
                    {
                        // Absent entrants are drawn in grey text, and present ones are set back to
                        // normal text because rows are reused.
                        dataGridMain.Rows[ rows ].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        dataGridMain.Rows[ rows ].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                    }

                    // 得点に手入力された項目
                    if ( m_List[ intIdx ].IsManualInputTOKUTEN == 1 )
                    {
                        // Points entered by hand are shown in blue.
                        dataGridMain.Rows[ rows ].Cells[ "colTokuten" ].Style.ForeColor = Color.Blue;
                    }

                    // Counts only rows actually written, so skipped sub-event entrants leave no
                    // gaps.
                    rows++;
                }
            }

            // 行数が 0 の場合
            if ( 0.Equals( rows ) ) { dataGridMain.Rows.Clear(); }

            // 行高さの調整
            dataGridMain.AutoResizeRows();

            // 退避した選択セル位置に移動する
            if ( ( ( ComboxItem )comboBoxViewMode.SelectedItem ).Value > 0 ) {
                // The saved cell is restored only if both indexes still fall inside the rebuilt
                // grid.
                if ( 0 <= prevRowIndex && 0 <= prevColIndex && prevRowIndex < dataGridMain.Rows.Count && prevColIndex < dataGridMain.Columns.Count )
                {
                    dataGridMain.CurrentCell = dataGridMain[ prevColIndex, prevRowIndex ];
                }
            }
        }

        /// <summary>
        /// 競技の情報を再表示する
        /// </summary>
        private void Reload( )
        {
            // 混成競技か否かの判定
            if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code)
            {
                // For non-mixed events, the round count from SEL0632 decides whether a next round
                // exists and whether advance is possible.
                SQL_SEL0632Parameters p_SQL_SEL0632Parameters = new SQL_SEL0632Parameters();
                p_SQL_SEL0632Parameters.TAIKAINO = m_Taikaino;
                p_SQL_SEL0632Parameters.KYOGINO = m_Data.KYOGINO;
                p_SQL_SEL0632Parameters.SUBNO = m_Data.SUBNO;
                // With no SEL0632 result, Reload returns here and nothing below runs, so the grid
                // and labels keep their previous contents.
                SQL_SEL0632 tempData = ResultRegistration.ExecuteSQL_SEL0632( p_SQL_SEL0632Parameters );
                // 取得結果がない　または不正の時
                if ( null == tempData || 0 >= tempData.Items.Length ) { return; }

                // 次のラウンドのラウンドコード取得
                int nextRoundKbn = this.GetNextRoundCode( tempData[0].ROUNDSUU, m_Data.ROUNDNO );

                // 判定フラグ作成
                bool blnIsNotPlus = false;

                // 次のラウンドが存在する場合
                if ( nextRoundKbn != -1 ) 
                {
                    // SEL0307 reads the next round's grouping state.
                    SQL_SEL0307 data0307 = ProgramOrganization.ExecuteSQL_SEL0307(new SQL_SEL0307Parameters(){
                            TAIKAINO = m_Taikaino,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            ROUNDNO = nextRoundKbn,
                    });

                    // A missing next-round row counts as "not possible".
                    if ( ( null == data0307 ) || 0 >= data0307.Items.Length )
                    {
                        blnIsNotPlus = true;
                    }
                    // 次のラウンドの組分けが完了している、または進出情報
                    else if ( data0307[ 0 ].KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code 
                              || data0307[ 0 ].KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["Advance"].Code )
                    {
                        // Advance is enabled only when the next round's grouping is CompletedAll
                        // or Advance.
                        buttonPlus.Enabled = true;
                    }
                    else
                    {
                        blnIsNotPlus = true;
                    }
                }

                // The button stays off when the grouping check failed or when this is the last
                // round.
                if ( blnIsNotPlus || nextRoundKbn == -1 )
                {
                    // ボタンを押せないようにする
                    buttonPlus.Enabled = false;
                }
            }
            else
            {
                // ボタンを押せないようにする
                buttonPlus.Enabled = false;
            }

            // 各パーツの再表示
            this.UpdateTopLabel();
            // Order matters: GetMainData fills m_List, which SetJumpOffComboBox reads for EXTEND1,
            // AddColumnsSigi reads for the first entrant's attempts, and DispMain turns into rows.
            this.GetMainData();
            this.SetJumpOffComboBox();
            AddColumnsSigi();
            this.DispMain();

        }

        // Rebuilds the jump-off items from the distinct non-zero EXTEND1 values in m_List, adds
        // merged sub-event items, then puts back the earlier selection without running the
        // selection handler.
        private void SetJumpOffComboBox()
        {
            // 順位決定戦リスト初期化
            m_JumpOffList.Clear();
            // 内容から順位決定戦番号を抽出する
            List<int> temp = new List<int>();
            for (int intIdx = 0; intIdx < m_List.Count; intIdx++)
            {
                // The first EXTEND2 found for each EXTEND1 becomes that jump-off's display name.
                if (m_List[intIdx].EXTEND1 != 0 && !m_JumpOffList.ContainsKey(m_List[intIdx].EXTEND1))
                {
                    m_JumpOffList.Add(m_List[intIdx].EXTEND1, m_List[intIdx].EXTEND2);
                    temp.Add(m_List[intIdx].EXTEND1);
                }
            }
            // Jump-off numbers are sorted ascending, so the items appear in number order.
            temp.Sort(delegate(int x, int y) { return x - y; });
            // The current index is saved before items are removed, to be put back at the end.
            int intWorkIndex = this.comboBoxViewMode.SelectedIndex;
            // 表示コンボの余分をはずす
            if (temp.Count < comboBoxViewMode.Items.Count + 1)
            {
                // Runs whenever the number of jump-offs is at most the item count, and then
                // removes every item but index 0. For example, items [default, A, B] with two
                // jump-offs are cut back to [default], and two new items are added.
                for (int intIdx2 = comboBoxViewMode.Items.Count - 1; intIdx2 > 0; intIdx2--)
                {
                    comboBoxViewMode.Items.RemoveAt(intIdx2);
                }
            }
            // [表示]コンボボックスに追加
            for (int intIdx = 0; intIdx < temp.Count; intIdx++)
            {
                // An existing item at that position is reused only when there are more jump-offs
                // than items; it is turned into a jump-off item with Value 0.
                if (intIdx < comboBoxViewMode.Items.Count - 1)
                {
                    ( (ComboxItem)comboBoxViewMode.Items[ intIdx + 1 ] ).Text = m_JumpOffList[ temp[ intIdx ] ];
                    ( ( ComboxItem )comboBoxViewMode.Items[ intIdx + 1 ] ).JumpOff = m_JumpOffList[ temp[ intIdx ] ];
                    ( ( ComboxItem )comboBoxViewMode.Items[ intIdx + 1 ] ).Value = 0;
                    ( ( ComboxItem )comboBoxViewMode.Items[ intIdx + 1 ] ).IsJyuniKetteisen = true;
                }
                else 
                {
                    // New jump-off items have empty Text and display their JumpOff name through
                    // ToString.
                    ComboxItem item = new ComboxItem( string.Empty, 0, 0, 0, true );
                    item.JumpOff = m_JumpOffList[ temp[ intIdx ] ];
                    comboBoxViewMode.Items.Add( item );
                }
            }
            
            if ( this.m_blnIsGattaiKyougi == true )
            {
                // Sub-event items are added after the jump-offs; duplicates are skipped by
                // IsTourokuZumiComboItem.
                this.SetComboBoxItemsForGattaiKyougi();
            }

            // The handler is detached so that putting back the index does not run AddColumnsSigi
            // and DispMain a second time; Reload calls both right after. The finally block
            // reattaches it even if the assignment throws.
            comboBoxViewMode.SelectedIndexChanged -= OnSelectedIndexChangedComboBoxViewMode;
            try
            {
                comboBoxViewMode.SelectedIndex = intWorkIndex;
            }
            finally 
            {
                comboBoxViewMode.SelectedIndexChanged += new System.EventHandler( OnSelectedIndexChangedComboBoxViewMode );
            }
            
            
        }

        /// <summary>
        /// ステータス表示欄を再設定する
        /// </summary>
        private void UpdateTopLabel()
        {
            // Reads the KUMINO's state from SEL0f04 and maps it to one status word. With no row,
            // the label keeps its previous text.
            SQL_SEL0f04 tmpData = SituationMonitor.ExecuteSQL_SEL0f04(new SQL_SEL0f04Parameters()
            {
                TAIKAINO = m_Taikaino,
                KYOGINO = m_Data.KYOGINO,
                SUBNO = m_Data.SUBNO,
                ROUNDNO = m_Data.ROUNDNO,
                KUMINO = m_CurrentKumiNo
            });
            
            if (tmpData == null || tmpData.Items.Length == 0) { return; }


            // Checked in priority order: completed, result entry in progress with a host set,
            // under discussion, roll call done, roll call entry in progress with a host, fully
            // grouped with default states (blank), round host set, not fully grouped. Anything
            // else is logged and left blank.
            if (tmpData[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
            {
                viewStatus.Text = "確定";
            }
            else if (tmpData[0].KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code && !string.IsNullOrEmpty(tmpData[0].KUMI_HOST))
            {
                viewStatus.Text = "入力中";
            }
            else if (tmpData[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code)
            {
                viewStatus.Text = "審議中";
            }
            else if (tmpData[0].KUMI_ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState")["Completed"].Code)
            {
                viewStatus.Text = "RC済";
            }
            else if (tmpData[0].KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code && !string.IsNullOrEmpty(tmpData[0].KUMI_HOST))
            {
                viewStatus.Text = "RC入力中";
            }
            else if (tmpData[0].KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code &&
                tmpData[0].KUMI_ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState")["Default"].Code &&
                tmpData[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Default"].Code)
            {
                viewStatus.Text = string.Empty;
            }
            else if (!string.IsNullOrEmpty(tmpData[0].ROUND_HOST))
            {
                viewStatus.Text = "組分中";
            }
            else if (tmpData[0].KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
            {
                viewStatus.Text = "未組分";
            }
            else
            {
                viewStatus.Text = string.Empty;
                // Reaching this branch blanks the status and logs a trace, and the page keeps
                // working.
                LogSender.SendTraceLog(TraceType.ProgramError, "競技ステータスが不明な状態になっています。");
            }
        }

        /// <summary>
        /// [組]ラベルを更新する
        /// </summary>
        private void SetLabel()
        {
            // 組とページ
            viewKumi.Text = CommonFunctions.GetKumiMeiByShutsuryokuKB( m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_CurrentKumiNo );
            // Page text follows the same "current/total" form as OnPageChanged.
            viewPage.Text = m_CurrentKumiNo.ToString() + "/" + m_Data.KUMISU.ToString();
        }

        /// <summary>
        /// 参加人数のラベルを更新する、
        /// </summary>
        private void UpdateParticipantsAndAbsenteesLabel()
        {
            // 人数の単位
            string replaceCharacters = "名";
            // Counts read "名" or, for relay events, "チーム".
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                replaceCharacters = "チーム";
            }

            // 出場者・欠場者の数を表示
            string strNumberOfParticipants = "なし";
            // A count of 0 shows "なし"; 8 participants show "8名".
            if (0 < m_NumberOfParticipants)
            {
                strNumberOfParticipants = m_NumberOfParticipants.ToString() + replaceCharacters;
            }
            lblNumberOfParticipants.Text = strNumberOfParticipants;

            string strNumberOfAbsentees = "なし";
            if (0 < m_NumberOfAbsentees)
            {
                strNumberOfAbsentees = m_NumberOfAbsentees.ToString() + replaceCharacters;
            }
            lblNumberOfAbsentees.Text = strNumberOfAbsentees;
        }
        
		#region グリッドビューの追加及び削除メソッド
		/// <summary>
		/// 試技列を作成する。
		/// 挿入した列のNameは"colSigi_シギNO"である。
		/// </summary>
		private void AddColumnsSigi() {
			// Lays out one colSigi column per height starting at index 5, taken from the first
			// entrant (or, in a jump-off view, the first entrant with that EXTEND1). Every
			// entrant's attempt list must therefore have the same count and order. An empty list
			// removes all attempt columns.
			if ( null == m_List || 0 == m_List.Count ) { DeleteColumnsSigi(); return; }
			
			// 試技列の数を数える
			int index1 = 0;
			// index1 counts the attempt columns before any removal and decides which positions are
			// renamed and which are inserted.
			foreach ( DataGridViewColumn col in dataGridMain.Columns ) {
				if ( col.Name.StartsWith( "colSigi" ) ) { index1++; }
			}
			m_Shigisuu = 0;
			
			List<CM03000DataUnitSub> workUnitSub;

			// 表示形式がデフォルトまたは競技一覧の場合
			if (this.m_Mode == CS_MODE_NORMAL || this.comboBoxViewMode.SelectedIndex >= 1 && ( (ComboxItem)this.comboBoxViewMode.SelectedItem).IsJyuniKetteisen == false)
			{
				// Only m_List[0] supplies the headers in normal and sub-event views.
				int index4 = 0;

				// 最初の選手データの試技を抽出
				workUnitSub = m_List[index4].SIGILIST.FindAll(
					delegate( CM03000DataUnitSub c ) { return c.EXTEND2 == 0; });
				// Same height sort as in DispMain, so headers and cells line up.
				workUnitSub.Sort(delegate( CM03000DataUnitSub x, CM03000DataUnitSub y ) { if (x.SIGITI != InputChecker.Missing) return Convert.ToInt32(Math.Truncate(x.SIGITI * 1000)) - ((y.SIGITI == InputChecker.Missing) ? 0 : Convert.ToInt32(Math.Truncate(y.SIGITI * 1000))); else return 0; });

				// columnIndex stays 0 when no attempt column exists, so the removal test below
				// becomes count <= -5 and never runs.
				int columnIndex = 0;  //最後の試技列のインデックス
				//表示列数を求める
				for (int index2 = dataGridMain.Columns.Count - 1; index2 >= 0; index2--)
				{
					if (dataGridMain.Columns[index2].Name.StartsWith("colSigi"))
					{
						columnIndex = index2;
						break;
					}
				}

				// Removes attempt columns from the right until their count equals the new number
				// of heights. For example, columns 5–9 with 3 heights remove 9 and 8 and keep 5–7.
				if (workUnitSub.Count <= columnIndex - 5)
				{
					// 表示列数が試技数以上の場合は列を削除する
					List<DataGridViewColumn> removeCol = new List<DataGridViewColumn>();
					// Stops once index3 - 5 is below the new count, leaving exactly that many
					// attempt columns.
					for (int index3 = columnIndex; index3 - 5 >= workUnitSub.Count; index3--)
					{
						removeCol.Add(dataGridMain.Columns[index3]);
					}
					foreach (DataGridViewColumn col in removeCol)
					{
						dataGridMain.Columns.Remove(col);
					}
				}

				for (int i = 0; i < workUnitSub.Count; i++)
				{
					// Positions that already held an attempt column are renamed and re-headed;
					// higher positions get new columns inserted at 5 + i.
					if (i < index1)
					{
						dataGridMain.Columns[5 + i].HeaderText = RecordConverter.ConvertToString(
							GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code,
							0, workUnitSub[i].SIGITI);

						//データグリッドビューの列名をシギのシギNOをNameとする
						dataGridMain.Columns[5 + i].Name = "colSigi_" + workUnitSub[i].SIGINO;
						// The header shows SIGITI formatted as meters, and the name becomes
						// colSigi_ plus SIGINO.
						dataGridMain.Columns[5 + i].ReadOnly = true;
						dataGridMain.Columns[5 + i].Width = CS_COL_WIDTH_SIGI;
						dataGridMain.Columns[5 + i].Resizable = DataGridViewTriState.False;
						dataGridMain.Columns[5 + i].SortMode = DataGridViewColumnSortMode.NotSortable;
					}
					else
					{
						DataGridViewTextBoxColumn tmpColumn = new DataGridViewTextBoxColumn();
						tmpColumn.HeaderText = RecordConverter.ConvertToString(
										GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code,
										0, workUnitSub[i].SIGITI);

						tmpColumn.Name = "colSigi_" + workUnitSub[i].SIGINO;
						tmpColumn.ReadOnly = true;
						tmpColumn.Width = CS_COL_WIDTH_SIGI;
						tmpColumn.Resizable = DataGridViewTriState.False;
						tmpColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
						// Inserting at 5 + i pushes record, rank, points, comment and remark to
						// the right, keeping them after the attempts.
						dataGridMain.Columns.Insert(5 + i, tmpColumn);
					}
					m_Shigisuu++;
				}

				// If the first entrant has no regular attempts, all attempt columns are removed.
				if (m_Shigisuu == 0)
				{
					// 試技表示Ｎｏなし
					DeleteColumnsSigi();
					return;
				}

			}
			else if ( m_Mode >= CS_MODE_JUMPOFF && ( ( ComboxItem )comboBoxViewMode.SelectedItem ).IsJyuniKetteisen == true )
			{
				// 番号が指定されている場合
				if ( !string.IsNullOrEmpty( textBoxJumpOff.Text ) && textBoxJumpOff.Value > 0 )
				{
					// The first entrant in this jump-off supplies the headers, sorted by EXTEND3
					// as in DispMain.
					CM03000DataUnit tmpUnit = m_List.Find( delegate( CM03000DataUnit n ) { return n.EXTEND1 == textBoxJumpOff.Value; } );

					// If no entrant has that jump-off number, the columns are left as they are.
					if ( null == tmpUnit ) { return; }

					List<CM03000DataUnitSub> tmpUnitSub = tmpUnit.SIGILIST.FindAll(
							delegate( CM03000DataUnitSub n ) { return n.EXTEND2 == textBoxJumpOff.Value; } );
					//試技を昇順にした配列を作る
					tmpUnitSub.Sort( delegate( CM03000DataUnitSub x, CM03000DataUnitSub y )
						    { return x.EXTEND3 - y.EXTEND3; } );
					int index2 = 0;  //最後の試技列のインデックス
					//表示列数を求める
					for (int index3 = dataGridMain.Columns.Count - 1; index3 >= 0; index3--)
					{
						if (dataGridMain.Columns[index3].Name.StartsWith("colSigi"))
						{
							index2 = index3;
							break;
						}
					}

					// The same trimming rule as the normal branch, applied to the jump-off attempt
					// count.
					if (tmpUnitSub.Count <= index2 - 5)
					{
						// 表示列数が試技数以上の場合は列を削除する
						List<DataGridViewColumn> removeCol = new List<DataGridViewColumn>();
						for (int index3 = index2; index3 - 5 >= tmpUnitSub.Count; index3--)
						{
							removeCol.Add(dataGridMain.Columns[index3]);
						}
						foreach (DataGridViewColumn col in removeCol)
						{
							dataGridMain.Columns.Remove(col);
						}
					}
				
					for ( int i = 0; i < tmpUnitSub.Count; i++ )
					{
						if ( i < index1 )
						{
							dataGridMain.Columns[ 5 + i ].HeaderText = RecordConverter.ConvertToString(
								GenericCodeMap.GroupOf("RecordingUnits")[ "Meters" ].Code,
								0, tmpUnitSub[ i ].SIGITI );

							//データグリッドビューの列名をシギのシギNOをNameとする
							dataGridMain.Columns[ 5 + i ].Name = "colSigi_" + tmpUnitSub[ i ].SIGINO;
							dataGridMain.Columns[ 5 + i ].ReadOnly = true;
							dataGridMain.Columns[ 5 + i ].Width = CS_COL_WIDTH_SIGI;
							dataGridMain.Columns[ 5 + i ].Resizable = DataGridViewTriState.False;
							dataGridMain.Columns[ 5 + i ].SortMode = DataGridViewColumnSortMode.NotSortable;
						}
						else
						{
							DataGridViewTextBoxColumn tmpColumn = new DataGridViewTextBoxColumn();
							tmpColumn.HeaderText = RecordConverter.ConvertToString(
											GenericCodeMap.GroupOf("RecordingUnits")[ "Meters" ].Code,
											0, tmpUnitSub[ i ].SIGITI );

							tmpColumn.Name = "colSigi_" + tmpUnitSub[ i ].SIGINO;
							tmpColumn.ReadOnly = true;
							tmpColumn.Width = CS_COL_WIDTH_SIGI;
							tmpColumn.Resizable = DataGridViewTriState.False;
							tmpColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
							dataGridMain.Columns.Insert( 5 + i, tmpColumn );
						}
						m_Shigisuu++;
					}
				}

				// A jump-off view without a usable number, or with no jump-off attempts, ends up
				// with no attempt columns.
				if ( m_Shigisuu == 0 )
				{
					//試技表示Ｎｏなし
					DeleteColumnsSigi();
				}
			}
		}
		
		/// <summary>
		/// 試技表示を削除する
		/// 挿入した列のNameは"colSigi_シギNO"である。
		/// その列の削除を行う
		/// </summary>
		private void DeleteColumnsSigi() {
			// Columns are collected first and removed afterwards, because removing from a
			// collection while a foreach walks it throws InvalidOperationException.
			List<DataGridViewColumn> removeCol = new List<DataGridViewColumn>();
			foreach ( DataGridViewColumn col in dataGridMain.Columns ) {
				if ( col.Name.StartsWith( "colSigi" ) ) { removeCol.Add( col ); }
			}
			foreach ( DataGridViewColumn col in removeCol ) {
				dataGridMain.Columns.Remove( col );
			}
		}
		
		/// <summary>
		/// コメントをNoより作成
		/// </summary>
		/// <param name="strParamCommentNo">コメントNO列</param>
		/// <returns>コメント</returns>
		private string GetCommentString( string strParamCommentNo ) {
			//スプリット用の配列宣言
			string[] tmpResult;

			// Turns a comma-separated list of comment numbers into their abbreviations joined by
			// commas. For example, "3,5", with 3 and 5 found in the master as A and B, builds
			// ",A,B" and returns "A,B". Empty pieces and unknown numbers are skipped, while a
			// non-numeric piece makes Convert.ToInt32 throw.
			if ( strParamCommentNo != null && 0 < strParamCommentNo.Length ) {
				tmpResult = strParamCommentNo.Split( new Char[] { ',' } );

				StringBuilder tmpRyaku = new StringBuilder();

				for ( int i1 = 0; i1 < tmpResult.Length; i1++ ) {
					if ( !string.IsNullOrEmpty( tmpResult[ i1 ] ) ) {
                        foreach ( SQL_SEL060aUnit unit in m_DataSEL060a ) {
							// The first master row with a matching COMMENTNO wins.
							if ( unit.COMMENTNO == Convert.ToInt32( tmpResult[ i1 ] ) ) {
								tmpRyaku.Append( "," );
								tmpRyaku.Append( unit.COMMENTRYAKU );
								break;
							}
						}
					}
				}

				string returncom = tmpRyaku.ToString();
				// Removes the leading comma added before the first abbreviation.
				if ( 0 != returncom.Length ) { returncom = returncom.Remove( 0, 1 ); }
				return returncom;
			} else { return string.Empty; }
		}
		#endregion

		#region マージ用
		
		/// <summary>
		/// 文字列を改行でつなぐ、又は直接つなぐ。
		/// </summary>
		/// <param name="aryParamSource">文字列の配列</param>
		/// <param name="blnParamIsAddBrank">改行を挿入するか直接つなぐか</param>
		/// <returns>変換した文字列</returns>
		private string MakeString( string[] aryParamSource, bool blnParamIsAddBrank ) {
			// Joins the parts, putting a line break after every part but the last when the flag is
			// set, or concatenating them directly otherwise. For example, {kana, name} gives
			// "kana", a line break, then "name".
			if ( null == aryParamSource ) { return string.Empty; }
			if ( 0 == aryParamSource.Length ) { return string.Empty; }
            
			StringBuilder sb = new StringBuilder();

			for ( int i = 0; i < aryParamSource.Length; i++ ) {
                // The last part never gets a line break, so {"x", ""} gives "x" followed by a line
                // break.
                if ( blnParamIsAddBrank && i != aryParamSource.Length - 1 ) { 
                    // 最後の文字でなくて指定の時は改行を挿入
                    sb.AppendLine( aryParamSource[ i ] );
                } else { sb.Append( aryParamSource[i] );}
			}
            return sb.ToString();
 
		}

		/// <summary>
		/// 次のラウンドのラウンドコードを種目のラウンド数と現在のラウンドコードから検出する
		/// </summary>
		/// <param name="intParamTotalRoundCount">種目のラウンド数</param>
		/// <param name="intParamNowRoundCode">取得対象のラウンドコード</param>
		/// <returns></returns>
		private int GetNextRoundCode( int intParamTotalRoundCount, int intParamNowRoundCode )
		{
			// Maps the event's round count and the current round code to the next round code. For
			// example, with 3 rounds, FirstPreliminary gives Semifinal and Semifinal gives Final.
			// A single round, any unlisted current round, and any count outside 1–6 give -1.
			switch ( intParamTotalRoundCount )
			{
				case 1:
					return -1;  //進出先が存在しない

				case 2:
					//種目のラウンドの種類で分岐
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "FirstPreliminary" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Final" ].Code; }

					return -1;
				//2回戦以上の競技
				case 3:
					//種目のラウンドの種類で分岐
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "FirstPreliminary" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code; }
					// In a 3-round event, Semifinal leads to Final, and Final itself falls through
					// to -1.
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Final" ].Code; }

					return -1;
				//2回戦以上の競技
				case 4:
					//種目のラウンドの種類で分岐
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "FirstPreliminary" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Quarterfinal" ].Code; }
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "Quarterfinal" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code; }
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Final" ].Code; }

					return -1;
				//2回戦以上の競技
				case 5:
					//種目のラウンドの種類で分岐
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "FirstPreliminary" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "SecondPreliminary" ].Code; }
					// 5-round events go FirstPreliminary, SecondPreliminary, Quarterfinal,
					// Semifinal, Final.
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "SecondPreliminary" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Quarterfinal" ].Code; }
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "Quarterfinal" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code; }
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Final" ].Code; }

					return -1;
				//2回戦以上の競技
				case 6:
					//種目のラウンドの種類で分岐
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "FirstPreliminary" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "SecondPreliminary" ].Code; }
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "SecondPreliminary" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "ThirdPreliminary" ].Code; }
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "ThirdPreliminary" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Quarterfinal" ].Code; }
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "Quarterfinal" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code; }
					if ( intParamNowRoundCode == GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code ) { return GenericCodeMap.GroupOf( "RoundCode" )[ "Final" ].Code; }

					return -1;

				default:
					//予想外
					return -1;
			}
		}
		#endregion

    }

}
