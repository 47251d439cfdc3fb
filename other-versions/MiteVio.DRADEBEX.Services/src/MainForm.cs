/*
 * Runs a desktop window that watches a print queue and turns queued items into Excel printouts,
 * previews, HTML pages and result sheets, while showing the queue's state from the database.
 * OnLoad applies the stored settings, works out the output and backup folders, and creates an
 * ExtraImageObserver. It then subscribes to the observer's notices and starts it. Each notice
 * passes through OnNoticeFromObserver, which sends every detail by data type to Excel printing
 * (Output), to HTML generators, or to MakeAndOutputResult. A three-second timer and each display
 * update call TaskPreview, which refills the two grids from the queue query. The static
 * m_PreviewOnly flag is shared by all of these paths: a grid double-click sets it, and the next
 * output that reads it turns into a preview and clears it.
 */
#region 使用する名前空間

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.UtilityEfml.UI;
using MiteVio.DRADEBEX.Services.HtmlForMobile;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Printing;
#endregion


namespace MiteVio.DRADEBEX.Services
{
    /// <summary>
    /// このプロジェクトのメイン画面クラスです。
    /// </summary>
    public sealed class MainForm : System.Windows.Forms.Form
    {
        #region コントロール
        /// <summary>
        /// Designer container; timer1 is created with it, so Dispose also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label eventName;
        private System.Windows.Forms.Label printTargetName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label groupName;
        private System.Windows.Forms.Label printerName;
        private System.Windows.Forms.Label roundName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label imageBackupFolderPath;
        private System.Windows.Forms.Label htmlSaveFolderPath;
        private System.Windows.Forms.Label competitionName;
        private System.Windows.Forms.Label observerState;
        /// <summary>
        /// Cell 0 of each row holds the queue number that the reprint and double-click handlers
        /// read; cell 1 holds the status text that is checked against "印刷中".
        /// </summary>
        private System.Windows.Forms.DataGridView printTaskGrid;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button reprintButton;
        /// <summary>
        /// Same layout as printTaskGrid for the first six columns; column 6 shows the output file
        /// name that MTG_preview builds.
        /// </summary>
        private System.Windows.Forms.DataGridView mhtmlTaskGrid;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button reloadButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTG_printno;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTG_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTG_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTG_event;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTG_round;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTG_kumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTG_file;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTG_timestamp;
        /// <summary>
        /// Set in InitializeComponent to tick every 3000 ms from start-up; timer1_Tick refreshes
        /// only while the observer is running.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// When checked, TaskPreview leaves out rows whose status column is "1", the value the
        /// grids show as 完了.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn db_printno;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTG_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTG_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTG_event;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTG_round;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTG_kumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTG_filename;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTG_timestamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTG_printer;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiSyori;
        private System.Windows.Forms.ToolStripMenuItem tsmiObserverStart;
        private System.Windows.Forms.ToolStripMenuItem tsmiObserverStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetting;
        private System.Windows.Forms.ToolStripMenuItem tsmiRoundResultTuka;
        #endregion

        #region フィールド
        /// <summary>印刷ファイルの待ち行列を監視するオブジェクト。</summary>
        private ExtraImageObserver m_Observer;
        /// <summary>プリントサーバのHTML出力先ディレクトリのパス。</summary>
        private string m_htmlFolderPath;
        /// <summary>印刷ファイルのバックアップ先ディレクトリのパス。</summary>
        private string m_BackupFolderPath;
        #endregion
        #region プロパティ
        /// <summary>
        /// Replaced in OnLoad by PrimaryGears.PrintSettings; the other methods in this class read
        /// PrimaryGears.PrintSettings directly.
        /// </summary>
        private PrivateProfile m_PrintSettings = new PrivateProfile();

        /// <summary>
        /// Scratch list for print-tab rows; TaskPreview fills it and clears it after each display,
        /// so every refresh starts empty.
        /// </summary>
        private List<System.Data.DataRow> dt_p = new List<System.Data.DataRow>();
        /// <summary>
        /// Scratch list for mHTML-tab rows, handled the same way as dt_p.
        /// </summary>
        private List<System.Data.DataRow> dt_m = new List<System.Data.DataRow>();
        /// <summary>
        /// Static so that the static OutputMHtml can reach it; OnLoad sets it only when the current
        /// competition is valid, and otherwise it keeps its default null.
        /// </summary>
        private static string m_MHtmlFolderPath;
        /// <summary>
        /// Backup copy folder for mHTML output, set together with m_MHtmlFolderPath; the
        /// availability checks below look for files here.
        /// </summary>
        private static string m_MHhtmlBackupFolderPath;
        /// <summary>
        /// Overwritten by CreateBackupFile with the competition number of the most recent output.
        /// </summary>
        public int m_TaikaiNo = 0;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Only builds controls; the observer and folder paths are set up in OnLoad, so code that
        /// touches m_Observer must not run before the form loads.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        #endregion

        #region デザイナ

