/*
 * Drives the results-entry page for throwing and horizontal-jump events as a WinForms user control
 * that the page host opens and closes. On page enter, OnPageChanged loads the competition and
 * event data and marks the heat as in use by this host. It then loads the historical records and
 * the comment master, picks the number of trials and the visible columns, fills the grid and the
 * view-mode combo box, and opens the devices. On page exit it ends the selection, releases the
 * in-use marker, closes the devices and clears every field so that the next enter starts fresh.
 * Host function ids and the F1 to F6 keys are routed to the page's click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.MS138;
using MiteVio.DRADEBEX.NMS803;

namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// 投てき・長さの跳躍画面
    /// </summary>
    [PageDefinitionAttribute(PageType.UserControl, "CM02300")]
    [PageLinkageAttribute(
        new string[] { "CM02500", "CM02700", "CM02800", "CM02810", "CM02811", "CM01900", "CM02600", "CM02601", "CM02400", "CM01300"}
    )]
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {

        #region Constants
        // These are the standard Windows Sockets error codes for a timed-out connection (10060)
        // and a refused connection (10061).
        private const int CS_SOCKET_ERROR_10060 = 10060;
        private const int CS_SOCKET_ERROR_10061 = 10061;
        // Holds the number of historical records to show, which is five.
        private const int CS_DISP_REKIDAIKIROKU_COUNT = 5;      //歴代記録表示件数

        //選出モード
        private const int CS_MODE_NORMAL = 0;  //ルール文言
        // These selection modes are stored in m_SensyutuMode. CS_MODE_NORMAL (0) is also the mode
        // of the default combo item added on page enter, and exit resets m_SensyutuMode to it.
        private const int CS_MODE_TOP8_3 = 1; //ルール文言
        private const int CS_MODE_TOP_N = 2; //ルール文言

        //各記録のインデックス
        private const int CS_INDEX_TOP8_3 = 3; //ルール文言

        // These are numbered like the colTopN_1 to colTopN_5 columns, so index n goes with the
        // selection column named after trial n. Index 3 has the same value as CS_INDEX_TOP8_3,
        // which goes with colTop8_3.
        private const int CS_INDEX_TOPN_1 = 1; //ルール文言
        private const int CS_INDEX_TOPN_2 = 2; //ルール文言
        private const int CS_INDEX_TOPN_3 = 3; //ルール文言
        private const int CS_INDEX_TOPN_4 = 4; //ルール文言
        private const int CS_INDEX_TOPN_5 = 5; //ルール文言
        // These trial counts are assigned to m_Sigisuu on page enter: 3 for preliminary rounds and
        // combined events, and 6 for finals and time races. That is why colSigi4 to colSigi6 are
        // shown only in the second case.
        private const int CS_INVALID_SIGINO = 3; //ルール文言
        private const int CS_INVALID_SIGINO_MAX = 6; //ルール文言
        // This separate count of 2 is named for the elementary-school mixed case, which page enter
        // checks right after m_Sigisuu is set.
        private const int CS_INVALID_SIGINO_SHOUGAKUSEI_COMBINE = 2; //ルール文言

        // This is the Win32 key-down message id. ProcessCmdKey compares against it so that only
        // key presses, not other key messages, trigger the F-key handling.
        private const int WM_KEYDOWN = 0x100;
        // DataGridView標準処理よる列入替え防止
        private const int CS_WM_SETREDRAW           = 0x000B;

        // 特殊記録
        private const int CS_FOUL      = -1; //ルール文言
        // The special results all use distinct negative codes, so each can be told apart from the
        // others and from the foul code -1.
        private const int CS_PASSING   = -2; //ルール文言
        private const int CS_ABSTENTION = -3; //ルール文言
        private const int CS_KIROKU_SHORT = -4; //ルール文言

        //PB・SBコメント略
        private const string CS_COMMENTRYAKU_PB = "PB"; //ルール文言
        private const string CS_COMMENTRYAKU_SB = "SB"; //ルール文言

        // StringSplitOptions.None用文言
        private const string CS_SPLITTER_COMMA = ",";

        //YCコメント
        private const string CS_YC_COMMENT = "YC";
        // This is the display form of CS_YC_COMMENT, with the abbreviation wrapped in parentheses.
        private const string CS_YC_COMMENT_DISP = "(YC)";

        //Pコメント
        private const string CS_P_COMMENT = "P";

        
        #endregion

        #region 物理部(ローカル変数)

        /// <summary>
        /// 自分のページID
        /// </summary>
        private string m_relativePageId;

        /// <summary>
        /// 風力計とのソケット通信
        /// </summary>
        private MS138.MS138 ms138;

        /// <summary>
        /// 電光掲示装置とのソケット通信
        /// </summary>
        private NMS803.NMS803 nms803;

        /// <summary>
        /// 副電光掲示装置の種別
        /// </summary>
        private string SubDenko_Type;

        // These four device data units hold the data for the event field, the wind gauge, the main
        // display board and the sub display board.
        private DeviceDataUnit m_deviceField;       //(電光掲示装置、種目データ取得用)
        private DeviceDataUnit m_deviceWind;        //(電光掲示装置、風力計データ取得用)
        private DeviceDataUnit m_deviceDenko;       //(電光掲示装置、優先端末データ取得用)
        private DeviceDataUnit m_deviceSubDenko;    //(電光掲示装置、優先端末データ取得用)

        #endregion

        #region 物理部(グローバル変数)

        // On page enter only one of these two lists is filled: m_RekidaiListEx when GATTAIFLG is
        // 2, and m_RekidaiList otherwise. Page exit sets both to null.
        private List<CM02600DataUnit> m_RekidaiList;  //歴代記録
        private List<SetRekidaiKirokuData> m_RekidaiListEx; //歴代記録(合体種目用)
        //歴代記録 コメントマスター
        private List<SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList;

        // Page exit resets this to CS_MODE_NORMAL and m_Combobox_adjust_index to 0, together with
        // the combo box.
        private int m_SensyutuMode;                   //選出モード
        private int m_Combobox_adjust_index;          //比例配分のINDEX調整

        
        // This is read with an "as" cast from the shared "DATA" entry, so it is null when that
        // entry is missing or of another type. The first member access then throws, and the catch
        // in OnPageChanged only logs it. Page exit returns early while this is null.
        private MN00900AndSomeData m_Data;            //呼出し元画面から引き渡された競技情報
        
        // A new list is created on every page enter before GetMainData fills it, and page exit
        // sets it back to null.
        private List<CM02300DataUnit> m_List;         //競技者DataGagridViewに表示するRowと追加情報を格納するためのデータ
        // This is set from CompetitionBundler.Current.Number after the competition is checked, and
        // reset to 0 on exit. Every query and the in-use update use it as TAIKAINO.
        private int m_Taikaino;                       //大会番号を格納する(CompetitionBundler.CurrentのNumberプロパティを格納)
        private string m_CommentStr;
        // m_CommentStr2 is passed to GetCommentInfo on page enter. A null result only shows a
        // warning and does not stop the page from opening.
        private string m_CommentStr2;
        private string m_CommentStr3;
        private string m_CommentStr4;

        // 通過記録
        private SQL_SEL060a m_DataSEL060a;
        
        private bool m_blnIsUsePBSB;      // SB・PBを使用するかどうかのフラグ
        private List<SQL_SELb722Unit> m_SankaKyogugiExteInf;    // 参加競技拡張情報

        // m_blnIsGattaiKyougi is set from IsGattaiKyougi on every enter, before the combo box is
        // filled. m_Sigisuu is 3 or 6, as set by the trial-count branch in OnPageChanged.
        private bool m_blnIsShougakuseiCombineKyougi;       //小学生混合競技のチェック
        private bool m_blnIsGattaiKyougi;       //合体種目チェック
        // Page exit clears this reference, so no grid row survives into the next enter.
        private DataGridViewRow m_LastSelectRow;
        private int m_Sigisuu;  //試技数
        private bool m_blnIsMaintenance_System;                     //メンテナンス中チェック

        #endregion

        #region コントロール

        private IContainer components;
        private Button buttonInputComment;
        private Button buttonRollCall;
        private Button buttonDeleteKiroku;
        private Button buttonEditJyuni;
        private CheckBox checkBoxBatchInput;
        private DataGridView dataGridMain;
        private Button buttonF1;
        private Button buttonF2;
        private Button buttonF3;
        private Button buttonF4;
        private Button buttonF5;
        private Button buttonF6;
        private CheckBox checkBoxAutoDevice;
        private Label label6;
        private CustomComboBox comboBoxViewMode;
        private Panel panel2;
        private Label viewTukakiroku;
        private Label viewKumi;
        private Label label8;
        private Label viewRoundmei;
        private Label label7;
        private Label viewKyogimei;
        private Label label9;
        private Label label10;
        private Button buttonRekidai;
        private Button buttonEditKiroku;
        private Button buttonEditPoint;
        private Panel panelDenko;
        private Label label1;
        private Label label2;
        private CheckBox checkBoxAccess;
        private CheckBox checkBoxWindAccess;
        private Label viewDeviceStatus;
        private Label viewWindDeviceStatus;
        private Label viewPortName;
        private Label viewWindPortName;
        private GroupBox PanelSubDenko;
        private Label viewSubDenkoDeviceStatus;
        private CheckBox checkBoxSubDenkoAccess;
        private CheckBox checkBoxDenkoAccess;
        private Label viewDenkoDeviceStatus;
        private Button btnPass;
        private Button btnKiken;
        private Button btnJyuniFurinaoshi;
        private Label lblRekidaiInf;
        private Label lblRekidaiInf_Title;
        private Label lblTitle_Sankaten;
        private Label lblTitle_Kagenchi;
        private Label lblSankaten;
        private Label lblKagenchi;
        private ContextMenuStrip cmsMainGrid;
        private ToolStripMenuItem smiDeleteKiroku;
        private Button buttonTop8_3Release;
        private Button buttonTop8_3Selection;
        private Button buttonReleaseOrNextSelection;
        private Button buttonNextSelection;
        private DataGridViewTextBoxColumn colKyogisyano;
        private DataGridViewTextBoxColumn colLane;
        private DataGridViewTextBoxColumn colNumber;
        private DataGridViewTextBoxColumn colKyogisya;
        private DataGridViewTextBoxColumn colSyozoku;
        // The trial columns alternate with selection columns. Exit hides every selection column,
        // and page enter shows colSigi4 to colSigi6 only for finals and time races.
        private DataGridViewTextBoxColumn colSigi1;
        private DataGridViewTextBoxColumn colTopN_1;
        private DataGridViewTextBoxColumn colSigi2;
        private DataGridViewTextBoxColumn colTopN_2;
        private DataGridViewTextBoxColumn colSigi3;
        private DataGridViewTextBoxColumn colTop8_3;
        private DataGridViewTextBoxColumn colSigi4;
        private DataGridViewTextBoxColumn colTopN_4;
        private DataGridViewTextBoxColumn colSigi5;
        private DataGridViewTextBoxColumn colTopN_5;
        private DataGridViewTextBoxColumn colSigi6;
        private DataGridViewTextBoxColumn colKiroku;
        private DataGridViewTextBoxColumn colJyuni;
        private DataGridViewTextBoxColumn colTokuten;
        private DataGridViewTextBoxColumn colComment;
        private DataGridViewTextBoxColumn colBiko;

        #endregion


        #region IPageメンバ
        /// <summary>
        /// 画面のページ番号
        /// </summary>
        public string PageId
        {
            // This value matches the id given in PageDefinitionAttribute on the class.
            get { return "CM02300"; }
        }

        /// <summary>
        /// 画面のタイトル
        /// </summary>
        public string PageName
        {
            get { return "投てき・長さの跳躍"; }
        }

        /// <summary>
        /// UserControlそのもの(Thisを返しますよ)
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        /// <summary>
        /// IHostFunctionのイベント。
        /// 確定、通常打鍵を起動する。
        /// </summary>
        /// <param name="e"></param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Ids are matched with case-sensitive string Equals. An id that matches none of the
            // branches does nothing.
            if (e.CalledFunction.Id.Equals("DETERMINE"))
            {
                OnClickDetermine();                     // 確定
                return;
            }
            else if (e.CalledFunction.Id.Equals("DISCUSSION"))
            {
                OnClickDiscussion();                    // 協議中
                return;
            } 
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                ReloadForKyougiGattai(false);   // 合体種目ありの場合、相手競技会もリロードする
                return;
            }
            else if (e.CalledFunction.Id.Equals("READINI"))
            {
                // Settings are reloaded before the devices are closed and reopened, so that
                // ReadDevice and CheckDevice use the new ini values instead of the cached ones.
                MissionSettings.Reload();
                this.CloseDevice();
                this.CloseSubDenko();
                this.ReadDevice();
                this.CheckDevice();
                // This flag is set only after the devices have been reopened by ReadDevice and
                // checked by CheckDevice.
                this.m_deviceFDenko = true;
                return;
            }
            else if (e.CalledFunction.Id.Equals("OUTCSV"))
            {
                OnClickButtonOutputCSV();               // CSV出力
                return;
            }
            else if (e.CalledFunction.Id.Equals("INCSV"))
            {
                OnClickButtonInputCSV();                // CSV取込
                return;
            }
            else if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                OnClickButtonExcel();                   // Excel出力
                return;
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                OnClickButtonPrint();                   // 印刷
                return;
            }
        }

        /// <summary>
        /// 画面初期表示の実群
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Any exception during enter or exit is only logged. A failure partway through enter
            // leaves the page half set up, with no message to the user.
            try
            {
                // 別ページ宛てのイベントは無視する
                if (!string.IsNullOrEmpty(m_relativePageId) && !e.RelativePageId.Equals(m_relativePageId))
                {
                    return;
                }

                if (e.OccurredEvent == PageHostEvent.PageEnter)
                {
                    m_relativePageId = e.RelativePageId;

                    //競技会チェック
                    var comp = CompetitionBundler.Current;
                    // An invalid competition shows an error and goes back before any database
                    // write or device access takes place.
                    if (!comp.IsValid)
                    {
                        PrimaryGears.ShowError("CM02300_MSG00", "選択された競技会情報が不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    m_Taikaino = comp.Number;   //大会番号の初期化

                    //呼出し元の画面から渡ってきた競技情報を取得する。
                    var g = e.SharedData.Volatilly;             //画面間に引渡しされているデータを定数gに格納する。
                    m_Data = g["DATA"] as MN00900AndSomeData;

                    // 使用中情報を書き込む
                    using (var tx = TransactionHelper.Scope)
                    {
                        var ps_ins = new SQL_UPD062dParameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, HOST = PrimaryGears.HostName, KINOUFLG = 2 };
                        var rs_ins = ResultRegistration.ExecuteSQL_UPD062d(ps_ins);
                        DataAccessClient.Commit();
                    }

                    // When GATTAIFLG is 2, SEL0641 lists the events grouped under this KYOGINO,
                    // and SEL0607 runs once for each of them. If two events come back,
                    // m_RekidaiListEx gets two entries in the order returned, each tagged with
                    // that event's number and name.
                    if (m_Data.GATTAIFLG == 2)
                    {
                        m_RekidaiListEx = new List<SetRekidaiKirokuData>();
                        var pmsel = new SQL_SEL0641Parameters();
                        pmsel.TAIKAINO = m_Taikaino;
                        pmsel.GATTAINO = m_Data.KYOGINO;
                        var rr = ResultRegistration.ExecuteSQL_SEL0641(pmsel);
                        foreach (var item in rr)
                        {
                            var p_r = new SQL_SEL0607Parameters();
                            p_r.TAIKAINO = m_Taikaino;

                            //SQL_SEL0641で取得した競技数だけループで回して歴代記録を格納していく
                            p_r.KYOGINO = item.KYOGINO;
                            p_r.SABUNO = item.SUBNO;
                            var q_r = ResultRegistration.ExecuteSQL_SEL0607(p_r);
                            List<CM02600DataUnit> tempRekidaiList = new List<CM02600DataUnit>();
                            foreach (var t1 in q_r)
                            {
                                tempRekidaiList.Add(new CM02600DataUnit(t1));
                            }
                            SetRekidaiKirokuData re = new SetRekidaiKirokuData(item.KYOGINO, item.KYOGIMEI, tempRekidaiList);
                            m_RekidaiListEx.Add(re);
                        }
                    }
                    else
                    {
                        // 歴代記録取得
                        var p_r = new SQL_SEL0607Parameters();
                        p_r.TAIKAINO = m_Taikaino;
                        p_r.KYOGINO = m_Data.KYOGINO;
                        p_r.SABUNO = m_Data.SUBNO;
                        var q_r = ResultRegistration.ExecuteSQL_SEL0607(p_r);       //歴代記録取得
                        m_RekidaiList = new List<CM02600DataUnit>();
                        foreach (var t1 in q_r)
                        {
                            m_RekidaiList.Add(new CM02600DataUnit(t1));
                        }
                    }



                    // 通過記録取得
                    m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

                    // 歴代記録コメントマスタ取得
                    if (m_RekidaiKirokuCommentMasterList == null)
                    {
                        m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
                    }
                    else
                    {
                        m_RekidaiKirokuCommentMasterList.Clear();
                    }

                    var r_kkm = ResultRegistration.ExecuteSQL_SEL0643();
                    foreach (var tkkm in r_kkm)
                    {
                        m_RekidaiKirokuCommentMasterList.Add(tkkm);
                    }

                    //画面情報を更新
                    DispRekidaiKirokuInf();

                    //Iniファイルとコメントマスタの整合性チェック
                    string[] iniCommentStr = GetCommentInfo(m_CommentStr2);
                    // A null result means the ini file and the comment master disagree on the
                    // abbreviation for "no record". Only a warning is shown, and loading
                    // continues.
                    if (iniCommentStr == null)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG00", "Iniファイルとコメントマスタに定義された「記録無し」のコメント略が異なります。\r\n記録無しの際、コメント欄に正常に表示できません。");
                    }

                    // Finals, time races and second time races get 6 trials, and the top-8 and
                    // next-selection buttons are enabled. Every other round, and every combined
                    // event, gets 3 trials with those buttons disabled.
                    if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code)
                    {
                        // 混成以外

                        //試技数を決める処理
                        if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code
                            || m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code
                            || m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace2"].Code)
                        {
                            // 決勝
                            m_Sigisuu = CS_INVALID_SIGINO_MAX;
                            this.dataGridMain.Columns["colSigi4"].Visible = true;
                            this.dataGridMain.Columns["colSigi5"].Visible = true;
                            this.dataGridMain.Columns["colSigi6"].Visible = true;
                            this.buttonTop8_3Selection.Enabled = true;
                            this.buttonNextSelection.Enabled = true;
                        }
                        else
                        {
                            // 予選
                            m_Sigisuu = CS_INVALID_SIGINO;
                            this.dataGridMain.Columns["colSigi4"].Visible = false;
                            this.dataGridMain.Columns["colSigi5"].Visible = false;
                            this.dataGridMain.Columns["colSigi6"].Visible = false;
                            this.buttonTop8_3Selection.Enabled = false;
                            this.buttonNextSelection.Enabled = false;
                        }
                    }
                    else
                    {
                        // 混成
                        m_Sigisuu = CS_INVALID_SIGINO;
                        this.dataGridMain.Columns["colSigi4"].Visible = false;
                        this.dataGridMain.Columns["colSigi5"].Visible = false;
                        this.dataGridMain.Columns["colSigi6"].Visible = false;
                        this.buttonTop8_3Selection.Enabled = false;
                        this.buttonNextSelection.Enabled = false;
                    }

                    // 小学生混合判断
                    this.SetShougakuseiCombinedMode();

                    //選手情報格納用に新しく変数を作る(追加情報付き)
                    m_List = new List<CM02300DataUnit>();

                    // blnFlg holds the number of combo items added for grouped events. When it is
                    // 0, either because the event is not grouped or because nothing was added, a
                    // single default item with CS_MODE_NORMAL is added so that the combo has an
                    // item at index 0.
                    int blnFlg = 0;
                    this.m_blnIsGattaiKyougi = this.IsGattaiKyougi();
                    if (this.m_blnIsGattaiKyougi)
                    {
                        //合体種目対応。ComboBoxへ追加したアイテム数を取得しておく。
                        blnFlg = SetComboBoxItemsForGattaiKyougi();
                    }
                    if (blnFlg == 0)
                    {
                        var cmbBoxItem3 = new ComboxItem("上位選出", (int)CS_MODE_NORMAL, 0, 0, false, true);
                        this.comboBoxViewMode.Items.Add(cmbBoxItem3);
                    }

                    GetMainData();  //メインの画面に情報を表示するするための処理(データを競技者毎に別のListに格納する)

                    // The points column and its edit button are hidden by default. Combined events
                    // show them and lock the view-mode combo instead.
                    this.dataGridMain.Columns["colTokuten"].Visible = false;
                    this.buttonEditPoint.Enabled = false;
                    this.comboBoxViewMode.Enabled = true;
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        // 混成は得点を表示・編集する
                        this.dataGridMain.Columns["colTokuten"].Visible = true;
                        this.buttonEditPoint.Enabled = true;
                        this.comboBoxViewMode.Enabled = false;
                    }


                    this.SetControlAfterTopSensyutu();              // 選出モードUI制御
                    // Index 0 is selected before the SelectedIndexChanged handler is attached
                    // below, so this first selection does not run
                    // OnSelectedIndexChangedComboBoxViewMode.
                    this.comboBoxViewMode.SelectedIndex = 0;        // 上位選出表示

                    checkBoxBatchInput.Checked = false;             
                    // 競技情報 
                    //競技情報種目名、ラウンド名、組名を画面に表示する
                    viewKyogimei.Text = m_Data.KYOGIMEI;
                    viewRoundmei.Text = m_Data.ROUNDMEI;
                    viewKumi.Text = CommonFunctions.GetKumiMeiByShutsuryokuKB(m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO);

                    // 通過記録
                    viewTukakiroku.Text = RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU);
                    // When the conversion returns an empty string, a dash is shown instead.
                    if (String.IsNullOrEmpty(viewTukakiroku.Text))
                    {
                        viewTukakiroku.Text = "－";
                    }
                    // The grid is sorted by lane before the YC and P competitor data are read and
                    // before DispMain redraws the page.
                    this.dataGridMain.Sort(dataGridMain.Columns["colLane"], ListSortDirection.Ascending);   //データグリッドの中身をレーン順にソート

                    // YC記録の競技者情報取得
                    this.GetYCKyougishaInf();

                    // P記録の競技者情報取得
                    this.GetPKyougishaInf();

                    //画面情報を更新
                    DispMain();

                    //コンボボックスが変わった時の処理
                    this.comboBoxViewMode.SelectedIndexChanged += this.OnSelectedIndexChangedComboBoxViewMode;
                    // The devices are opened only after the grid and the combo box are ready, and
                    // once the handler is attached.
                    this.ReadDevice();
                    this.CheckDevice();

                    // 参加競技拡張情報取得
                    this.GetSankaKyougiInf();
                }
                else if (e.OccurredEvent == PageHostEvent.PageExit)
                {
                    // When m_Data is null, nothing was set up or exit has already run, so there is
                    // nothing to release.
                    if (m_Data == null)
                    {
                        return;
                    }
                    // This runs the same path as pressing F6, with buttonF6 as the sender, before
                    // the in-use marker is cleared.
                    OnClickButtonFunction(buttonF6, new EventArgs());               // 画面戻る時は「選出終了」とする

                    // 使用中情報を未使用に書き換える
                    using (var tx = TransactionHelper.Scope)
                    {
                        var ps_upd = new SQL_UPD062dParameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, HOST = string.Empty, KINOUFLG = 0 };
                        var rs_upd = ResultRegistration.ExecuteSQL_UPD062d(ps_upd);
                        DataAccessClient.Commit();
                    }

                    //Listの内容を消す→データグリッドに何も表示しないようにするためのもの
                    this.CloseDevice();
                    this.CloseSubDenko();
                    // The grid is emptied and the optional columns are hidden, so that the next
                    // enter starts from the same layout and turns back on only the columns it
                    // needs.
                    this.dataGridMain.Rows.Clear();
                    this.dataGridMain.Columns["colSigi4"].Visible = false;    //決勝、混成以外は非表示
                    this.dataGridMain.Columns["colSigi5"].Visible = false;    //決勝、混成以外は非表示
                    this.dataGridMain.Columns["colSigi6"].Visible = false;    //決勝、混成以外は非表示
                    this.dataGridMain.Columns["colTopN_1"].Visible = false;
                    this.dataGridMain.Columns["colTopN_2"].Visible = false;
                    this.dataGridMain.Columns["colTop8_3"].Visible = false;    //決勝、混成以外は非表示
                    this.dataGridMain.Columns["colTopN_4"].Visible = false;
                    this.dataGridMain.Columns["colTopN_5"].Visible = false;
                    this.dataGridMain.Columns["colTokuten"].Visible = false;
                    // The handler is detached before the combo items and the index are reset, so
                    // the reset does not trigger a mode change. Without this, the += on the next
                    // enter would subscribe the handler twice, and it would run twice per change.
                    this.comboBoxViewMode.SelectedIndexChanged -= this.OnSelectedIndexChangedComboBoxViewMode;
                    this.InitializeComboBoxItem();
                    this.comboBoxViewMode.SelectedIndex = 0;        // 上位選出表示
                    m_Combobox_adjust_index = 0;
                    m_SensyutuMode = (int)CS_MODE_NORMAL;
                    m_relativePageId = string.Empty;
                    m_DataSEL060a = null;
                    m_LastSelectRow = null;
                    m_Data = null;
                    m_RekidaiList = null;
                    m_RekidaiListEx = null;
                    m_RekidaiKirokuCommentMasterList = null;
                    m_List = null;
                    m_Taikaino = 0;
                    // These two lists are cleared rather than set to null, because they are kept
                    // and refilled on the next enter.
                    m_YC_KyogisyaInfoList.Clear();
                    m_P_KyogisyaInfoList.Clear();

                    // These buttons are made visible and enabled again here, because page enter
                    // disables them for non-final rounds and combined events.
                    this.buttonTop8_3Selection.Visible = true;
                    this.buttonTop8_3Selection.Enabled = true;
                    this.buttonNextSelection.Visible = true;
                    this.buttonNextSelection.Enabled = true;
                }
            }
            catch (Exception e_data)
            {
                // This only logs the exception; no message is shown to the user.
                LogSender.SendTraceLog(TraceType.Error, e_data);
            }
        }
        #endregion

        /// <summary>
        /// Processes a command key.
        /// </summary>
        /// <param name="msg">[in,out] A Message to process.</param>
        /// <param name="keyData">Information describing the key.</param>
        /// <returns>
        /// true if it succeeds, false if it fails.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes any modifier keys, so only a plain F1 to F6 press matches.
            // Shift+F1, for example, does not equal Keys.F1 and falls through to the base class.
            if (msg.Msg == WM_KEYDOWN)
            {
                if (keyData == Keys.F1 || keyData == Keys.F2 || keyData == Keys.F3
                    || keyData == Keys.F4 || keyData == Keys.F5 || keyData == Keys.F6)
                {

                    // Returning true marks the key as handled, so the focused control, such as the
                    // grid, does not also process it.
                    this.OnKeyDown(new KeyEventArgs(keyData));
                    return true;

                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
