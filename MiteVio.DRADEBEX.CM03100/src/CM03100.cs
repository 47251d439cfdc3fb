/*
 * Provides a small Windows Forms page where the operator records the outcome of up to three
 * attempts for one competitor and pushes the current attempt to an external scoreboard. The host
 * drives it through OnPageChanged. On Determined, the page reads the attempt number, earlier
 * results, failure allowance and display text from volatile shared data, opens the scoreboard
 * device and marks the active slot. On Closing, it clears the slots and closes the device. Results
 * live in the three-element _sigi array, mirrored by the read-only boxes in _textBoxList, and
 * _sigiNo (1 to 3) selects the active slot. Confirming shifts blanks left and writes _sigi back to
 * the calling page's shared data as "SIGI", while function keys make SendDenko build a message
 * chosen by the ScoreBoard Type setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using OuterDeviceControl = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using Microsoft.VisualBasic;
using System.Threading;
using DeviceDataUnit = MiteVio.DRADEBEX.CM02300.DeviceDataUnit;

namespace MiteVio.DRADEBEX.CM03100
{
    /// <summary>
    /// 記録入力
    /// </summary>
    [PageDefinition(PageType.Normal, "CM03100")]
    public class CM03100 : Form, IPage
    {
        /// <summary>
        /// Values compared against _mode, which OnPageChanged reads from the "MODE" shared-data
        /// entry; when _mode equals MODE_JUMPOFF, both the key path and the radio-button path
        /// ignore a pass.
        /// </summary>
        private const int MODE_NORMAL = 0;
        private const int MODE_JUMPOFF = 1;
        /// <summary>
        /// Compared with SocketException.ErrorCode in SendFDenko only to choose which message to
        /// show; every socket failure, whatever message it gets, turns field sending off.
        /// </summary>
        private const int SOCKET_ERROR_10060 = 10060;
        private const int SOCKET_ERROR_10061 = 10061;

        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The three attempt boxes show the Title of each slot's result code. They are read-only
        /// and skip tab stops. Each sits at the same coordinates as labelSigi1 to labelSigi3 and
        /// shares their click handler, so clicking either one picks that slot.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSigi3;
        private System.Windows.Forms.TextBox textBoxSigi2;
        private System.Windows.Forms.TextBox textBoxSigi1;
        /// <summary>
        /// Shows the active attempt number; each place that changes _sigiNo rewrites this text
        /// right after.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSigino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Result pickers in the order OK, NG, pass, abstain; all four raise OnClickRadioButton,
        /// and SetRadioCheck re-selects the one matching the active slot's stored code.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonClear;
        /// <summary>
        /// Dark strips placed exactly where the attempt text boxes are; a click on either calls
        /// OnClickLabel with the strip or box as sender.
        /// </summary>
        private System.Windows.Forms.Label labelSigi1;
        private System.Windows.Forms.Label labelSigi2;
        private System.Windows.Forms.Label labelSigi3;
        /// <summary>
        /// Panel of caption labels filled from the *_DISPINFO shared-data strings in OnPageChanged.
        /// </summary>
        private System.Windows.Forms.Panel pnlKyogisyaInfo;
        private System.Windows.Forms.Label lblShigiKaisu;
        private System.Windows.Forms.Label lblShigiJyun;
        private System.Windows.Forms.Label lblKyogisyaMei;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblShigiKaisuTitle;
        private System.Windows.Forms.Label lblShigiJyunTitle;
        private System.Windows.Forms.Label lblKyogisyaMeiTitle;
        private System.Windows.Forms.Label lblNumberTitle;

        #region CM03100 Members

        #region フィールド

        /// <summary>
        /// Host part of the FDenkoSvr setting; ReadDevice sets it and FDenkoSockPort only when
        /// ScoreBoard Type is VGA.
        /// </summary>
        private string FDenkoSockServer = string.Empty;
        /// <summary>
        /// Stays -1 until ReadDevice parses a port, and SendFDenko treats any negative port as no
        /// field server, switching _deviceFDenko off without connecting.
        /// </summary>
        private int FDenkoSockPort = -1;

        /// <summary>共有データ</summary>
        private string relativePageId;

        /// <summary>試技番号</summary>
        private int _sigiNo;

        /// <summary>試技</summary>
        private int[] _sigi;

        /// <summary>NG数</summary>
		private int _ngCount;

		/// <summary>一括入力可否</summary>
		private bool _isBatchEntry;

        /// <summary>実行モード</summary>
        private int _mode;

        /// <summary>競技者の名称</summary>
        private string _kyogisyamei;

        /// <summary>記録</summary>
        private int[] _sigiKekka;

        /// <summary>試技値</summary>
        private decimal _sigiti;

        /// <summary>ナンバー</summary>
        private string _number;

        /// <summary>レーン</summary>
        private string _lane;

        /// <summary>試技テキストボックスリスト</summary>
        private List<System.Windows.Forms.TextBox> _textBoxList;

        /// <summary>電光掲示板データ</summary>
        private DeviceDataUnit _deviceDenko;

		/// <summary>フィールド電光利用可否</summary>
		private bool _deviceFDenko = true;

        #region MS800用
        /// <summary>
        /// 記録証追加情報
        /// </summary>
        private MN00900AndSomeData mData;

        /// <summary>
        /// 種目別競技者参加記録情報
        /// </summary>
        private List<CM03000DataUnit> mList;

        /// <summary>
        /// 競技者マスター登録番号
        /// </summary>
        private int _kyogisyano;
        #endregion

		/// <summary>
		/// 中学生の部と高校生の部を合併している競技種目か
		/// </summary>
		private Boolean m_blnIsShougakuseiCombineKyougi;

        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the scoreboard device is closed by the
            // Closing page event instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. KeyPreview lets OnKeyDown see keys before the focused control. buttonOk
        /// carries DialogResult.OK, so a click both runs OnClickButtonOK and ends a modal
        /// ShowDialog with OK. The form Location is bound to the CM03100Location setting with
        /// OnPropertyChanged updates, which CM03100_FormClosing then saves.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBoxSigi3 = new System.Windows.Forms.TextBox();
            this.textBoxSigi2 = new System.Windows.Forms.TextBox();
            this.textBoxSigi1 = new System.Windows.Forms.TextBox();
            this.textBoxSigino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelSigi1 = new System.Windows.Forms.Label();
            this.labelSigi2 = new System.Windows.Forms.Label();
            this.labelSigi3 = new System.Windows.Forms.Label();
            this.pnlKyogisyaInfo = new System.Windows.Forms.Panel();
            this.lblShigiKaisu = new System.Windows.Forms.Label();
            this.lblShigiJyun = new System.Windows.Forms.Label();
            this.lblKyogisyaMei = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblShigiKaisuTitle = new System.Windows.Forms.Label();
            this.lblShigiJyunTitle = new System.Windows.Forms.Label();
            this.lblKyogisyaMeiTitle = new System.Windows.Forms.Label();
            this.lblNumberTitle = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.pnlKyogisyaInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton4);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Location = new System.Drawing.Point(11, 150);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 31);
            this.panel2.TabIndex = 15;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(269, 6);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 19);
            this.radioButton4.TabIndex = 19;
            this.radioButton4.Text = "/：棄権";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.OnClickRadioButton);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(197, 6);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(64, 19);
            this.radioButton3.TabIndex = 18;
            this.radioButton3.Text = "-：ﾊﾟｽ";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.OnClickRadioButton);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(102, 6);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(86, 19);
            this.radioButton2.TabIndex = 17;
            this.radioButton2.Text = "*：NG[×]";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.OnClickRadioButton);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(7, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(86, 19);
            this.radioButton1.TabIndex = 16;
            this.radioButton1.Text = "+：OK[○]";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.OnClickRadioButton);
            // 
            // textBoxSigi3
            // 
            this.textBoxSigi3.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSigi3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxSigi3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSigi3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxSigi3.Location = new System.Drawing.Point(187, 114);
            this.textBoxSigi3.Name = "textBoxSigi3";
            this.textBoxSigi3.ReadOnly = true;
            this.textBoxSigi3.Size = new System.Drawing.Size(33, 23);
            this.textBoxSigi3.TabIndex = 14;
            this.textBoxSigi3.TabStop = false;
            this.textBoxSigi3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSigi3.Click += new System.EventHandler(this.OnClickLabel);
            this.textBoxSigi3.Enter += new System.EventHandler(this.textBoxSigino_Enter);
            // 
            // textBoxSigi2
            // 
            this.textBoxSigi2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSigi2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxSigi2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSigi2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxSigi2.Location = new System.Drawing.Point(148, 114);
            this.textBoxSigi2.Name = "textBoxSigi2";
            this.textBoxSigi2.ReadOnly = true;
            this.textBoxSigi2.Size = new System.Drawing.Size(33, 23);
            this.textBoxSigi2.TabIndex = 13;
            this.textBoxSigi2.TabStop = false;
            this.textBoxSigi2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSigi2.Click += new System.EventHandler(this.OnClickLabel);
            this.textBoxSigi2.Enter += new System.EventHandler(this.textBoxSigino_Enter);
            // 
            // textBoxSigi1
            // 
            this.textBoxSigi1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSigi1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxSigi1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSigi1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxSigi1.Location = new System.Drawing.Point(109, 114);
            this.textBoxSigi1.Name = "textBoxSigi1";
            this.textBoxSigi1.ReadOnly = true;
            this.textBoxSigi1.Size = new System.Drawing.Size(33, 23);
            this.textBoxSigi1.TabIndex = 12;
            this.textBoxSigi1.TabStop = false;
            this.textBoxSigi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSigi1.Click += new System.EventHandler(this.OnClickLabel);
            this.textBoxSigi1.Enter += new System.EventHandler(this.textBoxSigino_Enter);
            // 
            // textBoxSigino
            // 
            this.textBoxSigino.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxSigino.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSigino.Location = new System.Drawing.Point(11, 114);
            this.textBoxSigino.Name = "textBoxSigino";
            this.textBoxSigino.ReadOnly = true;
            this.textBoxSigino.Size = new System.Drawing.Size(46, 23);
            this.textBoxSigino.TabIndex = 10;
            this.textBoxSigino.TabStop = false;
            this.textBoxSigino.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSigino.Enter += new System.EventHandler(this.textBoxSigino_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "回目";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(102, 196);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 25);
            this.buttonOk.TabIndex = 20;
            this.buttonOk.TabStop = false;
            this.buttonOk.Text = "登録";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(189, 196);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(80, 25);
            this.buttonClear.TabIndex = 21;
            this.buttonClear.TabStop = false;
            this.buttonClear.Text = "クリア";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.OnClickButtonClear);
            // 
            // labelSigi1
            // 
            this.labelSigi1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.labelSigi1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSigi1.Location = new System.Drawing.Point(109, 114);
            this.labelSigi1.Name = "labelSigi1";
            this.labelSigi1.Size = new System.Drawing.Size(33, 23);
            this.labelSigi1.TabIndex = 8;
            this.labelSigi1.Click += new System.EventHandler(this.OnClickLabel);
            // 
            // labelSigi2
            // 
            this.labelSigi2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.labelSigi2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSigi2.Location = new System.Drawing.Point(148, 114);
            this.labelSigi2.Name = "labelSigi2";
            this.labelSigi2.Size = new System.Drawing.Size(33, 23);
            this.labelSigi2.TabIndex = 8;
            this.labelSigi2.Click += new System.EventHandler(this.OnClickLabel);
            // 
            // labelSigi3
            // 
            this.labelSigi3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.labelSigi3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSigi3.Location = new System.Drawing.Point(187, 114);
            this.labelSigi3.Name = "labelSigi3";
            this.labelSigi3.Size = new System.Drawing.Size(33, 23);
            this.labelSigi3.TabIndex = 8;
            this.labelSigi3.Click += new System.EventHandler(this.OnClickLabel);
            // 
            // pnlKyogisyaInfo
            // 
            this.pnlKyogisyaInfo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlKyogisyaInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlKyogisyaInfo.Controls.Add(this.lblShigiKaisu);
            this.pnlKyogisyaInfo.Controls.Add(this.lblShigiJyun);
            this.pnlKyogisyaInfo.Controls.Add(this.lblKyogisyaMei);
            this.pnlKyogisyaInfo.Controls.Add(this.lblNumber);
            this.pnlKyogisyaInfo.Controls.Add(this.lblShigiKaisuTitle);
            this.pnlKyogisyaInfo.Controls.Add(this.lblShigiJyunTitle);
            this.pnlKyogisyaInfo.Controls.Add(this.lblKyogisyaMeiTitle);
            this.pnlKyogisyaInfo.Controls.Add(this.lblNumberTitle);
            this.pnlKyogisyaInfo.Location = new System.Drawing.Point(12, 12);
            this.pnlKyogisyaInfo.Name = "pnlKyogisyaInfo";
            this.pnlKyogisyaInfo.Size = new System.Drawing.Size(348, 92);
            this.pnlKyogisyaInfo.TabIndex = 1;
            // 
            // lblShigiKaisu
            // 
            this.lblShigiKaisu.AutoEllipsis = true;
            this.lblShigiKaisu.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShigiKaisu.ForeColor = System.Drawing.Color.Navy;
            this.lblShigiKaisu.Location = new System.Drawing.Point(211, 61);
            this.lblShigiKaisu.Name = "lblShigiKaisu";
            this.lblShigiKaisu.Size = new System.Drawing.Size(57, 20);
            this.lblShigiKaisu.TabIndex = 9;
            this.lblShigiKaisu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShigiJyun
            // 
            this.lblShigiJyun.AutoEllipsis = true;
            this.lblShigiJyun.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShigiJyun.ForeColor = System.Drawing.Color.Navy;
            this.lblShigiJyun.Location = new System.Drawing.Point(73, 61);
            this.lblShigiJyun.Name = "lblShigiJyun";
            this.lblShigiJyun.Size = new System.Drawing.Size(63, 20);
            this.lblShigiJyun.TabIndex = 7;
            this.lblShigiJyun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKyogisyaMei
            // 
            this.lblKyogisyaMei.AutoEllipsis = true;
            this.lblKyogisyaMei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKyogisyaMei.ForeColor = System.Drawing.Color.Navy;
            this.lblKyogisyaMei.Location = new System.Drawing.Point(72, 34);
            this.lblKyogisyaMei.Name = "lblKyogisyaMei";
            this.lblKyogisyaMei.Size = new System.Drawing.Size(194, 18);
            this.lblKyogisyaMei.TabIndex = 5;
            this.lblKyogisyaMei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoEllipsis = true;
            this.lblNumber.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNumber.ForeColor = System.Drawing.Color.Navy;
            this.lblNumber.Location = new System.Drawing.Point(72, 5);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(194, 18);
            this.lblNumber.TabIndex = 3;
            // 
            // lblShigiKaisuTitle
            // 
            this.lblShigiKaisuTitle.AutoSize = true;
            this.lblShigiKaisuTitle.Location = new System.Drawing.Point(140, 65);
            this.lblShigiKaisuTitle.Name = "lblShigiKaisuTitle";
            this.lblShigiKaisuTitle.Size = new System.Drawing.Size(75, 15);
            this.lblShigiKaisuTitle.TabIndex = 8;
            this.lblShigiKaisuTitle.Text = "試技回数：";
            // 
            // lblShigiJyunTitle
            // 
            this.lblShigiJyunTitle.AutoSize = true;
            this.lblShigiJyunTitle.Location = new System.Drawing.Point(16, 65);
            this.lblShigiJyunTitle.Name = "lblShigiJyunTitle";
            this.lblShigiJyunTitle.Size = new System.Drawing.Size(60, 15);
            this.lblShigiJyunTitle.TabIndex = 6;
            this.lblShigiJyunTitle.Text = "試技順：";
            // 
            // lblKyogisyaMeiTitle
            // 
            this.lblKyogisyaMeiTitle.AutoSize = true;
            this.lblKyogisyaMeiTitle.Location = new System.Drawing.Point(1, 35);
            this.lblKyogisyaMeiTitle.Name = "lblKyogisyaMeiTitle";
            this.lblKyogisyaMeiTitle.Size = new System.Drawing.Size(75, 15);
            this.lblKyogisyaMeiTitle.TabIndex = 4;
            this.lblKyogisyaMeiTitle.Text = "競技者名：";
            // 
            // lblNumberTitle
            // 
            this.lblNumberTitle.AutoSize = true;
            this.lblNumberTitle.Location = new System.Drawing.Point(13, 6);
            this.lblNumberTitle.Name = "lblNumberTitle";
            this.lblNumberTitle.Size = new System.Drawing.Size(63, 15);
            this.lblNumberTitle.TabIndex = 2;
            this.lblNumberTitle.Text = "ナンバー：";
            // 
            // CM03100
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(373, 234);
            this.Controls.Add(this.pnlKyogisyaInfo);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.textBoxSigino);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSigi3);
            this.Controls.Add(this.textBoxSigi2);
            this.Controls.Add(this.textBoxSigi1);
            this.Controls.Add(this.labelSigi3);
            this.Controls.Add(this.labelSigi2);
            this.Controls.Add(this.labelSigi1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::MiteVio.DRADEBEX.CM03100.Properties.Settings.Default, "CM03100Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Location = global::MiteVio.DRADEBEX.CM03100.Properties.Settings.Default.CM03100Location;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM03100";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CM03100_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlKyogisyaInfo.ResumeLayout(false);
            this.pnlKyogisyaInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region IPage メンバ

        /// <summary>
        /// ページIDを取得する
        /// </summary>
        /// <value>ページID</value>
        public string PageId { get { return "CM03100"; } }

        /// <summary>
        /// ページ名を取得する
        /// </summary>
        /// <value>ページ名</value>
        public string PageName { get { return "記録入力"; } }

        /// <summary>
        /// コントロールを取得する
        /// </summary>
        /// <value>コントロール</value>
        public Control Control { get { return this; } }

        /// <summary>
        /// ページイベントハンドラ
        /// </summary>
        /// <param name="e">ページイベント</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // An exception from any step is only logged, so a failure part-way leaves the
            // remaining fields and controls unset for this page.
            try
            {
                // 変更先画面が決定した時
                if (e.OccurredEvent == PageHostEvent.Determined)
                {
                    // Kept so OnClickButtonOK can fetch the calling page's SharedData and write
                    // the results back to it.
                    relativePageId = e.RelativePageId;

                    // 試技回数を取得する
                    _sigiNo = Convert.ToInt32(e.SharedData.Volatilly["SIGINO"]);

                    // 試技記録を取得する
                    int[] sigi = e.SharedData.Volatilly["SIGI"] as int[];

                    // NG数を取得する
                    _ngCount = Convert.ToInt32(e.SharedData.Volatilly["NGCOUNT"]);

                    // 一括入力可否を取得する
					_isBatchEntry = Convert.ToBoolean(e.SharedData.Volatilly["BATCHENTRY"]);

                    //試技値を取得する
                    _sigiti = Convert.ToDecimal(e.SharedData.Volatilly["SIGITI"]);

                    // モードを取得する
                    _mode = Convert.ToInt32(e.SharedData.Volatilly["MODE"]);

                    // ナンバーを取得する
                    _number = Convert.ToString(e.SharedData.Volatilly["NUMBER"]);

                    // レーンを取得する
                    _lane = Convert.ToString(e.SharedData.Volatilly["LANE"]);

                    // ナンバーを表示する
                    lblNumber.Text = e.SharedData.Volatilly["NUMBER_DISPINFO"].ToString();

                    // 競技者名を表示する
                    lblKyogisyaMei.Text = e.SharedData.Volatilly["KYOGISYAMEI_DISPINFO"].ToString();

                    // レーンを表示する
                    lblShigiJyun.Text = e.SharedData.Volatilly["LANE_DISPINFO"].ToString();

                    // 試技をを表示する
                    lblShigiKaisu.Text = e.SharedData.Volatilly["SIGINO_DISPINFO"].ToString();

					// 中学生の部と高校生の部を合併している競技会か
					m_blnIsShougakuseiCombineKyougi =
						Convert.ToBoolean(e.SharedData.Volatilly["ISSHOUGAKUSEI"]);

                    //試技値初期化
                    _sigi = new int[3];

                    // 試技値を初期化する
                    if (sigi != null)
                    {
                        // The incoming array must hold at least three codes; only its first three
                        // are copied into the fresh _sigi array, and OK later stores that new
                        // array rather than editing the one received.
                        this._sigi[0] = sigi[0];
                        this._sigi[1] = sigi[1];
                        this._sigi[2] = sigi[2];
                        // Each stored code is turned into its AttemptResult Title for display in
                        // the matching box.
                        textBoxSigi1.Text = GenericCodeMap.GroupOf("AttemptResult")[_sigi[0]].Title;
                        textBoxSigi2.Text = GenericCodeMap.GroupOf("AttemptResult")[_sigi[1]].Title;
                        textBoxSigi3.Text = GenericCodeMap.GroupOf("AttemptResult")[_sigi[2]].Title;
                    }

                    //試技番号調整
                    if (_sigiNo == 3 && _ngCount == 2)
                    {
                        //前2回NG
                        _sigiNo = 2;
                    }

                    // Together with the check above, the incoming attempt number is lowered when
                    // the failure allowance is smaller: SIGINO 3 with NGCOUNT 2 becomes 2, and
                    // SIGINO 2 with NGCOUNT 1 becomes 1. The checks do not chain, so SIGINO 3 with
                    // NGCOUNT 1 stays 3.
                    if (_sigiNo == 2 && _ngCount == 1)
                    {
                        //前1回NG
                        _sigiNo = 1;
                    }

					// テキストボックスを初期化
					textBoxSigi3.Enabled = true;

					// 中学生の部と高校生の部を合併している競技会か
					// （3試技目の入力を行わない）
					if (m_blnIsShougakuseiCombineKyougi)
					{
						// With the combined-division flag no third attempt is entered, so 3 drops
						// to 2 and the third box is blanked and disabled; the line before this
						// block re-enables it so a previous combined page does not leave it
						// disabled.
						if (_sigiNo.Equals(3))
						{
							this._sigiNo = 2;
						}
						textBoxSigi3.Text = String.Empty;
						textBoxSigi3.Enabled = false;
					}

					// 試技番号枠をイネーブル化
					SetEnableColor(_textBoxList[_sigiNo - 1], false);

                    // _sigiNo must be 1 to 3 by now; the list index just above throws for any
                    // other value, which the outer catch logs, skipping the rest of the setup.
                    textBoxSigino.Text = _sigiNo.ToString();
                        
                    // ラジオボタンを初期化する
                    SetRadioCheck();

                    // 電光掲示板を初期化する
                    ReadDevice();

                    // Loads the extra data each scoreboard type needs later in SendDenko: name and
                    // result codes for FD-4 and FD-410; participant list, record info and
                    // registration number for VGA and FD-300. The unboxing casts to int and bool
                    // throw when the stored value is null or of another type.
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4")
                    {
                        this._kyogisyamei = (string)e.SharedData.Volatilly["KYOGISYAMEI"];
                        this._sigiKekka = (int[])e.SharedData.Volatilly["SIGIKEKKA"];
                    }
                    else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
                    {
                        this.mList = (List<CM03000DataUnit>)e.SharedData.Volatilly["MLIST"];
                        this.mData = (MN00900AndSomeData)e.SharedData.Volatilly["MDATA"];
                        this._kyogisyano = (int)e.SharedData.Volatilly["KYOGISYANO"];
                        // Apart from the field initializer and SendFDenko, this is the only
                        // assignment to _deviceFDenko, so it is how field sending comes back on
                        // after a failure.
                        this._deviceFDenko = (bool)e.SharedData.Volatilly["DEVICEFDECKO"];
                    }
                    else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-410")
                    {
                        this._kyogisyamei = (string)e.SharedData.Volatilly["KYOGISYAMEI"];
                        this._sigiKekka = (int[])e.SharedData.Volatilly["SIGIKEKKA"];
                    }
                    else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                    {
                        this.mList = (List<CM03000DataUnit>)e.SharedData.Volatilly["MLIST"];
                        this.mData = (MN00900AndSomeData)e.SharedData.Volatilly["MDATA"];
                        this._kyogisyano = (int)e.SharedData.Volatilly["KYOGISYANO"];
                    }

                    // [登録ボタン]にフォーカスを当てる
                    ActiveControl = buttonOk;
                }
                else if (e.OccurredEvent == PageHostEvent.Closing)
                {
					// テキストボックスを初期化
					for (int i = 0; i < _textBoxList.Count; i++)
					{
						// SetEnableColor with true gives every slot the Control background again,
						// so no slot stays marked for the next page.
						SetEnableColor(_textBoxList[i], true);
						_textBoxList[i].Text = String.Empty;
					}

                    // 電光掲示板を閉じる
                    CloseDevice();

                    // 試技回数のテキストを初期化する
                    textBoxSigino.Text  = String.Empty;
                    
                    // 共有データの変数を初期化
                    relativePageId = String.Empty;

                    // 試技値を初期化する
                    _sigiti = 0;
                    // Only these fields are reset here; _sigi, _sigiNo and the other inputs are
                    // rebuilt on the next Determined event.
                    _number = String.Empty;
                    
                }

            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }

        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// コンストラクタ処理
        /// </summary>
        public CM03100()
        {
            InitializeComponent();

            // Index 0 to 2 of this list is attempt 1 to 3; every handler indexes it with _sigiNo -
            // 1 and keeps _sigi in the same order.
            _textBoxList = new List<TextBox>();
            _textBoxList.Add(textBoxSigi1);
            _textBoxList.Add(textBoxSigi2);
            _textBoxList.Add(textBoxSigi3);
        }

        /// <summary>
        /// 電光掲示板初期化（前処理）
        /// </summary>
        private void ReadDevice()
        {
            // Builds a new DeviceDataUnit from the ScoreBoard Type and ComPort settings and opens
            // it when its ENABLE flag is set; OnPageChanged calls this on each Determined event,
            // paired with CloseDevice on Closing.
            string deviceKind = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
            string comPort = PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value;

            if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
            {
                // FDenkoSvr is read as name:port. The text before the first colon becomes the
                // server and the text after it is parsed as the port, so a value without a colon
                // throws here and OnPageChanged's catch logs it.
                this.FDenkoSockServer = PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[0];
                this.FDenkoSockPort = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[1]);
            }

            // 電光オブジェクトを生成
            _deviceDenko = new DeviceDataUnit(deviceKind, comPort);

            // When ENABLE is false, the object still exists but stays closed, and the IsOpend
            // checks in SendDenko then skip the byte-frame and MS-type sends.
            if (_deviceDenko.ENABLE)
            {
                // 電光掲示板をオープンする。
                _deviceDenko.OpenDevice();
            }

        }

        /// <summary>
        /// フィールド電光一括送信
        /// </summary>
        /// <param name="str">送信文字列</param>
        private void SendFDenko(string str)
        {
            // Opens a fresh TCP connection for each message, writes the text as Shift-JIS bytes
            // between a leading 0x02 and a trailing 0x03, and closes the stream and client when
            // the using blocks end.
            try
            {
                // A negative port means ReadDevice never parsed a field server, so field sending
                // is turned off for the rest of the page without any message.
                if (this.FDenkoSockPort < 0)
                {
                    this._deviceFDenko = false;
                    return;
                }

                using (TcpClient client = new TcpClient(this.FDenkoSockServer, this.FDenkoSockPort))
                using (NetworkStream ns = client.GetStream())
                {
                    List<byte> sendData = new List<byte>();
                    sendData.Add(0x02);
                    sendData.AddRange(Encoding.GetEncoding("shift-jis").GetBytes(str));
                    sendData.Add(0x03);
                    byte[] sendBytes = sendData.ToArray();
                    ns.Write(sendBytes, 0, sendBytes.Length);
                }
            }
            catch (SocketException ex)
            {
                // Every socket error is logged, shown and clears _deviceFDenko, after which
                // SendDenko skips field sends until OnPageChanged reads DEVICEFDECKO again.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
                if (ex.ErrorCode == SOCKET_ERROR_10060)
                {
                    PrimaryGears.ShowError(String.Empty, "フィールド電光サーバからの応答がありません。" + "\r\n\r\n"
                        + "再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    this._deviceFDenko = false;
                }
                else if (ex.ErrorCode == SOCKET_ERROR_10061)
                {
                    PrimaryGears.ShowError(String.Empty, "フィールド電光ホスト名が設定されていません。" + "\r\n" + "iniファイルを確認してください。");
                    this._deviceFDenko = false;
                }
                else
                {
                    PrimaryGears.ShowError(String.Empty, "フィールド電光サーバとの通信に失敗しました。" + "\r\n\r\n"
                        + "再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    this._deviceFDenko = false;
                }
            }
            catch (Exception ex)
            {
                // Non-socket failures are logged and shown but leave _deviceFDenko set, so the
                // next key press tries to connect again.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
                PrimaryGears.ShowError(String.Empty, "フィールド電光サーバとの通信に失敗しました。");
            }
        }

        /// <summary>
        /// 電光掲示板クローズ
        /// </summary>
        private void CloseDevice()
        {
            // 電光掲示板をクローズする
            if (_deviceDenko.IsOpend)
            {
                // Closes only an open device, then drops the reference so the next Determined
                // event's ReadDevice creates a fresh one.
                _deviceDenko.CloseDevice();
            }

            // 電光掲示板オブジェクトを破棄する
            _deviceDenko = null;
        }

        /// <summary>
        /// 電光掲示板表示
        /// </summary>
        /// <param name="type">F1～F6</param>
        private void SendDenko(SendType type)
        {
            // Builds the message for one function-key action according to the ScoreBoard Type
            // setting. FD-300 sends raw byte frames and returns early. The MS132/VGA/MS800, FD-4
            // and FD-410 branches each set sendMsg, which is then placed in the adapter's Data
            // body and sent. For VGA, a CSV record also goes to the field server, and unless a
            // branch returned earlier, a configured WaitTime pause follows. Exceptions are logged
            // and swallowed.
            try
            {
                // アダプタクラスを生成する
                OuterDeviceControl.TransmissionAdapter ta = _deviceDenko.GetTransmissionAdapter();

                // 送信電文
                string sendMsg = string.Empty;

				// FD-300 takes byte frames through SendB instead of the Data body, and its branch
				// ends with return, so nothing after it runs for this type.
				if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
				{
                    // ＦＤ専光未接続の場合
                    if (_deviceDenko == null)
                    {
                        return;
                    }

                    // ＦＤ専光オープンしているかチェック
                    if (!_deviceDenko.IsOpend)
                    {
                        return;
                    }
					string msg1 = string.Empty;
					List<byte> df = new List<byte>();
				
					//選択
					byte SOH = 0x39;
					// The bytes named SOH and STX start every FD-300 body, and the third byte
					// picks the view: _dot for F5, _bannerView for F6 and _nameView for the record
					// views; the 0x02 and 0x03 around the frame are added at the end.
					byte STX = 0x43;
					byte _bannerView = 0x33;
					byte _nameView = 0x34;
					byte _dot = 0x35;
					byte _sp = 0x20;
					if (type == SendType.F5)
					{
						//1
						df.Add(SOH);
						df.Add(STX);
						df.Add(_dot);
						df.Add(_sp);
					}
					else if (type == SendType.F6)
					{
						//2
						df.Add(SOH);
						df.Add(STX);
						df.Add(_bannerView);
						df.Add(_sp);
					}
					else
					{
                        // 漢字４桁設定
                        CharacterSetForFD300();
                        // CharacterSetForFD300 sends its own frame first, and the 300 ms pause
                        // separates it from the frame built here.
                        Thread.Sleep(300);
                        
						// Control sequences and three-digit selectors; ISJY0 is written before the
						// name, ISJY1 before the number and affiliation text, and ISJY2 before the
						// attempt and height text.
						byte[] codeIS = { 0x1B, 0x41, 0x1B };
						byte[] codeclear = { 0x1B, 0x4B };
						byte[] codehome = { 0x1B, 0x48, 0x1B };
						byte[] ISJY0 = { 0x30, 0x30, 0x30 };
						byte[] ISJY1 = { 0x30, 0x30, 0x31 };
						byte[] ISJY2 = { 0x30, 0x30, 0x32 };

                        df.Add(SOH);
                        df.Add(STX);
                        df.Add(_nameView);
                        df.Add(_sp);
						df.Add(codeIS[0]);
						df.Add(codeIS[1]);
						df.Add(codeIS[2]);
						df.Add(ISJY0[0]);
						df.Add(ISJY0[1]);
						df.Add(ISJY0[2]);
						df.Add(codeclear[0]);
						df.Add(codeclear[1]);
						//3:競技者
						CM03000DataUnit kMei = this.mList.Find(n => (n.KYOGISYANO == this._kyogisyano));
						// The competitor is found in mList by _kyogisyano; if there is no match,
						// kMei is null and the next property read throws into the outer catch.
						string cName = Strings.StrConv(kMei.KYOGISYAMEI, VbStrConv.Wide, 0x0411);
						// The name is widened to full-width and fitted to exactly nine characters:
						// a four-character name gets five ideographic spaces, and a
						// twelve-character name keeps its first nine.
						cName = cName.PadRight(9, '　');
						if (9 < cName.Length)
						{
							cName = cName.Substring(0, 9);
						}
						// EncodingISO2022JP strips the mode-switch sequences, so only the two-byte
						// character codes are appended.
						byte[] cNameIso = EncodingISO2022JP(cName);
						for (int i = 0; i < cNameIso.Length; i++)
						{
							df.Add(cNameIso[i]);
						}

						// Starts the next selector (ISJY1) and clears it, so the number text below
						// follows its own selector in every record view.
						df.Add(codehome[0]);
						df.Add(codehome[1]);
						df.Add(codehome[2]);
						df.Add(ISJY1[0]);
						df.Add(ISJY1[1]);
						df.Add(ISJY1[2]);
						df.Add(codeclear[0]);
						df.Add(codeclear[1]);
						//7:レーン：ナンバー
						int number = kMei.NUMBER2;
						// NUMBER2 is widened and fitted to four full-width characters from the
						// right: 12 becomes two ideographic spaces then １２, and 12345 keeps ２３４５.
						string nNum = Strings.StrConv(number.ToString(), VbStrConv.Wide, 0x0411); // 全角化
						nNum = nNum.PadLeft(4, '　');
						if (4 < nNum.Length)
						{
							nNum = nNum.Substring(nNum.Length - 4, 4);
						}
						//10:所属
						string cSyozoku = Strings.StrConv(kMei.SYOZOKUMEIRYAKU, VbStrConv.Wide, 0x0411);
						// The short affiliation name is fitted to four full-width characters from
						// the left, padding with ideographic spaces or cutting the tail.
						cSyozoku = cSyozoku.PadRight(4, '　');
						if (4 < cSyozoku.Length)
						{
							cSyozoku = cSyozoku.Substring(0, 4);
						}
                        //10:試技回数
						string cShigino = Strings.StrConv(this._sigiNo.ToString(), VbStrConv.Wide, 0x0411);
						string selectNo = string.Empty;
						string str4 = string.Empty;
						string str5 = string.Empty;
						//試技結果
						//4を開く
						string[] sigiti = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, _sigiti);
						str4 = sigiti[0] + "m" + sigiti[1].PadLeft(2, '0');
						str4 = Strings.StrConv(str4, VbStrConv.Wide, 0x0411);
						// After widening, at most the last six characters are kept, and shorter
						// text is padded on the left to six, so "1m05" gets two leading
						// ideographic spaces.
						if (6 < str4.Length)
						{
							str4 = str4.Substring(str4.Length - 6, 6);
						}
						//全角化
						str4 = str4.PadLeft(6, '　');
						//4
						switch (type)
						{
							// F1 writes the number and affiliation, then, after ISJY2, the attempt
							// number, two ideographic spaces and the height, with no result mark
							// between them.
							case SendType.F1:
								selectNo = nNum + "　" + cSyozoku;
								byte[] SelectIso1 = EncodingISO2022JP(selectNo);
								for (int i = 0; i < SelectIso1.Length; i++)
								{
									df.Add(SelectIso1[i]);
								}
								df.Add(codeclear[0]);
								df.Add(ISJY2[0]);
								df.Add(ISJY2[1]);
								df.Add(ISJY2[2]);
								str5 = cShigino + "　　" + str4;
								byte[] SelectIso2 = EncodingISO2022JP(str5);
								for (int i = 0; i < SelectIso2.Length; i++)
								{
									df.Add(SelectIso2[i]);
								}
								msg1 = str5;
								break;
                            
							// F2 and F3 differ only in the two-byte pair written between the
							// attempt number and the height (0x23 0xdc against 0x23 0xdd); the
							// number is followed by five ideographic spaces in place of the
							// affiliation.
							case SendType.F2:
								selectNo = nNum + "　　　　　";
								byte[] SelectIso3 = EncodingISO2022JP(selectNo);
								for (int i = 0; i < SelectIso3.Length; i++)
								{
									df.Add(SelectIso3[i]);
								}
								df.Add(codeclear[0]);
								df.Add(ISJY2[0]);
								df.Add(ISJY2[1]);
								df.Add(ISJY2[2]);
								str5 = cShigino + "　";
								byte[] SelectIso4 = EncodingISO2022JP(str5);
								for (int i = 0; i < SelectIso4.Length; i++)
								{
									df.Add(SelectIso4[i]);
								}
                                df.Add(0x23);
                                df.Add(0xdc);
								msg1 = str5 + "〇";
								str5 = str4;
								byte[] SelectIso5 = EncodingISO2022JP(str5);
								for (int i = 0; i < SelectIso5.Length; i++)
								{
									df.Add(SelectIso5[i]);
								}
								msg1 = msg1 + str5;
								break;
                            
							case SendType.F3:
								selectNo = nNum + "　　　　　";
								byte[] SelectIso6 = EncodingISO2022JP(selectNo);
								for (int i = 0; i < SelectIso6.Length; i++)
								{
									df.Add(SelectIso6[i]);
								}
								df.Add(codeclear[0]);
								df.Add(ISJY2[0]);
								df.Add(ISJY2[1]);
								df.Add(ISJY2[2]);
								str5 = cShigino + "　";
								byte[] SelectIso7 = EncodingISO2022JP(str5);
								for (int i = 0; i < SelectIso7.Length; i++)
								{
									df.Add(SelectIso7[i]);
								}
                                df.Add(0x23);
                                df.Add(0xdd);
								msg1 = str5 + "×";
								str5 = str4;
								byte[] SelectIso8 = EncodingISO2022JP(str5);
								for (int i = 0; i < SelectIso8.Length; i++)
								{
									df.Add(SelectIso8[i]);
								}
								msg1 = msg1 + str5;
								break;
						}

					}
					// Every branch above adds bytes, so a frame is always sent; wrapping it in
					// 0x02 and 0x03 gives it the same shape as the CharacterSetForFD300 frame.
					if (0 < df.Count)
					{
						df.Insert(0, 0x02);
						df.Add(0x03);
						ta.SendB(df.ToArray());
					}
					// Returning here skips the Data-body send, the field server and the WaitTime
					// pause for FD-300.
					return;
				}
				// These three types share one text layout; sendMsg set here is sent after the
				// later FD-4 and FD-410 checks, which do not match these types.
				if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS132" ||
                     PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA" ||
                     PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS800" )
				{
                    // ＭＳ８００未接続の場合
                    if (_deviceDenko == null)
                    {
                        return;
                    }

                    // ＭＳ８００オープンしているかチェック
                    if (!_deviceDenko.IsOpend)
                    {
                        return;
                    }

					// The height is split into meter and centimeter strings. A blank part becomes
					// "00", meters are right-aligned in two characters with a space, and
					// centimeters are zero-padded, so "1" and "5" give " 105".
					string[] sokudo = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, _sigiti);
					string meter = string.IsNullOrEmpty(sokudo[0]) ? "00" : sokudo[0];
					meter = meter.PadLeft(2, ' ');
					string centimeter = string.IsNullOrEmpty(sokudo[1]) ? "00" : sokudo[1];
					centimeter = centimeter.PadLeft(2, '0');
					string shigiti = meter + centimeter;

                    // ＭＳ８００　表示項目切替対応
                    string strNumberFlag = string.Empty;
                    // A missing or unreadable NumberDisp setting falls back to "0", so the
                    // competitor number is shown unless the setting is exactly "1".
                    try
                    {
                        strNumberFlag = PrimaryGears.MissionSettings["ScoreBoard"]["NumberDisp"].Value.ToString();
                    }
                    catch
                    {
                        strNumberFlag = "0";
                    }

                    // レーン表示(ナンバーでなく)
                    if (strNumberFlag == "1")
                    {
                        //--------------
                        // 送信電文選択
                        //--------------
                        switch (type)
                        {
                            // F1 first calls SendDenko(F6) recursively, which sends "B" with its
                            // own field-server send and pause, and then builds the record. The
                            // record is "D", the attempt number, the lane, the four-character
                            // height, then a space for F1 or Convert.ToChar(79) and
                            // Convert.ToChar(88) for F2 and F3. For example, attempt 2, lane "3"
                            // and height " 105" give "D23 105 " for F1.
                            case SendType.F1:
                                SendDenko(SendType.F6);     // F6(番組部)の内容推後に送信
                                sendMsg = "D" + this._sigiNo.ToString() +
                                    this._lane + shigiti + " ";
                                break;
                            case SendType.F2:
                                sendMsg = "D" + this._sigiNo.ToString() +
                                    this._lane + shigiti + Convert.ToChar(79);
                                break;
                            case SendType.F3:
                                sendMsg = "D" + this._sigiNo.ToString() +
                                    this._lane + shigiti + Convert.ToChar(88);
                                break;
                            case SendType.F5:
                                sendMsg = "T";
                                break;
                            case SendType.F6:
                                sendMsg = "B";
                                break;
                        }
                    }
                    else
                    {
                        //--------------
                        // 送信電文選択
                        //--------------
                        switch (type)
                        {
                            // Same layout with the number in place of the lane, right-aligned in
                            // four characters without shortening longer values; number "12",
                            // attempt 1 and height " 105" give "D1  12 105 " for F1.
                            case SendType.F1:
                                SendDenko(SendType.F6);     // F6(番組部)の内容推後に送信
                                sendMsg = "D" + this._sigiNo.ToString() +
                                    this._number.PadLeft(4, ' ') + shigiti + " ";
                                break;
                            case SendType.F2:
                                sendMsg = "D" + this._sigiNo.ToString() +
                                    this._number.PadLeft(4, ' ') + shigiti + Convert.ToChar(79);
                                break;
                            case SendType.F3:
                                sendMsg = "D" + this._sigiNo.ToString() +
                                    this._number.PadLeft(4, ' ') + shigiti + Convert.ToChar(88);
                                break;
                            case SendType.F5:
                                sendMsg = "T";
                                break;
                            case SendType.F6:
                                sendMsg = "B";
                                break;
                        }
                    }

				}

				// FD-4 builds a long fixed-layout record for F1, while F2, F3, F5 and F6 send
				// single-letter commands.
				if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4")
				{
					switch (type)
					{
						case SendType.F1:
							sendMsg = "H";
							// Record header: "H", a space, "1", then the attempt number.
							sendMsg = sendMsg + " " + "1";
							sendMsg = sendMsg + Convert.ToString(this._sigiNo);
							string lane = string.Empty;
							// The lane keeps its last two characters or is right-aligned in two:
							// "123" becomes "23" and "3" becomes " 3".
							if (Convert.ToString(this._lane).Length > 2)
							{
                                lane = Convert.ToString(this._lane).Remove(0, Convert.ToString(this._lane).Length - 2 );
							}
							else
							{
                                lane = Convert.ToString(this._lane).PadLeft(2, ' '); 
							}
							sendMsg = sendMsg + lane;
							string number = this._number;
							// The number is handled the other way: a value longer than five keeps
							// its first five characters, and a shorter one is right-aligned in
							// five.
							number = number.Length > 5 ? number.Substring(0, 5) : number.PadLeft(5, ' ');
							sendMsg += number;
							// The name is padded to twenty characters, and the length check cuts a
							// longer name to its first twenty.
							string kyogisyamei = this._kyogisyamei.PadRight(20, ' ');
							if (kyogisyamei.Length > 20)
							{
								kyogisyamei = kyogisyamei.Remove(20);
							}
							sendMsg += kyogisyamei;
							string[] sokudoArray = RecordConverter.ConvertToStringArray(
								GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, this._sigiti);
							// Here meters get no width padding and a blank meter part becomes a
							// single "0", unlike the two-character meter field of the MS layout.
							string meter = string.IsNullOrEmpty(sokudoArray[0]) ? "0" : sokudoArray[0];
							string centimeter = string.IsNullOrEmpty(sokudoArray[1]) ? "00" : sokudoArray[1];
							centimeter = centimeter.PadLeft(2, '0');
							string sokudo = meter + centimeter;							
							sendMsg = sendMsg + sokudo;
							sendMsg = sendMsg + 
								"                                                                     ";
							if (type == SendType.F1)
							{
								sendMsg += "   ";
							}
							else
							{
								for (int i = 0; i < 3; i++)
								{
									if (this._sigiKekka[i] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
									{
										sendMsg = sendMsg + "+";
									}
									else if (this._sigiKekka[i] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
									{
										sendMsg = sendMsg + "*";
									}
									else if (this._sigiKekka[i] == GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code)
									{
										sendMsg += "-";
									}
									else if (this._sigiKekka[i] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
									{
										sendMsg += "-";
									}
									else
									{
										sendMsg = sendMsg + " ";
									}
								}
							}
							sendMsg = sendMsg + 
								"                                                         ";
							break;
						case SendType.F2:
							sendMsg = "O";  //○表示電文
							break;
						case SendType.F3:
							sendMsg = "X";  //×表示電文
							break;
						case SendType.F5:
							sendMsg = "T";  //通知"常用掲示"所得
							break;
						case SendType.F6:
							sendMsg = "E";  //通知"終了"所得
							break;
					}
				}

				// FD-410 assembles its message from one-character strings made from hex codes. F1
				// to F3 send a record with attempt, number, result selector and height, and F5 and
				// F6 send only a header with a different cmdEndingSpc.
				if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-410")
				{
					// Field widths: attempt number 1, number 4, meter part 3, centimeter part 2.
					int intSigino = 1; //表示試技番号桁数
					int intLane = 4;  //表示レーン/ナンバー桁数
					int intSokudo = 3; //表示測定記録桁数(整数部)
					int intCommnd = 2; //表示測定記録桁数(小数部)

					string clHex = Convert.ToChar(Convert.ToInt32("31", 16)).ToString();
					string bgBlue = Convert.ToChar(Convert.ToInt32("43", 16)).ToString();
					string seqStarts = Convert.ToChar(Convert.ToInt32("1B", 16)).ToString();
					string escq = Convert.ToChar(Convert.ToInt32("2E", 16)).ToString();
					string decescq = Convert.ToChar(Convert.ToInt32("21", 16)).ToString();
					string cmdEndingSpc = Convert.ToChar(Convert.ToInt32("34", 16)).ToString();
					string blank = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 7); //空白
					
					string sp = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 1); //スペース
					string sp4 = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 4); //スペース
					string sp1 = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 1); //スペース

					string[] sokuteityou = null;

                    if (type.Equals(SendType.F1) || type.Equals(SendType.F2) || type.Equals(SendType.F3)) 
                    {
						// The attempt number is right-aligned in one character, and a longer value
						// keeps only its last character.
						sp1 = this._sigiNo.ToString().PadLeft(intSigino, Convert.ToChar(Convert.ToInt32("20", 16)));
						if (this._sigiNo.ToString().Length > intSigino)
						{
							sp1 = sp1.Remove(0, sp1.Length - intSigino);
						}

						// The number is right-aligned in four characters, and a longer one keeps
						// its last four, so "12345" becomes "2345".
						sp4 = this._number.PadLeft(intLane, Convert.ToChar(Convert.ToInt32("20", 16)));
						if (this._number.Length > intLane)
						{
                            sp4 = this._number.Remove(0, this._number.Length - intLane);
						}
						sokuteityou = RecordConverter.ConvertToStringArray(
								GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, this._sigiti);
						// Meters default to two spaces and "0", and a non-empty part is
						// right-aligned in three, so "1" becomes "  1"; centimeters default to
						// "00" and are zero-padded to two.
						string meter = Convert.ToChar(Convert.ToInt32("20", 16)).ToString() + Convert.ToChar(Convert.ToInt32("20", 16)).ToString() + "0";
                        if (string.IsNullOrEmpty(sokuteityou[0]) == false)
						{
							meter = sokuteityou[0].PadLeft(intSokudo, Convert.ToChar(Convert.ToInt32("20", 16)));
						}
						string centimeter = "00";
                        if (string.IsNullOrEmpty(sokuteityou[1]) == false)
						{
							centimeter = sokuteityou[1].PadLeft(intCommnd, '0');
						}

						centimeter = centimeter.PadLeft(intCommnd, '0');

						// The height field is meters, the escq character, centimeters and one
						// space, so "  1" and "05" give "  1", escq, "05", space.
						blank = (meter + escq) + centimeter + sp;
						// decescq selects the result marker: the 0x20 character for F1, 0x21 for
						// F2 and 0x22 for F3.
						if (type.Equals(SendType.F1))
						{
                            decescq = Convert.ToChar(Convert.ToInt32("20", 16)).ToString();
						}
						if (type.Equals(SendType.F2))
						{
                            decescq = Convert.ToChar(Convert.ToInt32("21", 16)).ToString();
						}
                        else if (type.Equals(SendType.F3))
						{
                            decescq = Convert.ToChar(Convert.ToInt32("22", 16)).ToString();
						}
					}
                    else if (type.Equals(SendType.F5))
                    {
						// F5 and F6 change only cmdEndingSpc, from its 0x34 default to 0x35 and
						// 0x33.
						cmdEndingSpc = Convert.ToChar(Convert.ToInt32("35", 16)).ToString();
					}
                    else if (type.Equals(SendType.F6))
                    {
                        cmdEndingSpc = Convert.ToChar(Convert.ToInt32("33", 16)).ToString();
					}
                    if (type.Equals(SendType.F1) || type.Equals(SendType.F2) || type.Equals(SendType.F3)) 
                    {
						// Record layout: clHex, bgBlue, cmdEndingSpc, a space, seqStarts, attempt,
						// number, result selector, then the height field.
						sendMsg = clHex + bgBlue + cmdEndingSpc + sp + seqStarts + sp1 + sp4 + decescq + blank;
					}
                    if (type.Equals(SendType.F5) || type.Equals(SendType.F6)) 
                    {
						// Header-only message for F5 and F6.
						sendMsg = ((clHex + bgBlue) + cmdEndingSpc) + sp;
					}
				}

                // 表示命令プロパティにセット
				ta.SetBodyData("Data", sendMsg);

                // 文字列を送信する
                ta.Send();
				//フィールド電光関連
				if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
				{
					// Field-server sending stops here once SendFDenko has turned _deviceFDenko
					// off, which also skips the WaitTime pause below.
					if (!this._deviceFDenko)
					{
						return;
					}

					sendMsg = string.Empty;

					switch (type)
					{
						case SendType.F1:
						case SendType.F2:
						case SendType.F3:
						case SendType.F4:
							// The CSV fields come from mData and the mList entry for _kyogisyano.
							// Several columns are left empty between commas, and the result column
							// holds ○ for F2, × for F3 and nothing otherwise.
							CM03000DataUnit kMei = this.mList.Find(n => (n.KYOGISYANO == this._kyogisyano));
							//競技名
							sendMsg += this.mData.KYOGIMEI + ",";
							//カテゴリ
							sendMsg += ",";
							//ラウンド名
							sendMsg += this.mData.ROUNDMEI + ",";
							//組
							sendMsg += this.mData.KUMINO + ",";
							//組名
							sendMsg += ",";
							//通過記録
							sendMsg += RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, this.mData.TUKAKIROKU) + ",";
							//レーン
							sendMsg += kMei.NUMBER1.ToString() + ",";
							//ナンバー
							sendMsg += kMei.NUMBER2.ToString() + ",";
							//姓
							sendMsg += kMei.KYOGISYARYAKU + ",";
							//名
							sendMsg += kMei.KYOGISYAKANA + ",";
							//所属名略
							sendMsg += kMei.SYOZOKUMEI + ",";
							//所属・氏名
							sendMsg += kMei.KOJINSYOZOKUTIMEI + ",";
							//スターティングナンバー
							sendMsg += kMei.LANE.ToString() + ",";
							//試技回数
							sendMsg += this._sigiNo.ToString() + ",";
							//試技判定
							switch (type)
							{
								case SendType.F1:
								case SendType.F4:
									break;
								case SendType.F2:
									sendMsg += "○";
									break;
								case SendType.F3:
									sendMsg += "×";
									break;
							}
							sendMsg += ",";
							//試技記録
							if (this._sigiti > 0)
							{
								// A height of zero or less leaves the record column empty;
								// otherwise it is written like "1m05".
								string[] str = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, this._sigiti);
								sendMsg += str[0] + "m" + str[1].PadLeft(2, '0') + ",";
							}
							else
							{
								sendMsg += ",";
							}
							//最高試技順
							sendMsg += ",";
							//順位
							sendMsg += kMei.JYUNI + ",";
							//追加記録
							sendMsg += ",";

							//改行
							sendMsg += "\r\n";

							string CRLF = string.Empty;

							switch (type)
							{
								case SendType.F1:
									CRLF = "10";
									break;
								case SendType.F2:
								case SendType.F3:
								case SendType.F4:
									CRLF = "11";
									break;
							}

                            // The line gets a two-character code ("10" for F1, "11" otherwise) and
                            // a four-digit length in front. The length is the Shift-JIS byte count
                            // of the CSV line, line break included, plus the two code characters,
                            // so a 98-byte line gives "11" + "0100" + the line.
                            sendMsg = CRLF + (System.Text.Encoding.GetEncoding("shift-jis").GetBytes(sendMsg).Length + CRLF.Length).ToString().PadLeft(4, '0') + sendMsg;

							break;
						//常用
						case SendType.F5:
							// F5 and F6 send fixed six-character commands with no length prefix.
							sendMsg = "920000";
							break;
						//番組
						case SendType.F6:
							sendMsg = "910000";
							break;
					}

					SendFDenko(sendMsg);
				}

				//送信間隔暫定対応
				int ciSleep = 0;
				try
				{
					// WaitTime is read as milliseconds; a missing or non-numeric value throws into
					// the empty catch and no pause is made. For F1 on the MS types, the pause
					// happens twice because of the nested F6 call.
					ciSleep = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["WaitTime"].Value.ToString());
					System.Threading.Thread.Sleep(ciSleep);
				}
				catch
				{
				}
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }

        }

        /// <summary>
        /// 文字列をISO-2022-JPに変換し、前後のエスケープシーケンスを除く
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private byte[] EncodingISO2022JP(string str)
        {

			// Encodes with ISO-2022-JP and copies bytes 3 through Length - 4, dropping three bytes
			// at each end; for full-width text these are the escape sequences that switch into and
			// out of the two-byte set. The callers pass widened strings, so what remains is the
			// raw two-byte codes.
			byte[] strByte = Encoding.GetEncoding("iso-2022-jp").GetBytes(str);

			// Example: a two-character full-width string encodes to 3 + 4 + 3 = 10 bytes, and the
			// four middle bytes are returned.
			byte[] newByte = new byte[strByte.Length - 6];

			int j = 3;
			int newByte1 = 0;
			while (j < strByte.Length - 3)
			{
				newByte[newByte1] = strByte[j];
				j++;
				newByte1++;
			}

			return newByte;
        }
		/// <summary>
		/// FD300の漢字４桁設定
		/// </summary>
		private void CharacterSetForFD300()
		{
            // Sends one fixed six-byte frame, only when the device exists, is open and the type is
            // FD-300; SendDenko calls it before each record view and then waits 300 ms.
            if (_deviceDenko != null)
            {
				if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
				{
					if (!_deviceDenko.IsOpend)
					{
						return;
					}
					OuterDeviceControl.TransmissionAdapter ta = _deviceDenko.GetTransmissionAdapter();
					List<byte> df = new List<byte>();
					df.Add(0x02);
					df.Add(0x39);
					df.Add(0x43);
					df.Add(0x38);
					df.Add(0x20);
					df.Add(0x03);
					ta.SendB(df.ToArray());
				}
			}
		}
		/// <summary>
		/// 画面終了時の処理
		/// </summary>
		private void CM03100_FormClosing(object sender, FormClosingEventArgs e)
		{
			// 画面位置を保存する
			Properties.Settings.Default.Save();
		}

        /// <summary>
        /// 登録ボタン押下時の処理
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント情報</param>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            // Decides from the box texts whether a filled slot follows an empty one: the third
            // filled while the first or second is empty, or the second filled while the first is
            // empty. In that case LeftJustify compacts _sigi, and either way _sigi is stored as
            // "SIGI" in the shared data of relativePageId, while the boxes themselves are left as
            // they are.
            try
            {
                // true:記録保存
                // false:空白繰りあげ
                bool flg = true;
                // ３回目に記録があるのに１回目か２回目のいずれか又はどちらも記録がない場合
                if (textBoxSigi3.Text != string.Empty)
                {
                    if (textBoxSigi1.Text == string.Empty || textBoxSigi2.Text == String.Empty)
                    {
                        flg = false;
                    }
                }

                // ２回目のみに記録がある場合
                if (textBoxSigi2.Text != string.Empty && textBoxSigi1.Text == String.Empty)
                {
                    flg = false;
                }

                // 記録保存ではない場合は
                if (!flg)
                {
                    // 空白繰りあげ処理
                    LeftJustify();
                }

                // 試技結果を格納する
                SharedData data = PrimaryGears.GetSharedData(relativePageId);
                // Written on every OK, including the keyboard paths that call this handler
                // directly before setting DialogResult themselves.
                data.Volatilly.SetValue("SIGI", _sigi);
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// クリアボタン押下時の処理
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント情報</param>
        private void OnClickButtonClear(object sender, EventArgs e)
        {
            // Without batch entry, only the active slot's text and code are cleared. With batch
            // entry, all three are cleared, slot 1 gets the active background and _sigiNo returns
            // to 1. Either way the radio buttons are then re-synced to the active slot's code.
            try
            {
                // 一括入力でない場合
                if (!_isBatchEntry)
                {
                    // 試技値を初期化する
                    _textBoxList[_sigiNo-1].Text = string.Empty;

                    _sigi[_sigiNo - 1] = 0;
                }
                else
                {
                    // 試技値を初期化する
                    for (int i = 0; i < _textBoxList.Count; i++)
                    {
                        _textBoxList[i].Text = string.Empty;
                        _sigi[i] = 0;

                        //リストの最初をイネーブル
                        if (i == 0)
                        {
                            SetEnableColor(_textBoxList[i], false);
                        }
                        else
                        {
                            SetEnableColor(_textBoxList[i], true);
                        }
                    }

                    // 試技番号を初期化する
                    _sigiNo = 1;
                    textBoxSigino.Text = _sigiNo.ToString();
                }

                // ラジオボタンを初期化する
                SetRadioCheck();
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }

        }

        /// <summary>
        /// キーダウンイベントの発生時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Enter does nothing here. F1 to F3 send the matching SendType, the F4 key sends
            // SendType.F5 and the F5 key sends SendType.F6. The result keys accept the keypad key
            // or the main-keyboard one: plus needs Shift with Oemplus, asterisk needs Shift with
            // OemSemicolon, and minus and slash need no Shift.
            try
            {
                // Enterキー押下した場合は処理を終了する
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) { }
                // F1キー押下した場合
                else if (e.KeyCode == Keys.F1)
                {
                    // 電光掲示板へ表示( F1キー)
                    SendDenko(SendType.F1);
                }
                // F2キー押下した場合
                else if (e.KeyCode == Keys.F2)
                {
                    // 電光掲示板へ表示( F2キー)
                    SendDenko(SendType.F2);
                }
                // F3キー押下した場合
                else if (e.KeyCode == Keys.F3)
                {
                    // 電光掲示板へ表示( F3キー)
                    SendDenko(SendType.F3);
                }
                // F4キー押下した場合
                else if (e.KeyCode == Keys.F4)
                {
                    // 電光掲示板へ表示( F4キー)
                    SendDenko(SendType.F5);
                }
                // F5キー押下した場合
                else if (e.KeyCode == Keys.F5)
                {
                    // 電光掲示板へ表示( F5キー)
                    SendDenko(SendType.F6);
                }
                // Shiftキー＋「+」キー又はテンキーの「+」キー押下した場合
                else if (e.KeyCode == Keys.Add || (e.Shift && e.KeyCode == Keys.Oemplus))
                {
                    // ラジオボタン[+：OK(○)]を選択
                    radioButton1.Checked = true;

                    // 試技値を設定する
                    _textBoxList[_sigiNo - 1].Text = GenericCodeMap.GroupOf("AttemptResult")["Clear"].Title;

                    // After OK is stored for the active slot, ResetSigi voids the later slots, the
                    // OK handler saves the results, and setting DialogResult ends a modal dialog.
                    _sigi[_sigiNo -1] = GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code;

                    // 試技値を初期化する
                    ResetSigi();

                    // 確認
                    OnClickButtonOK(buttonOk, new EventArgs());
                    DialogResult = DialogResult.OK;
                }
                // Shiftキー＋「*」キー又はテンキーの「*」キー押下した場合
                else if (e.KeyCode == Keys.Multiply || (e.Shift && e.KeyCode == Keys.OemSemicolon))
                {
                    // ラジオボタン[*：NG(×)]を選択
                    radioButton2.Checked = true;

                    // 試技値を設定する
                    _textBoxList[_sigiNo - 1].Text = GenericCodeMap.GroupOf("AttemptResult")["Failure"].Title;

                    // A failure closes only when batch entry is off or IsNextSigi finds no
                    // allowance left; otherwise the next slot becomes active and the dialog stays
                    // open. With NGCOUNT 3 in batch mode, failures at attempts 1 and 2 advance to
                    // 3, and a failure at 3 confirms.
                    _sigi[_sigiNo - 1] = GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code;

                    // 一括入力可能な時
                    if (_isBatchEntry)
                    {
                        // 次の試技記録テキストボックスにフォーカスが移動
                        if (IsNextSigi())
                        {
                            // 初期化
                            SetEnableColor(_textBoxList[_sigiNo - 1], true);

                            // 次の試技記録をイネーブルにする
                            _sigiNo++;

                            // 試技番号を設定
                            SetEnableColor(_textBoxList[_sigiNo - 1], false);
                            textBoxSigino.Text = _sigiNo.ToString();
                        }
                        else
                        {
                            // 確認
                            OnClickButtonOK(buttonOk, new EventArgs());
                            DialogResult = DialogResult.OK;
                        }

                    }
                    else
                    {
                        // 確認
                        OnClickButtonOK(buttonOk, new EventArgs());
                        DialogResult = DialogResult.OK;
                    }
                }
                // 「-」キー又はテンキーの「-」キー押下した場合
                else if (e.KeyCode == Keys.Subtract || (!e.Shift && e.KeyCode == Keys.OemMinus))
                {
                    // 開始モードの場合は処理を終了する
                    if (_mode == MODE_JUMPOFF)
                    {
                        // In jump-off mode, the pass key is ignored entirely: no radio change, no
                        // stored code and no close.
                        return;
                    }

                    // ラジオボタン[-：パス(-)]を選択
                    radioButton3.Checked = true;

                    // 試技値を設定する
                    _textBoxList[_sigiNo - 1].Text = GenericCodeMap.GroupOf("AttemptResult")["Pass"].Title;

                    _sigi[_sigiNo - 1] = GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code;

                    // 試技値を初期化する
                    ResetSigi();

                    // 確認
                    OnClickButtonOK(buttonOk, new EventArgs());
                    DialogResult = DialogResult.OK;
                }
                // 「/」キー又はテンキーの「/」キー押下した場合
                else if (e.KeyCode == Keys.Divide || (!e.Shift && e.KeyCode == Keys.OemQuestion))
                {
                    // ラジオボタン[棄権(／)]を選択
                    radioButton4.Checked = true;

                    // 試技値を設定する
                    _textBoxList[_sigiNo - 1].Text = GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Title;

                    // Abstain is handled like OK and pass: later slots are reset and the dialog
                    // confirms.
                    _sigi[_sigiNo - 1] = GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code;

                    // 試技値を初期化する
                    ResetSigi();

                    // 確認
                    OnClickButtonOK(buttonOk, new EventArgs());
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// ラジオボタン押下時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnClickRadioButton(object sender, EventArgs e)
        {
            // Mirrors the key handler but never closes the dialog. Each choice writes the Title
            // and code to the active slot and moves focus to OK. A batch-mode failure with
            // allowance left instead advances to the next slot. Every stored choice except NG then
            // voids later slots through ResetSigi.
            try
            {
                // 試技記録のNoが0以下
                if(_sigiNo<=0)
                {
                    return;
                }

                // ラジオボタン[+：OK(○)]を選択
                if (sender.Equals(radioButton1))
                {
                    _textBoxList[_sigiNo - 1].Text = GenericCodeMap.GroupOf("AttemptResult")["Clear"].Title;

                    _sigi[_sigiNo - 1] = GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code;

                    buttonOk.Focus();
                }
                // ラジオボタン[*：NG(×)]を選択
                else if (sender.Equals(radioButton2))
                {
                    _textBoxList[_sigiNo - 1].Text = GenericCodeMap.GroupOf("AttemptResult")["Failure"].Title;

                    _sigi[_sigiNo - 1] = GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code;

                    if (!_isBatchEntry)
                    {
                        buttonOk.Focus();
                    }
                    else
                    {
                        // 次の試技記録テキストボックスにフォーカスが移動
                        if (IsNextSigi())
                        {
                            // 初期化
                            SetEnableColor(_textBoxList[_sigiNo - 1], true);

                            // 次の試技記録をイネーブルにする
                            _sigiNo++;

                            // 試技番号を設定
                            SetEnableColor(_textBoxList[_sigiNo - 1], false);
                            textBoxSigino.Text = _sigiNo.ToString();

                            // Clears the NG selection so the newly active slot starts with no
                            // radio button checked.
                            radioButton2.Checked = false;
                        }
                        else
                        {
                            buttonOk.Focus();
                        }

                    }
                }
                // ラジオボタン[-：パス(-)]を選択
                else if (sender.Equals(radioButton3))
                {
                    // 開始モードの場合は処理を終了する
                    if (_mode == MODE_JUMPOFF)
                    {
                        return;
                    }

                    _textBoxList[_sigiNo - 1].Text = GenericCodeMap.GroupOf("AttemptResult")["Pass"].Title;

                    _sigi[_sigiNo - 1] = GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code;

                    buttonOk.Focus();
                }
                // ラジオボタン[棄権(／)]を選択
                else if (sender.Equals(radioButton4))
                {
                    _textBoxList[_sigiNo - 1].Text = GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Title;

                    _sigi[_sigiNo - 1] = GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code;

                    buttonOk.Focus();
                }

                // NGを押下されなかった時
                if (!sender.Equals(radioButton2))
                {
                    // 試技値を初期化する
                    ResetSigi();
                }

            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// ラベル押下時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnClickLabel(object sender, EventArgs e)
        {
            // Makes the clicked slot active. Slot 1 is always allowed. Slot 2 needs a Failure in
            // slot 1 and _ngCount of at least 2. Slot 3 needs Failures in slots 1 and 2, _ngCount
            // of at least 3 and the combined-division flag off. A refused click returns without
            // changing anything.
            try
            {

                // コントロールの対象オブジエクトチェック
                if (sender.Equals(labelSigi1) || sender.Equals(textBoxSigi1))
                {
                    _sigiNo = 1;
                }
                else if (sender.Equals(labelSigi2) || sender.Equals(textBoxSigi2))
                {
                    // １回目の試技がＮＧでかつPassが可能な場合
                    if (_sigi[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code && _ngCount >= 2)
                    {
                        _sigiNo = 2;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (sender.Equals(labelSigi3) || sender.Equals(textBoxSigi3))
                {
					// 中学生の部と高校生の部を合併している競技会
					if (m_blnIsShougakuseiCombineKyougi)
					{
						return;
					}
					// １・２回目の試技がＮＧでかつPassが可能な場合
					if (_sigi[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code
                        && _sigi[1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code
                        && _ngCount >= 3)
                    {
                        _sigiNo = 3;
                    }
                    else
                    {
                        return;
                    }
                }

                // All slots get the inactive background, then only the chosen one gets the active
                // background, and the radio buttons follow its stored code.
                textBoxSigino.Text= _sigiNo.ToString();

                // 初期化
                for (int i = 0; i < _textBoxList.Count; i++)
                {
                    SetEnableColor(_textBoxList[i], true);
                }
                SetEnableColor(_textBoxList[_sigiNo - 1], false);

                // ラジオボタンを初期化する
                SetRadioCheck();
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// テキストボックス格納時の処理 
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void textBoxSigino_Enter(object sender, EventArgs e)
        {
            try
            {
                // Any attempt box, or the attempt-number box, that receives focus passes it
                // straight to the OK button, so the read-only boxes never keep it.
                buttonOk.Focus();
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// 試技記録をリセットする
        /// </summary>
        private void ResetSigi()
        {
            // ３回目をリセットする
            if (_sigiNo <= 2)
            {
                // A result at an earlier attempt voids the later ones: at attempt 1, slots 2 and 3
                // return to the NotYet Title with code 0; at attempt 2, only slot 3; at attempt 3,
                // nothing.
                _textBoxList[2].Text = GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Title;
                _sigi[2] = 0;
            }
                        
            // ２回目をリセットする
			if (_sigiNo <= 1)
			{
				_textBoxList[1].Text = GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Title;
				_sigi[1] = 0;
			}
        }

        /// <summary>
        /// 次の試技番号になるかどうか
        /// </summary>
        /// <returns></returns>
        private bool IsNextSigi()
        {
            // ３回目の試技なら次ではない
            if (_sigiNo == 3)
            {
                // The last attempt never advances.
                return false;
            }

            // Failures are counted only in slots up to the active one, and a next attempt is
            // allowed while _ngCount exceeds that count. With _ngCount 2 and a failure in slot 1,
            // 2 - 1 = 1 gives true; after a second failure, 2 - 2 = 0 gives false.
            int ngCnt = 0;

            // 試技値記録がNG
            if (_sigi[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                ngCnt++;
            }

            // NG回数は試技値記録の回数まで
            if ( _sigiNo >= 2 && _sigi[1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                ngCnt++;
            }

            // NG回数は試技値記録の回数まで
            if ( _sigiNo >= 3 && _sigi[2] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                ngCnt++;
            }
            
            // NG数が残っていない
            if( (_ngCount-ngCnt) <= 0 )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 他に試技できる番号があるかどうか
        /// </summary>
        /// <returns></returns>
        private bool IsOtherSigi()
        {
            int ngCnt = 0;

            // 試技値記録がNG
            if (_sigi[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                ngCnt++;
            }

            // NG回数は試技値記録の回数まで
            if (_sigiNo >= 2 && _sigi[1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                ngCnt++;
            }

            // NG回数は試技値記録の回数まで
            if (_sigiNo >= 3 && _sigi[2] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                ngCnt++;
            }

            // NG数が残っていない
            if ((_ngCount - ngCnt) <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// テキスト背景色の変更
        /// </summary>
        /// <param name="text">テキスト</param>
        /// <param name="enable">使用可否</param>
        private void SetEnableColor(TextBox text, bool enable)
        {
            // Passing false paints the box with the Window color that marks the active slot, and
            // true returns it to the Control color used for the others; only the color changes,
            // not Enabled.
            if (enable)
            {
                text.BackColor = SystemColors.Control;
            }
            else
            {
                text.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// ラジオボタン選択時の処理
        /// </summary>
        private void SetRadioCheck()
        {
            // ラジオボタンを初期化
            radioButton1.Checked = false;
            // All four buttons are cleared first, then the one whose AttemptResult code equals the
            // active slot's code is checked; a code matching none leaves all four clear. Setting
            // Checked in code does not raise Click, so OnClickRadioButton does not run from here.
            radioButton2.Checked = false;
            radioButton3.Checked = false;
            radioButton4.Checked = false;

            // 試技値がクリア
            if (_sigi[_sigiNo - 1] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
            {
                radioButton1.Checked = true;

                return;
            }

            // 試技値がＮＧ
            if (_sigi[_sigiNo - 1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                radioButton2.Checked = true;
                
                return;
            }

            // 試技値がパス
            if (_sigi[_sigiNo - 1] == GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code)
            {
                radioButton3.Checked = true;
                
                return;
            }

            // 試技値が棄権
            if (_sigi[_sigiNo - 1] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
            {
                radioButton4.Checked = true;
            }
        }

        /// <summary>
        /// 空白繰りあげ処理
        /// </summary>
        private void LeftJustify()
        {
            // 1回目がNGの場合、記録は左詰めなのでチェックする。
            if (_sigi[1] == 0)
            {
                // Moves results left over empty (0) slots in two passes: {A,0,B} becomes {A,B,0},
                // {0,A,0} becomes {A,0,0}, and {0,0,B} becomes {0,B,0} after the first pass and
                // {B,0,0} after the second.
                _sigi[1] = _sigi[2];
                _sigi[2] = 0;
            }

            // 2回目がNGの場合、空白が2番目に混ざる可能性があるのでチェックする。
            if (_sigi[0] == 0)
            {
                _sigi[0] = _sigi[1];
                _sigi[1] = _sigi[2];
                _sigi[2] = 0;
            }
        }

        #endregion

        /// <summary>
        /// Function-key actions passed to SendDenko; the keyboard's F1 to F3 map to F1 to F3, the
        /// F4 key to F5 and the F5 key to F6.
        /// </summary>
        private enum SendType
        {
            F1,F2,F3,F4,F5,F6,
        }
    }

}