        /// <summary>
        /// Disposes designer-owned components, including timer1, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Event wiring to note: reloadButton calls button2_Click, button1 closes
        /// the form, and both grids' double-clicks reset a queue entry for preview. Layout is
        /// suspended at the start and resumed at the end so controls are arranged once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            label1 = new System.Windows.Forms.Label();
            startButton = new System.Windows.Forms.Button();
            stopButton = new System.Windows.Forms.Button();
            deleteButton = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            groupName = new System.Windows.Forms.Label();
            htmlSaveFolderPath = new System.Windows.Forms.Label();
            imageBackupFolderPath = new System.Windows.Forms.Label();
            printerName = new System.Windows.Forms.Label();
            roundName = new System.Windows.Forms.Label();
            eventName = new System.Windows.Forms.Label();
            printTargetName = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            competitionName = new System.Windows.Forms.Label();
            printTaskGrid = new System.Windows.Forms.DataGridView();
            db_printno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PTG_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PTG_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PTG_event = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PTG_round = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PTG_kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PTG_filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PTG_timestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PTG_printer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            mhtmlTaskGrid = new System.Windows.Forms.DataGridView();
            MTG_printno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MTG_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MTG_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MTG_event = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MTG_round = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MTG_kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MTG_file = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MTG_timestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reprintButton = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            reloadButton = new System.Windows.Forms.Button();
            timer1 = new System.Windows.Forms.Timer(components);
            groupBox1 = new System.Windows.Forms.GroupBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            menuStrip = new System.Windows.Forms.MenuStrip();
            tsmiSyori = new System.Windows.Forms.ToolStripMenuItem();
            tsmiObserverStart = new System.Windows.Forms.ToolStripMenuItem();
            tsmiObserverStop = new System.Windows.Forms.ToolStripMenuItem();
            tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tsmiSetting = new System.Windows.Forms.ToolStripMenuItem();
            tsmiRoundResultTuka = new System.Windows.Forms.ToolStripMenuItem();
            observerState = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)printTaskGrid).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mhtmlTaskGrid).BeginInit();
            groupBox1.SuspendLayout();
            menuStrip.SuspendLayout();
            SuspendLayout();
            //
            // label1
            //
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.SystemColors.Control;
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Name = "label1";
            //
            // startButton
            //
            resources.ApplyResources(startButton, "startButton");
            startButton.Name = "startButton";
            startButton.TabStop = false;
            startButton.UseVisualStyleBackColor = true;
            startButton.Click += new System.EventHandler(OnStartButtonClick);
            //
            // stopButton
            //
            resources.ApplyResources(stopButton, "stopButton");
            stopButton.Name = "stopButton";
            stopButton.TabStop = false;
            stopButton.UseVisualStyleBackColor = true;
            stopButton.Click += new System.EventHandler(OnStopButtonClick);
            //
            // deleteButton
            //
            resources.ApplyResources(deleteButton, "deleteButton");
            deleteButton.Name = "deleteButton";
            deleteButton.TabStop = false;
            deleteButton.UseVisualStyleBackColor = true;
            deleteButton.Click += new System.EventHandler(OnDeleteButtonClick);
            //
            // panel1
            //
            resources.ApplyResources(panel1, "panel1");
            panel1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(groupName);
            panel1.Controls.Add(htmlSaveFolderPath);
            panel1.Controls.Add(imageBackupFolderPath);
            panel1.Controls.Add(printerName);
            panel1.Controls.Add(stopButton);
            panel1.Controls.Add(roundName);
            panel1.Controls.Add(startButton);
            panel1.Controls.Add(eventName);
            panel1.Controls.Add(printTargetName);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Name = "panel1";
            //
            // groupName
            //
            resources.ApplyResources(groupName, "groupName");
            groupName.Name = "groupName";
            //
            // htmlSaveFolderPath
            //
            resources.ApplyResources(htmlSaveFolderPath, "htmlSaveFolderPath");
            htmlSaveFolderPath.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            htmlSaveFolderPath.Name = "htmlSaveFolderPath";
            //
            // imageBackupFolderPath
            //
            resources.ApplyResources(imageBackupFolderPath, "imageBackupFolderPath");
            imageBackupFolderPath.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            imageBackupFolderPath.Name = "imageBackupFolderPath";
            //
            // printerName
            //
            resources.ApplyResources(printerName, "printerName");
            printerName.Name = "printerName";
            //
            // roundName
            //
            resources.ApplyResources(roundName, "roundName");
            roundName.Name = "roundName";
            //
            // eventName
            //
            resources.ApplyResources(eventName, "eventName");
            eventName.Name = "eventName";
            //
            // printTargetName
            //
            resources.ApplyResources(printTargetName, "printTargetName");
            printTargetName.Name = "printTargetName";
            //
            // label5
            //
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            //
            // label9
            //
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            //
            // label6
            //
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            //
            // label7
            //
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            //
            // label4
            //
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            //
            // label3
            //
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // competitionName
            //
            competitionName.AutoEllipsis = true;
            competitionName.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(competitionName, "competitionName");
            competitionName.ForeColor = System.Drawing.SystemColors.ControlText;
            competitionName.Name = "competitionName";
            //
            // printTaskGrid
            //
            printTaskGrid.AllowUserToAddRows = false;
            printTaskGrid.AllowUserToDeleteRows = false;
            printTaskGrid.AllowUserToResizeRows = false;
            resources.ApplyResources(printTaskGrid, "printTaskGrid");
            printTaskGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            printTaskGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                db_printno, PTG_status, PTG_type, PTG_event, PTG_round, PTG_kumi, PTG_filename, PTG_timestamp, PTG_printer});
            printTaskGrid.MultiSelect = false;
            printTaskGrid.Name = "printTaskGrid";
            printTaskGrid.RowHeadersVisible = false;
            printTaskGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            printTaskGrid.RowTemplate.Height = 21;
            printTaskGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            printTaskGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(printTaskGrid_CellDoubleClick);
            //
            // db_printno
            //
            resources.ApplyResources(db_printno, "db_printno");
            db_printno.Name = "db_printno";
            db_printno.ReadOnly = true;
            //
            // PTG_status
            //
            resources.ApplyResources(PTG_status, "PTG_status");
            PTG_status.Name = "PTG_status";
            PTG_status.ReadOnly = true;
            //
            // PTG_type
            //
            resources.ApplyResources(PTG_type, "PTG_type");
            PTG_type.Name = "PTG_type";
            PTG_type.ReadOnly = true;
            PTG_type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // PTG_event
            //
            resources.ApplyResources(PTG_event, "PTG_event");
            PTG_event.Name = "PTG_event";
            PTG_event.ReadOnly = true;
            //
            // PTG_round
            //
            resources.ApplyResources(PTG_round, "PTG_round");
            PTG_round.Name = "PTG_round";
            PTG_round.ReadOnly = true;
            //
            // PTG_kumi
            //
            resources.ApplyResources(PTG_kumi, "PTG_kumi");
            PTG_kumi.Name = "PTG_kumi";
            PTG_kumi.ReadOnly = true;
            //
            // PTG_filename
            //
            resources.ApplyResources(PTG_filename, "PTG_filename");
            PTG_filename.Name = "PTG_filename";
            PTG_filename.ReadOnly = true;
            //
            // PTG_timestamp
            //
            resources.ApplyResources(PTG_timestamp, "PTG_timestamp");
            PTG_timestamp.Name = "PTG_timestamp";
            PTG_timestamp.ReadOnly = true;
            //
            // PTG_printer
            //
            resources.ApplyResources(PTG_printer, "PTG_printer");
            PTG_printer.Name = "PTG_printer";
            PTG_printer.ReadOnly = true;
            //
            // tabControl1
            //
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            //
            // tabPage1
            //
            tabPage1.Controls.Add(printTaskGrid);
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            //
            // tabPage2
            //
            tabPage2.Controls.Add(mhtmlTaskGrid);
            resources.ApplyResources(tabPage2, "tabPage2");
            tabPage2.Name = "tabPage2";
            tabPage2.UseVisualStyleBackColor = true;
            //
            // mhtmlTaskGrid
            //
            mhtmlTaskGrid.AllowUserToAddRows = false;
            mhtmlTaskGrid.AllowUserToDeleteRows = false;
            mhtmlTaskGrid.AllowUserToResizeRows = false;
            resources.ApplyResources(mhtmlTaskGrid, "mhtmlTaskGrid");
            mhtmlTaskGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            mhtmlTaskGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                MTG_printno, MTG_status, MTG_type, MTG_event, MTG_round, MTG_kumi, MTG_file, MTG_timestamp});
            mhtmlTaskGrid.MultiSelect = false;
            mhtmlTaskGrid.Name = "mhtmlTaskGrid";
            mhtmlTaskGrid.RowHeadersVisible = false;
            mhtmlTaskGrid.RowTemplate.Height = 21;
            mhtmlTaskGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            mhtmlTaskGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(mhtmlTaskGrid_CellDoubleClick);
            //
            // MTG_printno
            //
            resources.ApplyResources(MTG_printno, "MTG_printno");
            MTG_printno.Name = "MTG_printno";
            MTG_printno.ReadOnly = true;
            //
            // MTG_status
            //
            resources.ApplyResources(MTG_status, "MTG_status");
            MTG_status.Name = "MTG_status";
            MTG_status.ReadOnly = true;
            //
            // MTG_type
            //
            resources.ApplyResources(MTG_type, "MTG_type");
            MTG_type.Name = "MTG_type";
            MTG_type.ReadOnly = true;
            //
            // MTG_event
            //
            resources.ApplyResources(MTG_event, "MTG_event");
            MTG_event.Name = "MTG_event";
            MTG_event.ReadOnly = true;
            //
            // MTG_round
            //
            resources.ApplyResources(MTG_round, "MTG_round");
            MTG_round.Name = "MTG_round";
            MTG_round.ReadOnly = true;
            //
            // MTG_kumi
            //
            resources.ApplyResources(MTG_kumi, "MTG_kumi");
            MTG_kumi.Name = "MTG_kumi";
            MTG_kumi.ReadOnly = true;
            //
            // MTG_file
            //
            resources.ApplyResources(MTG_file, "MTG_file");
            MTG_file.Name = "MTG_file";
            MTG_file.ReadOnly = true;
            //
            // MTG_timestamp
            //
            resources.ApplyResources(MTG_timestamp, "MTG_timestamp");
            MTG_timestamp.Name = "MTG_timestamp";
            MTG_timestamp.ReadOnly = true;
            //
            // reprintButton
            //
            resources.ApplyResources(reprintButton, "reprintButton");
            reprintButton.Name = "reprintButton";
            reprintButton.UseVisualStyleBackColor = true;
            reprintButton.Click += new System.EventHandler(buttonReprint_Click);
            //
            // button1
            //
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            //
            // reloadButton
            //
            resources.ApplyResources(reloadButton, "reloadButton");
            reloadButton.Name = "reloadButton";
            reloadButton.UseVisualStyleBackColor = true;
            reloadButton.Click += new System.EventHandler(button2_Click);
            //
            // timer1
            //
            timer1.Enabled = true;
            timer1.Interval = 3000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            //
            // groupBox1
            //
            groupBox1.Controls.Add(checkBox1);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            //
            // checkBox1
            //
            resources.ApplyResources(checkBox1, "checkBox1");
            checkBox1.Name = "checkBox1";
            checkBox1.UseVisualStyleBackColor = true;
            //
            // menuStrip
            //
            resources.ApplyResources(menuStrip, "menuStrip");
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                tsmiSyori, tsmiSetting});
            menuStrip.Name = "menuStrip";
            //
            // tsmiSyori
            //
            tsmiSyori.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                tsmiObserverStart, tsmiObserverStop, toolStripSeparator1, tsmiExit});
            tsmiSyori.Name = "tsmiSyori";
            resources.ApplyResources(tsmiSyori, "tsmiSyori");
            //
            // tsmiObserverStart
            //
            tsmiObserverStart.Name = "tsmiObserverStart";
            resources.ApplyResources(tsmiObserverStart, "tsmiObserverStart");
            tsmiObserverStart.Click += new System.EventHandler(tsmiObserverStart_Click);
            //
            // tsmiObserverStop
            //
            tsmiObserverStop.Name = "tsmiObserverStop";
            resources.ApplyResources(tsmiObserverStop, "tsmiObserverStop");
            tsmiObserverStop.Click += new System.EventHandler(tsmiObserverStop_Click);
            //
            // tsmiExit
            //
            tsmiExit.Name = "tsmiExit";
            resources.ApplyResources(tsmiExit, "tsmiExit");
            tsmiExit.Click += new System.EventHandler(tsmiExit_Click);
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            //
            // tsmiSetting
            //
            tsmiSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                tsmiRoundResultTuka});
            tsmiSetting.Name = "tsmiSetting";
            resources.ApplyResources(tsmiSetting, "tsmiSetting");
            //
            // tsmiRoundResultTuka
            //
            tsmiRoundResultTuka.Name = "tsmiRoundResultTuka";
            resources.ApplyResources(tsmiRoundResultTuka, "tsmiRoundResultTuka");
            tsmiRoundResultTuka.Click += new System.EventHandler(tsmiRoundResultTuka_Click);
            //
            // observerState
            //
            observerState.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(observerState, "observerState");
            observerState.ForeColor = System.Drawing.SystemColors.ControlText;
            observerState.Image = Properties.Resources.print_off;
            observerState.Name = "observerState";
            //
            // MainForm
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            Controls.Add(groupBox1);
            Controls.Add(reprintButton);
            Controls.Add(reloadButton);
            Controls.Add(button1);
            Controls.Add(tabControl1);
            Controls.Add(deleteButton);
            Controls.Add(observerState);
            Controls.Add(panel1);
            Controls.Add(competitionName);
            Controls.Add(label1);
            Controls.Add(menuStrip);
            KeyPreview = true;
            MainMenuStrip = menuStrip;
            MaximizeBox = false;
            Name = "MainForm";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)printTaskGrid).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mhtmlTaskGrid).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// One-shot preview switch shared by every caller because it is static. The double-click
        /// handlers set it to true; Output, MakeAndOutputResult or OutputMHtml, whichever reads it
        /// first, acts on it and sets it back to false.
        /// </summary>
        public static bool m_PreviewOnly = false;

        #region mHTMLを出力する処理

        /// <summary>
        /// Writes data as Shift-JIS text, overwriting any file of that name, then copies it to the
        /// backup folder and, if preview was requested, opens the copy. Null or empty data writes
        /// nothing and leaves the preview flag set.
        /// </summary>
        public static void OutputMHtml(string outputFileName, string data)
        {
            if (!string.IsNullOrEmpty(data))
            {
                // Both folder paths come from OnLoad, so this must run after the form has loaded a
                // valid competition.
                var htmlOutputFilePath = Path.Combine(m_MHtmlFolderPath, outputFileName);
                // FileShare.Read lets readers open the page while it is written; the using block
                // closes the writer before the copy below, so the copy gets the full content.
                using (var sw = new StreamWriter(File.Open(htmlOutputFilePath, FileMode.Create, FileAccess.Write, FileShare.Read), System.Text.Encoding.GetEncoding("shift-jis")))
                {
                    sw.WriteLine(data);
                }

                // Overwrite is true, so repeated output of the same name replaces the earlier
                // backup.
                File.Copy(htmlOutputFilePath, Path.Combine(m_MHhtmlBackupFolderPath, outputFileName), true);

                if (m_PreviewOnly)
                {
                    // Process.Start with a file path opens it in the program associated with its
                    // extension; the flag is then cleared so only this one output is previewed.
                    System.Diagnostics.Process.Start(Path.Combine(m_MHhtmlBackupFolderPath, outputFileName));
                    m_PreviewOnly = false;
                }
            }
        }

        /// <summary>条件一覧が作成されているかどうか(True:作成されてる)</summary>
        public static bool ConditionIsAvailable { get { return File.Exists(Path.Combine(m_MHhtmlBackupFolderPath, "Condition.html")); } }

        /// <summary>
        /// Reports whether the named file exists in the mHTML backup folder; a null or empty name
        /// gives false without touching the disk. The two methods below apply the same rule to
        /// their own file names.
        /// </summary>
        public static bool MixedIsAvailable(string mixedFileName)
        {
            if (string.IsNullOrEmpty(mixedFileName))
                return false;

            return File.Exists(Path.Combine(m_MHhtmlBackupFolderPath, mixedFileName));
        }

        /// <summary>
        /// Same check as MixedIsAvailable, for the opposition file name.
        /// </summary>
        public static bool OppositionIsAvailable(string oppositionFileName)
        {
            if (string.IsNullOrEmpty(oppositionFileName))
                return false;

            return File.Exists(Path.Combine(m_MHhtmlBackupFolderPath, oppositionFileName));
        }

        /// <summary>
        /// Same check as MixedIsAvailable, for the time-race file name.
        /// </summary>
        public static bool TimeraceIsAvailable(string timeraceFileName)
        {
            if (string.IsNullOrEmpty(timeraceFileName))
                return false;

            return File.Exists(Path.Combine(m_MHhtmlBackupFolderPath, timeraceFileName));
        }
        
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// フォームがロードされたときに発生します。
        /// 処理を開始します。
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // Must come first: every later step reads PrimaryGears.PrintSettings or the template
            // paths that this call sets.
            PrimaryGears.ApplySettings(new InitialParameters
            {
                PageDefinitionPaths = Properties.Settings.Default.PageDefinitionPaths,
                PrivateProfilesPath = Properties.Settings.Default.PrivateProfilesPath,
                FixedConfigurationPath = Properties.Settings.Default.FixedConfigurationPath,
                TemplatesPath = Properties.Settings.Default.TemplatesPath,
                MHtmlTemplatesPath = Properties.Settings.Default.MHtmlTemplatesPath
            });

            // Keeps a reference to the loaded settings; the values used below are read from
            // PrimaryGears.PrintSettings.
            m_PrintSettings = PrimaryGears.PrintSettings;
            // AdjustPath creates the folder if it is missing; an empty or "NULL" setting becomes
            // an empty string, and Output then skips saving HTML.
            m_htmlFolderPath = AdjustPath(PrimaryGears.PrintSettings.GetValue("Printer", "HtmlDir"));
            // An empty backup path makes CreateBackupFile write to a temporary file instead.
            m_BackupFolderPath = AdjustPath(PrimaryGears.PrintSettings.GetValue("Printer", "BackDir"));

            // The template folder is set before ReadProFile, which comes next and reads the print
            // settings file.
            UtilityEfml.Utility.PrivateProFile.ReadTempletePath
            = PrimaryGears.TemplatesPath;	//テンプレートフォルダのパスをセット
            UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

            // Loads the mHTML document templates from the configured folder.
            DocumentFactories.LoadTemplates(PrimaryGears.MHtmlTemplatesPath);

            //大会情報の更新処理を行なう
            CompetitionBundler.UpdateUnderHoldingCompetition();

            //対象の大会情報を表示
            competitionName.Text = CompetitionBundler.Current.IsValid ? CompetitionBundler.Current.Title : "（なし）";

            // The folder name combines the competition number and the cleaned title. For example,
            // number 12 and title "A/B" give "<KtHtmlDir>\12_A-B".
            if (CompetitionBundler.Current.IsValid)
            {
                // competitionName.Text holds the title here because the branch runs only when the
                // competition is valid.
                m_MHtmlFolderPath = AdjustPath(PrimaryGears.PrintSettings.GetValue("Printer", "KtHtmlDir") + "\\"
                    + CompetitionBundler.Current.Number + "_" + pathCheck(competitionName.Text));
                // The backup folder uses the same "number_title" subfolder under KtHtmlBackDir.
                m_MHhtmlBackupFolderPath = AdjustPath(PrimaryGears.PrintSettings.GetValue("Printer", "KtHtmlBackDir") + "\\"
                    + CompetitionBundler.Current.Number + "_" + pathCheck(competitionName.Text));
            }

            //印刷制御のバックアップファイルを監視するオブジェクトを初期化する
            m_Observer = new ExtraImageObserver(DataType.Picture | DataType.Json | DataType.EventList
                | DataType.RoundResult);
            // Subscribed before starting so that no notice raised at start-up is missed.
            m_Observer.ObserverNotice += OnNoticeFromObserver;

            //監視を開始
            OnStartButtonClick(null, null);

            //メニューの活性化状態を同期する
            tsmiObserverStart.Enabled = startButton.Enabled;
            // The menu items copy the enabled state that OnStartButtonClick left on the buttons.
            tsmiObserverStop.Enabled = stopButton.Enabled;

            // The base OnLoad is called last, after the observer is set up.
            base.OnLoad(e);
        }

        /// <summary>
        /// Asks before closing and adds a warning when the observer is running; answering No
        /// cancels the close.
        /// </summary>
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            // Base message; the observer warning is appended only while monitoring is active.
            string question = "アプリケーションを終了します。よろしいですか？";
            if (m_Observer.IsRunning)
            {
                question += "\r\n\r\nアプリケーションを終了すると、監視処理も終了します。";
            }

            // e.Cancel becomes true only when the user answers No.
            e.Cancel = (PrimaryGears.ShowQuestion(string.Empty, question, MessageBoxButtons.YesNo) == DialogResult.No);

            // The base handler runs before the stop so that it sees the final Cancel value.
            base.OnFormClosing(e);

            // The observer is stopped only when the close goes ahead.
            if (!e.Cancel)
            {
                // Stops monitoring and records the stopped state in the database.
                OnStopButtonClick(null, null);
            }
        }

        /// <summary>
        /// 印刷待ち行列監視開始ボタンがクリックされたときに発生します。
        /// </summary>
        private void OnStartButtonClick(object sender, System.EventArgs e)
        {
            // Does nothing if the observer is already running. If Start returns false, the icon,
            // buttons and database flag stay as they were.
            if (!m_Observer.IsRunning)
            {
                if (m_Observer.Start())
                {
                    // The icon and swapped buttons show the running state; timer1_Tick reads
                    // startButton.Enabled to decide whether to refresh.
                    observerState.Image = Properties.Resources.print_on;
                    startButton.Enabled = false;
                    stopButton.Enabled = true;

                    //印刷監視開始中をDBに更新
                    PrimaryGears.UpdatePrintingObserverState(true);

                }
            }
        }


        /// <summary>
        /// 印刷待ち行列監視停止ボタンがクリックされたときに発生します。
        /// </summary>
        private void OnStopButtonClick(object sender, System.EventArgs e)
        {
            // Only acts while the observer is running, so calling it twice, or from OnFormClosing
            // after a manual stop, does nothing.
            if (m_Observer.IsRunning)
            {
                m_Observer.Stop();
                stopButton.Enabled = false;
                startButton.Enabled = true;
                observerState.Image = Properties.Resources.print_off;

                //印刷監視開始中をDBに更新
                PrimaryGears.UpdatePrintingObserverState(false);

            }


        }

        /// <summary>
        /// 印刷キューの内部データを削除ボタンがクリックされたときに発生します。
        /// </summary>
        private void OnDeleteButtonClick(object sender, System.EventArgs e)
        {
            // Clears the observer's queued data and both grids. The grids are filled again from
            // the database by the next TaskPreview.
            m_Observer.TruncateQueuingData();
            printTaskGrid.Rows.Clear();
            mhtmlTaskGrid.Rows.Clear();
        }


        #endregion

        #region 印刷

        /// <summary>
        /// バックグラウンド処理中にオブジェクトが発生させた通知に応じる形で動作します。
        /// マルチスレッド処理のため、UIと同期を取る処理（例外ハンドルやUI更新など）は、このメソッド
        /// 内では行なわず、バックグラウンド処理（本メソッドを含む処理）が全て終了した後に行ないます。
        /// </summary>
        /// <param name="ctdParamOutputData">印刷制御情報、印刷可否判定の結果などを含む入出力データ。</param>
        private void OnNoticeFromObserver(ContextData ctdParamOutputData)
        {
            // Handles each detail in order. DataType values other than these four are ignored. As
            // the summary notes, this runs on the observer's background thread, so UI changes go
            // through UpdateDisplay.
            foreach (var ctdOutputData in ctdParamOutputData.Details)
            {
                switch (ctdOutputData.DataType)
                {
                    // Image data goes to Excel for printing or preview.
                    case DataType.Picture:
                        Output(ctdOutputData);
                        break;

                    // JSON requests go to one of three generators, chosen by request type.
                    case DataType.Json:
                        switch (ctdOutputData.Request.Type)
                        {
                            case RequestType.Condition:
                                ConditionGenerator.CreateCondition(ctdOutputData);
                                break;

                            // All three totals lists go to the same generator.
                            case RequestType.Timerace:                              //タイムレース集計リスト
                            case RequestType.Mixed:                                 //混成集計リスト
                            case RequestType.Opposition:                            //対抗戦集計リスト
                                TotalListGenerator.CreateTotalList(ctdOutputData);
                                break;

                            // Any other JSON request type is treated as a result list.
                            default:
                                ResultListGenerator.CreateResult(ctdOutputData);
                                break;
                        }

                        break;

                    // Round results are built through MakeAndOutputResult instead of Output.
                    case DataType.RoundResult:
                        MakeAndOutputResult(ctdOutputData);     //指定プリンタにて1枚ずつ　DC03_02
                        break;

                    // The event list index goes to IndexGenerator.
                    case DataType.EventList:
                        IndexGenerator.CreateEventList(ctdOutputData);
                        break;
                }
            }
        }


        /// <summary>
        /// Puts the selected queue entry back to status 0 so the observer processes it again, then
        /// refreshes the grids. With no current row on the visible tab it returns early; if the tab
        /// index is neither 0 nor 1, printno stays 0.
        /// </summary>
        private void buttonReprint_Click(object sender, EventArgs e)
        {
            var printno = 0;

            if (SelectedTabctl() == 0)
            {
                if (printTaskGrid.CurrentRow == null) return;
                // Cell 0 holds the queue number as text, and Convert.ToInt32 parses it.
                printno = Convert.ToInt32(printTaskGrid.Rows[printTaskGrid.CurrentRow.Index].Cells[0].Value);
            }
            else if (SelectedTabctl() == 1)
            {
                if (mhtmlTaskGrid.CurrentRow == null) return;
                printno = Convert.ToInt32(mhtmlTaskGrid.Rows[mhtmlTaskGrid.CurrentRow.Index].Cells[0].Value);
            }

            //印刷通知の印刷未処理へ更新する
            var paramSQL_UPDf002 = new SQL_UPDf002(new SQL_UPDf002Parameters())
            {
                Parameters =
                {
                    PRINTNO = printno,
                    STATUS = 0
                }
            };
            // Updates the database row for this queue number to status 0.
            DataAccessClient.Evaluate(paramSQL_UPDf002);

            // Refreshes at once so the grid shows the reset status without waiting for the timer.
            TaskPreview();
        }

        #endregion

        /// <summary>
        /// Closes the form; OnFormClosing still asks the user to confirm.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Manual refresh of both grids.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            TaskPreview();
        }

        /// <summary>
        /// Refuses while the row shows "印刷中". Otherwise it resets the entry to status 0 and arms
        /// m_PreviewOnly, so the next output opens as a preview instead of printing.
        /// </summary>
        private void printTaskGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Status text comes from PTG_preview; "印刷中" is shown for any status other than "0" or
            // "1".
            if (Convert.ToString(printTaskGrid[1, printTaskGrid.CurrentRow.Index].Value) == "印刷中")
            {
                PrimaryGears.ShowError("", "印刷中のため、Excel起動できません。");
                return;
            }

            // The queue number is taken from whichever tab is selected.
            var printno = 0;

            if (SelectedTabctl() == 0)
            {
                printno = Convert.ToInt32(printTaskGrid.Rows[printTaskGrid.CurrentRow.Index].Cells[0].Value);
            }
            else if (SelectedTabctl() == 1)
            {
                printno = Convert.ToInt32(mhtmlTaskGrid.Rows[mhtmlTaskGrid.CurrentRow.Index].Cells[0].Value);
            }

            //印刷通知の印刷未処理へ更新する
            var paramSQL_UPDf002 = new SQL_UPDf002(new SQL_UPDf002Parameters())
            {
                Parameters =
                {
                    PRINTNO = printno,
                    STATUS = 0
                }
            };
            // The database row for this queue number is set back to status 0.
            DataAccessClient.Evaluate(paramSQL_UPDf002);

            // Set after the reset, so the preview applies to the next output that runs, whichever
            // entry that is.
            m_PreviewOnly = true;
        }

        /// <summary>
        /// Same as the print-grid double-click, but GetPrintQueueNo does the status check and
        /// selection.
        /// </summary>
        private void mhtmlTaskGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var printno = 0;

            printno = GetPrintQueueNo();
            // A negative value means the row is in progress or no tab matched, so nothing changes.
            if (printno < 0)
            {
                return;
            }

            //印刷通知の印刷未処理へ更新する
            var paramSQL_UPDf002 = new SQL_UPDf002(new SQL_UPDf002Parameters())
            {
                Parameters =
                {
                    PRINTNO = printno,
                    STATUS = 0
                }
            };
            // The database row for this queue number is set back to status 0.
            DataAccessClient.Evaluate(paramSQL_UPDf002);

            // Arms the one-shot preview for the next output.
            m_PreviewOnly = true;
        }

        #region ヘルパメソッド

        /// <summary>
        /// Menu version of the start button.
        /// </summary>
        private void tsmiObserverStart_Click(object sender, EventArgs e)
        {
            // Uses the button handler so both paths share one start sequence.
            OnStartButtonClick(null, null);

            //メニューの活性化状態を同期する
            tsmiObserverStart.Enabled = startButton.Enabled;
            // The menu items copy the enabled state that the handler left on the buttons.
            tsmiObserverStop.Enabled = stopButton.Enabled;
        }

        /// <summary>
        /// Menu version of the stop button, keeping the menu items in step with the buttons.
        /// </summary>
        private void tsmiObserverStop_Click(object sender, EventArgs e)
        {
            // Uses the button handler so both paths share one stop sequence.
            OnStopButtonClick(null, null);

            //メニューの活性化状態を同期する
            tsmiObserverStart.Enabled = startButton.Enabled;
            // The menu items copy the enabled state that the handler left on the buttons.
            tsmiObserverStop.Enabled = stopButton.Enabled;
        }

        /// <summary>
        /// Closes the form; OnFormClosing still asks the user to confirm.
        /// </summary>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows SettingsForm with the current round-result output setting and saves the edited
        /// value only when the dialog returns OK.
        /// </summary>
        private void tsmiRoundResultTuka_Click(object sender, EventArgs e)
        {
            // Reads the current value first so the dialog opens with it.
            var pre = PrimaryGears.GetPrintingObserverRoundResultOutputKbn();
            var frm = new SettingsForm();
            frm.SET_VALUE = pre;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Saved only on OK; any other dialog result leaves the stored value unchanged.
                PrimaryGears.UpdatePrintingObserverRoundResultOutputKbn(frm.SET_VALUE);
            }
        }


        /// <summary>
        /// 印刷設定ファイルから取得したパスを監視プログラムが使う形に変換して返します。
        /// </summary>
        private string AdjustPath(string sourcePath)
        {
            // Empty, null or "NULL" in any letter case gives an empty string and creates no
            // folder.
            var result = sourcePath;
            // string.Compare with ignoreCase true, so "null" and "Null" also count as unset.
            if (string.IsNullOrEmpty(sourcePath) || string.Compare(sourcePath, "NULL", true) == 0)
            {
                result = string.Empty;
            }
            else
            {
                // A relative path is resolved against the current directory; for example, "html"
                // with current directory C:\svc becomes C:\svc\html.
                if (!Path.IsPathRooted(sourcePath))
                {
                    result = Path.GetFullPath(sourcePath);
                }

                // Creates the folder if it is missing, so later writes into it do not fail on a
                // missing folder.
                if (!Directory.Exists(result))
                {
                    Directory.CreateDirectory(result);
                }
            }

            // Returns the full folder path, or an empty string when the setting is unset.
            return result;
        }

        /// <summary>
        /// 印刷データの出力先に応じた処理を行なう。
        /// </summary>
        /// <param name="data">印刷制御情報、印刷可否判定の結果を含む入出力データ。</param>
        private void Output(ContextDataDetail data)
        {
            // Prints or previews one image detail. Failures are recorded on the detail instead of
            // being thrown, and the finally block always resets the status labels.
            try
            {
                //外字印刷のデフォルトプリンタ設定を得る
                var printers = PrimaryGears.PrintSettings.GetValue("Printer", data.Request.Caption);
                // The printer list comes from the [Printer] key named by the request caption; if
                // it is missing, an exception is thrown and the catch below records it.
                if (string.IsNullOrEmpty(printers))
                {
                    throw new Exception("印刷設定ファイルに、出力プリンタの設定が存在しません。");
                }

                // The image bytes are written to a file first because Excel opens the workbook
                // from a path.
                var printTargetPath = CreateBackupFile(data);   // 印刷データと出力先に応じたファイル名を作りバックアップへ保存する

                // プリントサーバHTML returs html-file path
                var htmlOutputPath = string.IsNullOrEmpty(m_htmlFolderPath)
                    ? null : MakeHtmlPath(m_htmlFolderPath, data);

                // Normal mode prints to every listed printer and may save HTML; preview opens
                // Excel visibly and skips printing and HTML.
                if (!m_PreviewOnly)
                {
                    // Excel -> HTML, Printing
                    RequestToExcel(htmlOutputPath, printTargetPath, CountRequests(printers));
                }
                else
                {
                    // Excel -> Preview
                    RequestToExcel(printTargetPath);
                    // Cleared here so that only one output is previewed per double-click.
                    m_PreviewOnly = false;
                }

                // Reached only when every step above completed without an exception.
                data.Succeeded = true;
            }
            catch (Exception e)
            {
                // The exception is kept on the detail for the observer and also logged.
                data.OccurredException = e;
                // Logs the error under the "印刷監視エラー" heading.
                LogSender.SendTraceLog(TraceType.Error, "印刷監視エラー", e);
            }
            finally
            {
                // Resets the labels to "－"; UpdateDisplay also runs TaskPreview, so the grids
                // refresh after every output.
                UpdateDisplay(new DisplayData("－", "－", "－", 0, "－", "－", "－"));
            }
        }

        /// <summary>
        /// データに応じたHTMLファイルのパスを作成する
        /// </summary>
        private string MakeHtmlPath(string path, ContextDataDetail data)
        {
            // Builds an HTML file name from the detail's numbers joined with "_", leaving out any
            // number equal to int.MinValue. For example, competition 3, event 101, no sub, round
            // 2, group 1, no section and subtype 0 give "3_101_2_1_0.html". Other request types
            // return null, and RequestToExcel then saves no HTML.
            switch (data.Request.Type)
            {
                case RequestType.RoundResult:           // 競技ごと
                case RequestType.Overall:               // 総合
                case RequestType.Sectional:             // 区間記録
                case RequestType.Gate:                  // 関門
                    // The list order fixes the order of the parts in the name.
                    var rsList = new List<int>(new[]{data.CompetitionNo,data.EventNo,data.SubNo
                             ,data.RoundNo,data.GroupNo, data.SectionNo, (int)data.Request.SubType}); //外字タイプなど
                    // int.MinValue is skipped as a part, so missing parts leave no double
                    // underscores.
                    rsList.RemoveAll(value => value == int.MinValue);

                    var fileName = new StringBuilder();
                    rsList.ForEach(value => fileName.AppendFormat("{0}_", value));
                    // Removes the "_" added after the last part.
                    fileName.Length -= 1;   // 末尾の"_"を削除
                    fileName.Append(".html");

                    // Joins the built name to the HTML output folder.
                    return Path.Combine(path, fileName.ToString());
                default:
                    // Other request types produce no HTML output.
                    return null;
            }
        }

        /// <summary>
        /// 出力先に応じたファイル名を作りバックアップへ保存する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string CreateBackupFile(ContextDataDetail data)
        {
            // Looks up the event and round names, writes the image bytes to a backup file and
            // updates the status labels. Returns the path that Excel will open.
            var kyogimei = string.Empty;
            var roundmei = string.Empty;

            switch (data.Request.Type)
            {
                // For opposition requests, the totals name looked up by competition and section
                // replaces the event name; the round name stays empty.
                case RequestType.Opposition:                        //対抗戦の場合はファイル名を変える
                    m_TaikaiNo = data.CompetitionNo;
                    // GetTaikousenmei returns an empty string when no row is found.
                    kyogimei = GetTaikousenmei(data.CompetitionNo, data.SectionNo);
                    // Cleaned of path characters because the name becomes part of a file name.
                    kyogimei = pathCheck(kyogimei);
                    break;
                default:
                    //競技名称を取得するために必要なパラメータインスタンスを作る
                    var paramSQL_SELf005 = new SQL_SELf005Parameters();
                    // The lookup is keyed by competition and event, plus the round and sub numbers
                    // chosen below.
                    paramSQL_SELf005.TAIKAINO = data.CompetitionNo;     //大会コード
                    paramSQL_SELf005.KYOGINO = data.EventNo;            //競技コード

                    switch (data.Request.Type)
                    {
                        // The round key is the Timerace enum's numeric value, not the detail's
                        // round number.
                        case RequestType.Timerace:                      //タイムレース集計だったら、ROUNDNO:7,SUBNO:入力値
                            paramSQL_SELf005.ROUNDNO = Convert.ToInt32(RequestType.Timerace);
                            paramSQL_SELf005.SUBNO = data.SubNo;
                            break;
                        case RequestType.Mixed:                         //混成集計だったら、ROUNDNO:決勝,SUBNO:0
                            // Mixed totals look up the round that the code map names "Final", with
                            // sub number 0.
                            paramSQL_SELf005.ROUNDNO = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code;
                            paramSQL_SELf005.SUBNO = 0;
                            break;
                        // Condition requests and every other type use the detail's own round and
                        // sub numbers.
                        case RequestType.Condition:                     //条件一覧
                        default:                                        //上記以外は、ROUNDNO:入力値,SUBNO:入力値
                            paramSQL_SELf005.ROUNDNO = data.RoundNo;
                            paramSQL_SELf005.SUBNO = data.SubNo;
                            break;
                    }
                    //競技名称を取得
                    var iTableAdapter = new SQL_SELf005(paramSQL_SELf005);
                    // Runs the query; results are read through Items and the indexer.
                    DataAccessClient.Evaluate(iTableAdapter);

                    // Recorded before the name check, so it is set even when no name is found.
                    m_TaikaiNo = data.CompetitionNo;
                    // With no rows, both names stay empty and the file name is built without them.
                    if (iTableAdapter.Items.Length != 0)
                    {
                        kyogimei = iTableAdapter[0].KYOGIMEI;
                        roundmei = iTableAdapter[0].ROUNDMEI;

                        // Cleaned because both names go into the backup file name.
                        kyogimei = pathCheck(kyogimei);
                        roundmei = pathCheck(roundmei);
                    }
                    break;
            }

            string bkupOutputPath;													// ファイル名
            if (string.IsNullOrEmpty(m_BackupFolderPath))
            {
                // Without a backup folder, a temporary file named with a millisecond timestamp is
                // used.
                bkupOutputPath = Path.Combine(Path.GetTempPath(), string.Format("__N@NS_{0:yyyyMMddHHmmssfff}.tmp", DateTime.Now));		// テンポの中にバックアップする
            }
            else
            {
                // The name comes from the request's MaterializeDescription with the names, group
                // and current time, plus ".xls".
                bkupOutputPath = Path.Combine(m_BackupFolderPath, data.Request.MaterializeDescription(kyogimei, roundmei, data.GroupNo, DateTime.Now) + ".xls");        //バックアップにファイル名をつける
            }
            // FileMode.Create overwrites a file of the same name.
            using (var writer = new BinaryWriter(File.Open(bkupOutputPath, FileMode.Create, FileAccess.Write)))
            {
                writer.Write(data.Image);
            }
            // Shows the file, names, group, printer setting and folders; UpdateDisplay moves this
            // onto the UI thread if needed.
            UpdateDisplay(new DisplayData(Path.GetFileNameWithoutExtension(bkupOutputPath), kyogimei, roundmei, data.GroupNo, PrimaryGears.PrintSettings.GetValue("Printer", data.Request.Caption), m_BackupFolderPath, m_htmlFolderPath));

            // The path of the written file is returned to Output for Excel to open.
            return bkupOutputPath;
        }

        /// <summary>
        /// Excelを起動し、指定された印刷対象ファイルを開いた直後に開始します。
        /// Excel起動（開始）に失敗した場合は、例外が発生します。
        /// </summary>
        /// <param name="printers">印刷するプリンタ名と印刷枚数から成るリスト。</param>
        private void RequestToExcel(string htmlOutputPath, string printTargetPath, Dictionary<string, int> printers)
        {
            // Opens the workbook in a hidden Excel instance, prints it to each printer, and saves
            // it as HTML when a path is given. Errors show a message, are logged and rethrown, so
            // Output records the failure; the finally block always closes the workbook and quits
            // Excel.
            Excel.Application objExcel = null;
            Excel.Workbook workBook = null;

            try
            {
                // Excel Start
                objExcel = new Excel.ApplicationClass();
                // Kept hidden because this path only prints and saves.
                objExcel.Visible = false;

                // Excel ファイルを開く
                workBook = objExcel.Workbooks.Open(printTargetPath, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // Loop counter for the per-copy printing below.
                int h;
                // Each entry is a printer name and the number of times it appeared in the setting.
                foreach (var iPrint in printers)
                {
                    // シートが2以上かつ印刷部数が2以上の場合、"全体の印刷(シートが2以上)"×部数
                    if (workBook.Sheets.Count >= 2 && iPrint.Value >= 2)
                    {
                        // For a multi-sheet workbook, each copy is a separate one-copy print of
                        // the whole workbook. For example, 2 sheets and 3 copies make three
                        // PrintOut calls.
                        for (h = 1;h<=iPrint.Value;h++)
                        {
                        // PrintOut arguments: copies 1, no preview, the printer name as
                        // ActivePrinter, no print-to-file, no collate.
                        workBook.PrintOut(Type.Missing, Type.Missing, 1, false, iPrint.Key, false, false, Type.Missing);
                        }
                    }
                    else
                    {
                        // With one sheet or one copy, a single call prints all copies.
                        workBook.PrintOut(Type.Missing, Type.Missing, iPrint.Value, false, iPrint.Key, false, false, Type.Missing);
                    }
                }

                // A null path, from an unset HTML folder or an unsupported request type, skips
                // saving HTML.
                if (!string.IsNullOrEmpty(htmlOutputPath))
                {
                    // Html
                    var htmlDir = htmlOutputPath.Replace(".html", ".files");
                    // The old support folder is deleted recursively before the new save.
                    if (Directory.Exists(htmlDir))
                    {
                        Directory.Delete(htmlDir, true);
                    }

                    // File.Delete does not throw when the file is absent, so a first save also
                    // works.
                    File.Delete(htmlOutputPath);

                    // Saves as Excel HTML format without prompts, keeping local changes on
                    // conflict.
                    workBook.SaveAs(htmlOutputPath,
                        Excel.XlFileFormat.xlHtml, Type.Missing, Type.Missing, false, false,
                        Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlLocalSessionChanges,
                        false, Type.Missing, Type.Missing);
                }
            }
            catch (SystemException excHtmlError)
            {
                // COMException from Excel interop derives from SystemException, so Excel failures
                // at any step take this branch and its HTML message.
                PrimaryGears.ShowError("", "HTMLファイルの保存操作に失敗しました。");
                // Logs the exception before rethrowing.
                LogSender.SendTraceLog(TraceType.Error, excHtmlError);
                // Rethrown so the catch in Output records the failure on the detail.
                throw;
            }
            catch (Exception exc)
            {
                // Reached only by exceptions that do not derive from SystemException.
                PrimaryGears.ShowError("", "印刷操作に失敗しました。");
                // Logs the exception before rethrowing.
                LogSender.SendTraceLog(TraceType.Error, exc);
                // Rethrown so the catch in Output records the failure on the detail.
                throw;
            }
            finally
            {
                // The workbook is closed without saving and its COM reference released before
                // Excel quits.
                if (workBook != null)
                {
                    // Closes without saving changes or routing.
                    workBook.Close(false, Type.Missing, false);
                    // Releases the COM reference to the workbook.
                    Marshal.ReleaseComObject(workBook);
                    workBook = null;
                }
                // Excel Close
                if (objExcel != null)
                {
                    // Closes any workbooks still open, quits Excel and releases the application
                    // reference so the hidden instance can exit.
                    objExcel.Workbooks.Close();
                    objExcel.Quit();
                    Marshal.ReleaseComObject(objExcel);
                    objExcel = null;
                }
            }
        }

        /// <summary>
        /// Excelを起動し、指定された印刷対象ファイルを開いた直後に開始します。
        /// </summary>
        private void RequestToExcel(string printTargetPath)
        {
            // Preview path: opens the file in a visible Excel and leaves it open for the user,
            // with no quit or release here. Errors are shown, logged and rethrown.
            Excel.Application objExcel = null;

            try
            {
                // Excel Start
                objExcel = new Excel.ApplicationClass();
                // Visible so the user can view the workbook and close it in Excel.
                objExcel.Visible = true;

                // Excel ファイルを開く　※Excel側で閉じる
                objExcel.Workbooks.Open(printTargetPath, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (SystemException excSources)
            {
                // Excel interop failures, which derive from SystemException, get this message.
                PrimaryGears.ShowError("", "ファイルの取得に失敗しました。");
                LogSender.SendTraceLog(TraceType.Error, excSources);
                // Rethrown so the calling Output records the failure.
                throw;
            }
            catch (Exception exc)
            {
                PrimaryGears.ShowError("", "Excel起動に失敗しました。");
                LogSender.SendTraceLog(TraceType.Error, exc);
                // Rethrown so the calling Output records the failure.
                throw;
            }
        }

        /// <summary>
        /// 指定された印刷先プリンタに印刷する回数を数える。
        /// </summary>
        private Dictionary<string, int> CountRequests(string printerNames)
        {
            // Turns the comma-separated printer setting into name-to-count pairs, dropping empty
            // entries and counting repeats. For example, "P1,P2,,P1" gives P1=2 and P2=1. Names
            // are not trimmed, so "P1, P2" gives the key " P2".
            var result = new Dictionary<string, int>();

            var plPrinters = printerNames.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int count;
            foreach (var pl in plPrinters)
            {
                // The first occurrence stores 1; each repeat adds one to the stored count.
                result[pl] = result.TryGetValue(pl, out count) ? count + 1 : 1;
            }

            return result;
        }

        /// <summary>
        /// 補助機能インタフェースの表示を更新する。
        /// </summary>
        /// <param name="data">インタフェースに表示する内容。</param>
        private void UpdateDisplay(DisplayData data)
        {
            // Builds the label update as a delegate so it can run on the UI thread. It ends with
            // TaskPreview, so every display change also refreshes the grids.
            System.Windows.Forms.MethodInvoker mi = () =>
            {
                printTargetName.Text = data.OutputName;
                eventName.Text = data.EventName;
                roundName.Text = data.RoundName;
                // A group number of zero or less shows as blank; the reset calls pass 0 for this.
                if (data.GroupNo > 0)
                {
                    groupName.Text = data.GroupNo.ToString();
                }
                else
                {
                    groupName.Text = string.Empty;
                }
                printerName.Text = data.PrinterName;
                imageBackupFolderPath.Text = data.BackupFolderPath;
                htmlSaveFolderPath.Text = data.HtmlFolderPath;

                TaskPreview();
            };

            // Called from the observer thread, so the update is queued with BeginInvoke and runs
            // later without blocking; on the UI thread it runs directly.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi();
            }
        }

        /// <summary>
        /// 対抗戦の集計名称を取得します
        /// </summary>
        /// <param name="iTaikaino">大会番号</param>
        /// <param name="iTaikousenno">対抗戦番号</param>
        /// <returns>対抗戦の集計名称</returns>
        private string GetTaikousenmei(int iTaikaino, int iTaikousenno)
        {
            // Returns the totals name (SYUKEIMEI) of the first matching row, or an empty string
            // when the query finds none.
            var strTaikousenmeicyu = "";

            //総合記録を取得するために必要なパラメータインスタンスを作る
            var paramSQL_SELf009 = new SQL_SELf009(new SQL_SELf009Parameters
            {
                TAIKAINO = iTaikaino,
                TAIKOSENNO = iTaikousenno
            });
            //総合記録を取得
            DataAccessClient.Evaluate(paramSQL_SELf009);

            // Only the first row is used when several match.
            if (paramSQL_SELf009.Items.Length > 0)
            {
                strTaikousenmeicyu = paramSQL_SELf009[0].SYUKEIMEI;
            }
            // Returns the totals name, or an empty string when no row matched.
            return strTaikousenmeicyu;
        }

        /// <summary>
        /// Refreshes the competition title and both grids from the queue query. It runs from the
        /// timer, the reload button, reprint and every UpdateDisplay.
        /// </summary>
        public void TaskPreview()
        {
            // This method shows the UnderHolding title, while OnLoad shows the Current one.
            CompetitionBundler.UpdateUnderHoldingCompetition();
            //対象の大会情報を表示
            competitionName.Text = CompetitionBundler.UnderHolding.IsValid ? CompetitionBundler.UnderHolding.Title : "（なし）";

            //印刷キューデータ一覧を取得する
            var paramSQL_SELf147 = new SQL_SELf147();
            // Runs the queue query; the first table of its result set is read below.
            DataAccessClient.Evaluate(paramSQL_SELf147);

            // With no result table, both lists stay empty and both grids are cleared below.
            if (paramSQL_SELf147.ResultSet.Tables.Count > 0)
            {
                foreach (System.Data.DataRow dt in paramSQL_SELf147.ResultSet.Tables[0].Rows)
                {
                    // Rows whose column 1 is "8" or "16" go to the mHTML grid, rows with "2" or
                    // "32" go to the print grid, and any other value is not shown.
                    if ((dt as System.Data.DataRow).ItemArray[1].ToString() == "8"
                      || (dt as System.Data.DataRow).ItemArray[1].ToString() == "16")
                    {
                        // The empty branch skips rows with status "1" while the checkbox is
                        // checked.
                        if (checkBox1.Checked == true && (dt as System.Data.DataRow).ItemArray[3].ToString() == "1")
                        {
                        }
                        else
                        {
                            dt_m.Add(dt);                               //Mhtmlタスク一覧のDB取得
                        }
                    }
                    else if ((dt as System.Data.DataRow).ItemArray[1].ToString() == "2"
                        || (dt as System.Data.DataRow).ItemArray[1].ToString() == "32")
                    {
                        if (checkBox1.Checked == true && (dt as System.Data.DataRow).ItemArray[3].ToString() == "1")
                        {
                        }
                        else
                        {
                            // Rows that pass the filter are queued for the print grid.
                            dt_p.Add(dt);                               //印刷タスク一覧とその他タスク一覧のDB取得
                        }
                    }
                }
            }

            // Each list is cleared right after display because the lists are fields and would
            // otherwise collect rows across refreshes.
            PTG_preview(dt_p);
            dt_p.Clear();
            MTG_preview(dt_m);
            dt_m.Clear();
        }

        /// <summary>
        /// Resizes the print grid to the row count by adding or removing rows at the end, then
        /// overwrites cells in query order. An empty list clears the grid.
        /// </summary>
        private void PTG_preview(List<System.Data.DataRow> data)
        {
            if (data.Count > 0)
            {
                if (data.Count > printTaskGrid.Rows.Count)
                {
                    // Adds only the missing rows, so existing rows and the current selection are
                    // reused.
                    printTaskGrid.Rows.Add(data.Count - printTaskGrid.Rows.Count);
                }
                else if (data.Count < printTaskGrid.Rows.Count)
                {
                    // Removes surplus rows one at a time from the end.
                    for (int i = printTaskGrid.Rows.Count - data.Count; i > 0; i--)
                    {
                        printTaskGrid.Rows.RemoveAt(printTaskGrid.Rows.Count - 1);
                    }
                }

                var cnt = 0;
                bool lMode = false;
                foreach (System.Data.DataRow dt in data)
                {
                    // Reset for each row; only type "14" sets it, so the group column shows "全組".
                    lMode = false;                                                                      //項目名を変更する場合は、下のifも修正
                    printTaskGrid[0, cnt].Value = Convert.ToString(dt.ItemArray[0]);                    //NO
                    // Status column 3: "0" shows 未処理, "1" shows 完了, and any other value shows 印刷中,
                    // which blocks double-click preview.
                    if (Convert.ToString(dt.ItemArray[3]) == "0")                                       //状態
                    {
                        printTaskGrid[1, cnt].Value = "未処理";
                    }
                    else if (Convert.ToString(dt.ItemArray[3]) == "1")
                    {
                        printTaskGrid[1, cnt].Value = "完了";
                    }
                    else
                    {
                        printTaskGrid[1, cnt].Value = "印刷中";
                    }

                    // Type column 2 is shown as a label; an unknown code leaves the cell empty.
                    if (Convert.ToString(dt.ItemArray[2]) == "0")                                       //タイプ
                    {
                        printTaskGrid[2, cnt].Value = "ｽﾀｰﾄﾘｽﾄ";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "1")
                    {
                        printTaskGrid[2, cnt].Value = "進出者一覧";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "2")
                    {
                        printTaskGrid[2, cnt].Value = "ﾛｰﾙｺｰﾙ";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "3")
                    {
                        printTaskGrid[2, cnt].Value = "ﾘｻﾞﾙﾄﾘｽﾄ";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "4")
                    {
                        printTaskGrid[2, cnt].Value = "ﾘｻﾞﾙﾄﾘｽﾄ(総合)";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "5")
                    {
                        printTaskGrid[2, cnt].Value = "ﾘｻﾞﾙﾄﾘｽﾄ(区間記録)";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "6")
                    {
                        printTaskGrid[2, cnt].Value = "ﾘｻﾞﾙﾄﾘｽﾄ(関門記録)";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "7")
                    {
                        printTaskGrid[2, cnt].Value = "ﾀｲﾑﾚｰｽ集計";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "8")
                    {
                        printTaskGrid[2, cnt].Value = "混成集計";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "9")
                    {
                        printTaskGrid[2, cnt].Value = "対抗戦集計";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "10")
                    {
                        printTaskGrid[2, cnt].Value = "ｺﾝﾃﾞｨｼｮﾝ";
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "14")
                    {
                        // The round-wide result covers every group, so the group cell below shows
                        // "全組" instead of a number.
                        printTaskGrid[2, cnt].Value = "ﾘｻﾞﾙﾄﾘｽﾄ(ﾗｳﾝﾄﾞ全組)";
                        lMode = true;
                    }
                    else
                    {
                        printTaskGrid[2, cnt].Value = string.Empty;
                    }
                    // For type "9" the event cell shows the totals name, looked up from columns 4
                    // and 9 with one database query per row on each refresh.
                    if (Convert.ToString(dt.ItemArray[2]) == "9")
                    {
                        printTaskGrid[3, cnt].Value = GetTaikousenmei(Convert.ToInt32(dt.ItemArray[4]), Convert.ToInt32(dt.ItemArray[9]));      //種目
                    }
                    else
                    {
                        // Other types show the event name from column 13.
                        printTaskGrid[3, cnt].Value = Convert.ToString(dt.ItemArray[13]);                                                       //種目
                    }
                    // The round name comes from column 14.
                    printTaskGrid[4, cnt].Value = Convert.ToString(dt.ItemArray[14]);                                                   //ラウンド
                    if (lMode)
                    {
                        printTaskGrid[5, cnt].Value = "全組";
                    }
                    else
                    {
                        printTaskGrid[5, cnt].Value = Convert.ToString(dt.ItemArray[8]);                                                    //組
                    }
                    // cnt follows the grid row index, which matches the list position because the
                    // grid was sized to the list.
                    cnt++;
                }
            }
            else
            {
                printTaskGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// Same resize-and-overwrite pattern as PTG_preview, for the mHTML grid, plus a derived
        /// file name in column 6. Column 1 "16" is checked first and shows INDEX whatever the type
        /// column holds.
        /// </summary>
        private void MTG_preview(List<System.Data.DataRow> data)
        {
            if (data.Count > 0)
            {
                if (data.Count > mhtmlTaskGrid.Rows.Count)
                {
                    // Adds only the missing rows, as in PTG_preview.
                    mhtmlTaskGrid.Rows.Add(data.Count - mhtmlTaskGrid.Rows.Count);
                }
                else if (data.Count < mhtmlTaskGrid.Rows.Count)
                {
                    for (int i = mhtmlTaskGrid.Rows.Count - data.Count; i > 0; i--)
                    {
                        // Removes surplus rows from the end.
                        mhtmlTaskGrid.Rows.RemoveAt(mhtmlTaskGrid.Rows.Count - 1);
                    }
                }

                var cnt = 0;
                foreach (System.Data.DataRow dt in data)
                {
                    // Cell 0 holds the queue number used by reprint and double-click.
                    mhtmlTaskGrid[0, cnt].Value = Convert.ToString(dt.ItemArray[0]);                    //NO
                    // Same status text rule as PTG_preview.
                    if (Convert.ToString(dt.ItemArray[3]) == "0")                                       //状態
                    {
                        mhtmlTaskGrid[1, cnt].Value = "未処理";
                    }
                    else if (Convert.ToString(dt.ItemArray[3]) == "1")
                    {
                        mhtmlTaskGrid[1, cnt].Value = "完了";
                    }
                    else
                    {
                        mhtmlTaskGrid[1, cnt].Value = "印刷中";
                    }

                    // Checked before the type code, so a row with column 1 "16" always shows
                    // INDEX.
                    if (Convert.ToString(dt.ItemArray[1]) == "16")
                    {
                        mhtmlTaskGrid[2, cnt].Value = "INDEX";                                          //タイプ
                        // Fixed file names for the index row.
                        mhtmlTaskGrid[6, cnt].Value = "index.html / index_1.html";                      //ファイル名
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "0"
                        || Convert.ToString(dt.ItemArray[2]) == "1"
                        || Convert.ToString(dt.ItemArray[2]) == "2")
                    {
                        mhtmlTaskGrid[2, cnt].Value = "ｽﾀｰﾄﾘｽﾄ";                                       //タイプ
                        // Example: columns 5 to 10 holding 3, 101, 0, 2, 1, 0 give
                        // "RS3_101_0_2_1_0.html".
                        mhtmlTaskGrid[6, cnt].Value = "RS" +
                            Convert.ToString(dt.ItemArray[5]) + "_" +                                   //大会コード
                            Convert.ToString(dt.ItemArray[6]) + "_" +                                   //競技コード
                            Convert.ToString(dt.ItemArray[7]) + "_" +                                   //サブコード
                            Convert.ToString(dt.ItemArray[8]) + "_" +                                   //ラウンドコード
                            Convert.ToString(dt.ItemArray[9]) + "_" +                                   //組分けコード
                            Convert.ToString(dt.ItemArray[10]) + ".html";                               //公開区分

                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "3"
                            || Convert.ToString(dt.ItemArray[2]) == "4"
                            || Convert.ToString(dt.ItemArray[2]) == "5"
                            || Convert.ToString(dt.ItemArray[2]) == "6")
                    {
                        mhtmlTaskGrid[2, cnt].Value = "ﾘｻﾞﾙﾄﾘｽﾄ";                                     //タイプ
                        // Result types "3" to "6" use the same RS name pattern as start lists.
                        mhtmlTaskGrid[6, cnt].Value = "RS" +
                            Convert.ToString(dt.ItemArray[5]) + "_" +                                   //大会コード
                            Convert.ToString(dt.ItemArray[6]) + "_" +                                   //競技コード
                            Convert.ToString(dt.ItemArray[7]) + "_" +                                   //サブコード
                            Convert.ToString(dt.ItemArray[8]) + "_" +                                   //ラウンドコード
                            Convert.ToString(dt.ItemArray[9]) + "_" +                                   //組分けコード
                            Convert.ToString(dt.ItemArray[10]) + ".html";                               //公開区分

                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "7")
                    {
                        mhtmlTaskGrid[2, cnt].Value = "ﾀｲﾑﾚｰｽ集計";                                     //タイプ
                        // The time-race file name uses only the competition code.
                        mhtmlTaskGrid[6, cnt].Value = "TT" +
                            Convert.ToString(dt.ItemArray[5]) + ".html";                                //大会コード
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "8")
                    {
                        mhtmlTaskGrid[2, cnt].Value = "混成集計";                                        //タイプ
                        // The mixed totals file name uses only the competition code.
                        mhtmlTaskGrid[6, cnt].Value = "TC" +
                            Convert.ToString(dt.ItemArray[5]) + ".html";                                //大会コード
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "9")
                    {
                        mhtmlTaskGrid[2, cnt].Value = "対抗戦集計";                                      //タイプ
                        // The opposition file name uses the totals code from column 9.
                        mhtmlTaskGrid[6, cnt].Value = "TO" +
                            Convert.ToString(dt.ItemArray[9]) + ".html";                                //集計コード
                    }
                    else if (Convert.ToString(dt.ItemArray[2]) == "10")
                    {
                        mhtmlTaskGrid[2, cnt].Value = "ｺﾝﾃﾞｨｼｮﾝ";                                     //タイプ
                        // Matches the name checked by ConditionIsAvailable.
                        mhtmlTaskGrid[6, cnt].Value = "Condition.html";
                    }
                    else mhtmlTaskGrid[2, cnt].Value = string.Empty;

                    // Event and round names come from columns 13 and 14, as in the print grid.
                    mhtmlTaskGrid[3, cnt].Value = Convert.ToString(dt.ItemArray[13]);                   //種目
                    mhtmlTaskGrid[4, cnt].Value = Convert.ToString(dt.ItemArray[14]);                   //ラウンド
                    // A group value of "0" shows as blank.
                    if (Convert.ToString(dt.ItemArray[8]) != "0")
                    {
                        mhtmlTaskGrid[5, cnt].Value = Convert.ToString(dt.ItemArray[8]);                //組
                    }
                    else
                    {
                        mhtmlTaskGrid[5, cnt].Value = string.Empty;
                    }
                    // Advances to the next grid row.
                    cnt++;
                }
            }
            else
            {
                // An empty list clears the grid.
                mhtmlTaskGrid.Rows.Clear();
            }
        }
        #endregion
        #region イベント処理(印刷のタブ)
        /// <summary>
        /// Index 0 is the tab holding printTaskGrid and 1 is the tab holding mhtmlTaskGrid, in the
        /// order the designer adds them.
        /// </summary>
        private int SelectedTabctl()
        {

            // Returns the current tab index from the tab control.
            return tabControl1.SelectedIndex;
        }
        /// <summary>
        /// Refreshes every tick only while startButton is disabled, which OnStartButtonClick sets
        /// after a successful start.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (startButton.Enabled == false)
            {
                TaskPreview();
            }
        }

        /// <summary>
        /// Replaces \ / : * ? " &lt; &gt; with '-' so names can be used in file and folder names;
        /// for example, "A/B:C" becomes "A-B-C".
        /// </summary>
        private string pathCheck(string str)
        {
            str = str.Replace('\\', '-');
            str = str.Replace('/', '-');
            str = str.Replace(':', '-');
            str = str.Replace('*', '-');
            str = str.Replace('?', '-');
            str = str.Replace('"', '-');
            str = str.Replace('<', '-');
            str = str.Replace('>', '-');
            return str;
        }
        /// <summary>
        /// Returns the queue number of the current row on the selected tab, or -1 after showing an
        /// error when that row shows "印刷中" or when no tab matches.
        /// </summary>
        private int GetPrintQueueNo()
        {
            // -1 means no valid entry was selected.
            var printno = -1;
            var selecttabNo = 0;

            selecttabNo = SelectedTabctl();

            if (selecttabNo == 0)
            {

                // Status text comes from PTG_preview, which shows "印刷中" for any status other than
                // "0" or "1".
                if (Convert.ToString(printTaskGrid[1, printTaskGrid.CurrentRow.Index].Value) == "印刷中")
                {
                    PrimaryGears.ShowError(string.Empty, "ファイル作成中のため、ブラウザ起動できません。");
                }
                else
                {

                    printno = Convert.ToInt32(printTaskGrid.Rows[printTaskGrid.CurrentRow.Index].Cells[0].Value);
                }
            }
            else if (selecttabNo == 1)
            {

                // Same check against the mHTML grid's status column.
                if (Convert.ToString(mhtmlTaskGrid[1, mhtmlTaskGrid.CurrentRow.Index].Value) == "印刷中")
                {
                    PrimaryGears.ShowError(string.Empty, "ファイル作成中のため、ブラウザ起動できません。");
                }
                else
                {

                    printno = Convert.ToInt32(mhtmlTaskGrid.Rows[mhtmlTaskGrid.CurrentRow.Index].Cells[0].Value);
                }
            }

            // Returns the queue number, or -1.
            return printno;

        }
        #endregion

        /// <summary>
        /// リザルト印刷を行う処理（HTMLからの移動DC03_02）
        /// </summary>
        /// <param name="detail">印刷情報を保持するデータ</param>
        private void MakeAndOutputResult(ContextDataDetail detail)
        {
            // Builds round-result output through MakeExcelIFClass. Printers come from the "Result"
            // setting, and preview mode follows m_PreviewOnly. Failures are recorded on the
            // detail, and the labels are always reset at the end.
            try
            {
                //外字印刷のデフォルトプリンタ設定を得る
                var printers = PrimaryGears.PrintSettings.GetValue("Printer", "Result");
                // A missing "Result" printer setting throws, and the catch below records it.
                if (string.IsNullOrEmpty(printers))
                {
                    throw new Exception("印刷設定ファイルに、出力プリンタの設定が存在しません。");
                }

                //フォーム印刷モード
                BaseInfo.prFlgItem iPrMode = BaseInfo.prFlgItem.PrMode;
                // Preview makes the Excel output open for viewing instead of printing.
                if (m_PreviewOnly)
                {
                    iPrMode = BaseInfo.prFlgItem.PrvMode;
                }
                #region スタート・リザルトへ変換
                // Outputs run once per distinct printer name listed in the setting.
                var iPrintCount = CountRequests(printers);

                foreach (var iPrint in iPrintCount)
                {
                    // Only RoundResultAll is handled; any other request type passes through
                    // without output but is still marked as succeeded.
                    switch (detail.Request.Type)
                    {
                        case RequestType.RoundResultAll:            //ラウンド全組

                        #region ラウンド全組

                            // Round-wide output uses form 2.
                            C06Parameter iCParam2 = new C06Parameter(BaseInfo.PrintingForm.Form2);  //競技ごと印刷パラメータにフォーム2をセット

                            var dtR2 = new System.Data.DataTable();
                            dtR2.Columns.Add(new System.Data.DataColumn("TAIKAINO"));
                            dtR2.Columns.Add(new System.Data.DataColumn("KYOGINO"));
                            dtR2.Columns.Add(new System.Data.DataColumn("SUBNO"));
                            dtR2.Columns.Add(new System.Data.DataColumn("ROUNDNO"));
                            dtR2.Columns.Add(new System.Data.DataColumn("PRINTTYPE"));
                            // One parameter row: competition, event, sub and round numbers with
                            // PRINTTYPE 2.
                            dtR2.Rows.Add(detail.CompetitionNo, detail.EventNo, detail.SubNo, detail.RoundNo, 2);

                            bool lKaiteiR = false;
                            bool lReprintR = false;
                            bool lTukaInfoR = false;
                            // PressOutputName is read as three comma-separated flags, each true
                            // only when it equals "1". For example, "1,0,1" sets Kaitei and
                            // TukaInfoNonDispFlg but not RePrint. Any other number of parts leaves
                            // all three false.
                            if (!string.IsNullOrEmpty(detail.PressOutputName))
                            {
                                var cStr = detail.PressOutputName.Split(',');

                                if (cStr.Length == 3)
                                {
                                    if (cStr[0].Equals("1")) lKaiteiR = true;
                                    if (cStr[1].Equals("1")) lReprintR = true;
                                    if (cStr[2].Equals("1")) lTukaInfoR = true;
                                }
                            }

                            // Wrapped in a DataSet because the parameter takes a result set.
                            System.Data.DataSet dcRDs = new System.Data.DataSet();
                            dcRDs.Tables.Add(dtR2);
                            iCParam2.ResultSet = dcRDs;
                            iCParam2.prflg = iPrMode;                //プリントモードは、監視対象設定に従う
                            iCParam2.ExcelOutputSavePath = string.Empty;//係員がExcel出力する時用のパラメータ
                            iCParam2.KirokuTani = 0;                 //記録項目単位 (0：戸数単位 1：チーム単位）
                            iCParam2.MixedTotaleFlg = 0;             //混成集計表示フラグ (0：組数表示 1:総得点表示)
                            iCParam2.Kaitei = lKaiteiR;               // 改訂印表示 
                            iCParam2.RePrint = lReprintR;             // 再発行印表示
                            iCParam2.TukaInfoNonDispFlg = lTukaInfoR; // 追加情報非表示フラグ
                            // Marks this output as coming from the print observer.
                            iCParam2.PrintObserverFlg = true;

                            var iC = new MakeExcelIFClass();
                            // Generates the sheet with the chosen mode and options.
                            iC.Output(iCParam2);
                            break;
                        #endregion
                    }
                }

                // Cleared after the loop, so every printer entry in this call uses the same mode.
                if (m_PreviewOnly)
                {
                    m_PreviewOnly = false;
                }
                // Reached only when the loop completed without an exception.
                detail.Succeeded = true;
                #endregion
            }
            catch (Exception e)
            {
                // The exception is kept on the detail and logged, as Output does.
                detail.OccurredException = e;
                LogSender.SendTraceLog(TraceType.Error, "印刷監視エラー", e);
            }
            finally
            {
                // Resets the labels and, through UpdateDisplay, refreshes the grids.
                UpdateDisplay(new DisplayData("－", "－", "－", 0, "－", "－", "－"));
            }
        }
    }
}
