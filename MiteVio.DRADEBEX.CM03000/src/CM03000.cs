/*
 * Declares part of a Windows Forms user control that is registered as the menu page CM03000 and is
 * linked to a fixed list of other page IDs. It holds the Win32 message imports, the constants for
 * modes, player states, grid column names and comment abbreviations, the designer's control fields
 * and the page's working state. Dispose releases the designer's component container and then hands
 * off to the base control. The fields below only declare state; how it is filled and read happens
 * in the class's other partial declarations.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.MS138;
using MiteVio.DRADEBEX.NMS803;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using DeviceDataUnit = MiteVio.DRADEBEX.CM02300.DeviceDataUnit;
namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// 記録入力画面（CM03000）
    /// </summary>
    [PageDefinition(PageType.Menu, "CM03000")]
    [PageLinkage(new string[] {
        "CM01000",
        "CM01900",
        "CM01300",
        "CM02400",
        "CM02500",
        "CM02600",
        "CM02601",
        "CM03100",
        "CM03200",
        "CM03201" })]
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        #region Win32API

        // This is the standard Windows key-down message ID (0x100), which can be posted through
        // one of the SendMessage imports below to simulate a key press on a control.
        private const int WM_KEYDOWN = 0x100;

        // This overload passes a Point by reference, so lParam is marshalled as a pointer to a
        // two-int structure. It fits messages whose lParam points to a POINT, and any value the
        // window writes back appears in the caller's Point.
        [DllImport("USER32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 Msg, Int32 wParam, ref Point lParam);

        // This overload takes a HandleRef, which keeps the owning managed object from being
        // collected until the native call returns. Both wParam and lParam are passed as raw
        // pointer-sized values.
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);


        #endregion

        #region 定数

        // These two mode values share the numbers 0 and 1 with the CS_SELECT_INDEX_MODE_*
        // combo-box indexes further down. They are still separate constants, so a mode value and a
        // list index are not interchangeable by name.
        private const int CS_MODE_NORMAL = 0;  // モード：通常
        private const int CS_MODE_JUMPOFF = 1;  // モード：決定戦

        // This sets the upper bound for the sigi count held in m_Sigisu.
        private const int CONST_SIGISU_LIMIT = 50;  // シギ数の上限

        private const int COL_WIDTH_SIGI = 67;  // シギ表示列の幅
        // These are the Winsock error numbers for a connection timeout (10060) and a refused
        // connection (10061). They match SocketError.TimedOut and SocketError.ConnectionRefused
        // from the imported System.Net.Sockets namespace.
        private const int SOCKET_ERROR_10060 = 10060; //ソケットエラーNO
        private const int SOCKET_ERROR_10061 = 10061; //ソケットエラーNO

        //歴代記録表示数
        private const int CS_DISP_REKIDAIKIROKU_COUNT = 5;

        // These are fixed comment abbreviation strings and a comma separator. Because they are
        // compared as literal text, a change in spelling or case changes which comments match.
        private const string CS_COMMENTRYAKU_PB = "PB";
        private const string CS_COMMENTRYAKU_SB = "SB";
        private const string CS_SPLITTER_COMMA = ",";

        #endregion

        #region 選手情報．状態

        /// <summary>ファウル</summary>
        private const int CS_FOUL = 2;

        /// <summary>パッシング</summary>
        private const int CS_PASSING = 3;

        /// <summary>棄権</summary>
        private const int CS_ABSTENTION = 4;


        #endregion
        /// <summary>
        /// 無効⇒失格、同着⇒記録なし のとき
        /// 競技結果情報の状態1にセットする無効のシギ番は、
        /// 下記のシギ番以外のとき。
        /// </summary>
        private const int CS_INVALID_SIGINO_MAX = 3;

        /// <summary>
        /// 無効のシギ番の上限（小学生）
        /// </summary>
        private const int CS_INVALID_SIGINO_MAX_SHOUGAKUSEI = 2;

        /// <summary>
        /// グリッド列名：レーン(隠し項目)
        /// </summary>
        private const string CS_COLUMN_NAME_LANE = "colLane";

        /// <summary>
        /// グリッド列名：順位
        /// </summary>
        private const string CS_COLUMN_NAME_JYUNI = "colJyuni";

        /// <summary>
        /// SelectedIndex：通常記録入力
        /// </summary>
        private const int CS_SELECT_INDEX_MODE_NORMAL = 0;

        /// <summary>
        /// SelectedIndex：同着記録入力
        /// </summary>
        private const int CS_SELECT_INDEX_MODE_JUMPOFF = 1;


        // Both names hold 0x000B, the Windows WM_SETREDRAW message. Sending it with wParam 0 stops
        // a control from repainting and with wParam 1 lets it repaint again, so a suspend must
        // always be paired with a resume or the control stays frozen.
        private const int CS_WM_SETREDRAW = 0x000B;

        private const int WM_SETREDRAW = 0x000B;

        // The raw code is "YC" and its display form wraps it in parentheses, so converting between
        // the two means adding or stripping the brackets.
        private const string CS_YC_COMMENT = "YC";          // ヨシコメント
        private const string CS_YC_COMMENT_DISP = "(YC)";   // ヨシコメント(表示用)

        // This is a single-letter comment code and is compared as plain text.
        private const string CS_P_COMMENT = "P";          // 表記廃止コメント
        #region コンポーネント

        // These are designer-created controls. Their lifetime is tied to the form's control tree,
        // not to the components container disposed below.
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label viewTukakiroku;
        private System.Windows.Forms.Label viewKumi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label viewRoundmei;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label viewKyogimei;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonRekidai;
        private CustomComboBox comboBoxViewMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonEditPoint;
        private System.Windows.Forms.Button buttonEditJyuni;
        private System.Windows.Forms.Button buttonEditKiroku;
        private System.Windows.Forms.Button buttonDeleteKiroku;
        private System.Windows.Forms.Button buttonRollCall;
        private System.Windows.Forms.Button buttonInputComment;
        private System.Windows.Forms.DataGridView dataGridMain;
        private System.Windows.Forms.Panel panelDenko;
        private System.Windows.Forms.Button buttonF1;
        private System.Windows.Forms.Button buttonF5;
        private System.Windows.Forms.Button buttonF2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button buttonF3;
        private System.Windows.Forms.Button buttonF4;
        private System.Windows.Forms.Button buttonElectionJumpOff;
        private System.Windows.Forms.Button buttonDeleteJumpOff;
        private System.Windows.Forms.Label label1;
        private NumeralTextBox textBoxJumpOff;
        private System.Windows.Forms.CheckBox checkBoxBatchInput;
        private System.Windows.Forms.Button buttonAddSigi;
        private System.Windows.Forms.Button buttonChangeSigi;
        private System.Windows.Forms.Button buttonDeleteSigi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelJumpOff;
        private System.Windows.Forms.Label labelTitleOfJumpOff;
        private System.Windows.Forms.Button buttonSetTitleOfJumpOff;
        private System.Windows.Forms.GroupBox PanelSubDenko;
        private System.Windows.Forms.CheckBox checkBoxDenkoAccess;
        private System.Windows.Forms.Label viewDenkoDeviceStatus;
        private System.Windows.Forms.CheckBox checkBoxSubDenkoAccess;
        private System.Windows.Forms.Button btnJyuniFurinaoshi;
        private System.Windows.Forms.Button btnKiken;
        private System.Windows.Forms.Button btnPass;
        private System.Windows.Forms.Label lblRekidaiInf;
        private System.Windows.Forms.Label lblRekidaiInf_Title;
        private System.Windows.Forms.Label lblTitle_Sankaten;
        private System.Windows.Forms.Label lblTitle_Kagenchi;
        private System.Windows.Forms.Label lblSankaten;
        private System.Windows.Forms.Label lblKagenchi;
        private System.Windows.Forms.ContextMenuStrip cmsMainGrid;
        private System.Windows.Forms.ToolStripMenuItem smiDeleteKiroku;
        // The column constants CS_COLUMN_NAME_LANE and CS_COLUMN_NAME_JYUNI hold the strings
        // "colLane" and "colJyuni", which are the same text as two of these field names. If a
        // column field is renamed, those constants no longer match its text.
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLane;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogisya;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBiko;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShigiYuukouFlag;
        private System.Windows.Forms.Label viewSubDenkoDeviceStatus;
        private System.Windows.Forms.CheckBox chkIsInputSort;

        #region フィールド
        /// <summary>
        /// Comment欄の編集状態を監視するために使用
        /// </summary>
        private MiteVio.DRADEBEX.MS138.MS138 ms138;
        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 自分のフィールド
        /// </summary>
        private MiteVio.DRADEBEX.NMS803.NMS803 nms803;

        // This holds a string type value for the sub device, kept beside the
        // checkBoxSubDenkoAccess and viewSubDenkoDeviceStatus controls.
        private string SubDenko_Type;
        #endregion

        #endregion

        #region メソッド

        /// <summary>
        /// リソースを解放します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's container is null when no components were added to it, so the null
            // check avoids a NullReferenceException. Managed members are only released when
            // disposing is true, because a finalizer-driven call must not touch other managed
            // objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, even when the container is null, so the UserControl still
            // releases its window handle and child controls.
            base.Dispose(disposing);
        }


        #endregion

        #region フィールド

        /// <summary>表示している画面のID</summary>
        private string m_relativePageId;

        /// <summary>選択種別</summary>
        private int m_Taikaino;

        /// <summary>選手データ群</summary>
        private MN00900AndSomeData m_Data;

        /// <summary>
        /// 歴代記録ビューファイル用のコメント略称
        /// </summary>
        private string m_CommentStr;

        /// <summary>
        /// 予選記録ビューファイル用のコメント略称
        /// ※歴代記録ビューと予選記録ビューの併記用
        /// </summary>
        private string m_CommentStr2;

        private string m_CommentStr3;   //同着優先順位画面用

        private string m_CommentStr4;   //前回予用

        /// <summary>最終計算結果データ</summary>
        private SQL_SEL060a m_DataSEL060a;

        /// <summary>歴代記録データ群</summary>
        private List<CM02600DataUnit> m_RekidaiList;

        //2014.05.02 コメント略称統合対応 Start↓
        /// <summary>自分で持つ表示用の歴代記録データ群</summary>
        private List<RekidaiKirokuData> m_RekidaiListEx;

        /// <summary>歴代記録コメントマスタデータ群</summary>
        private List<SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList;
        //2014.05.02 コメント略称統合対応 End↑

        /// <summary>PB/SB使用区分</summary>
        private bool m_blnIsUsePBSB;

        /// <summary>参加記録補充情報データ群</summary>
        private List<SQL_SELb722Unit> m_SankaKyogugiExteInf;


        /// <summary>
        /// 小学生競技種目構成完結フラグ
        /// </summary>
        private bool m_blnIsShougakuseiCombineKyougi;
        
        /// <summary>歴代記録参照フラグ（フィニッシュとフィールド）</summary>
        private bool m_blnFSSankouKiroku;

        /// <summary>
        /// 2回目のシギが最低１つ以上存在していたらtrue
        /// </summary>
        private bool m_blnIs2KaiShigi;
        /// <summary>最終選択行（シギ入力ダイアログから戻った際、ここで指定した行を選択）</summary>
        private DataGridViewRow m_LastSelectRow;

        /// <summary>シギ数</summary>
        private int m_Sigisu;

        /// <summary>モード</summary>
        private int m_Mode;

        /// <summary>画面表示データ群</summary>
        private List<CM03000DataUnit> m_List;

        #region DenkoDevice

        /// <summary>電工デバイス情報</summary>
        private DeviceDataUnit m_deviceDenko;

        /// <summary>
        /// 導入式歴代紹介時のデバイスフラグ
        /// </summary>
        private bool m_sendDenkoForIntroduction;

        #endregion

        /// <summary>
        /// メンテナンス遷移を判断させる
        /// </summary>
        private bool m_blnIsMaintenance_System;

        /// <summary>
        /// 合体競技フラグ
        /// </summary>
        private bool m_blnIsGattaiKyougi;

       
        #endregion
    }
}
