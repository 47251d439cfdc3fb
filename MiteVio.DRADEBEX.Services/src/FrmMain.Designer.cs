namespace MiteVio.DRADEBEX.Services
{
    partial class FrmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.LblTaikaiMeiLabel = new System.Windows.Forms.Label();
            this.LblTaikaiMei = new System.Windows.Forms.Label();
            this.TabControl_CyoHyo = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DgvPrintList = new System.Windows.Forms.DataGridView();
            this.CDgv_PrintNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDgv_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDgv_CyohyoType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDgv_KyogiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDgv_Round = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDgv_Kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDgv_TimeStamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDgv_FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDgv_Printer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DgvMobileHtmlList = new System.Windows.Forms.DataGridView();
            this.MDgv_PrintNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDgv_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDgv_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDgv_KyogiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDgv_Round = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDgv_Kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDgv_TimeStamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDgv_FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnRePrint = new System.Windows.Forms.Button();
            this.BtnReload = new System.Windows.Forms.Button();
            this.BtnAllDelete = new System.Windows.Forms.Button();
            this.PnlPrintInfo = new System.Windows.Forms.Panel();
            this.BtnHtmlSaveFolderOpen = new System.Windows.Forms.Button();
            this.BtnBackupFolderOpen = new System.Windows.Forms.Button();
            this.LblPrintKumi = new System.Windows.Forms.Label();
            this.LblHtmlSaveFolderPath = new System.Windows.Forms.Label();
            this.LblBackupFolderPath = new System.Windows.Forms.Label();
            this.LblPrinterName = new System.Windows.Forms.Label();
            this.BtnObserverStop = new System.Windows.Forms.Button();
            this.LblPrintRound = new System.Windows.Forms.Label();
            this.BtnObserverStart = new System.Windows.Forms.Button();
            this.LblPrintKyogiMei = new System.Windows.Forms.Label();
            this.LblPrintTargetName = new System.Windows.Forms.Label();
            this.LblPrintInfo4 = new System.Windows.Forms.Label();
            this.LblPrintInfo7 = new System.Windows.Forms.Label();
            this.LblPrintInfo6 = new System.Windows.Forms.Label();
            this.LblPrintInfo5 = new System.Windows.Forms.Label();
            this.LblPrintInfo3 = new System.Windows.Forms.Label();
            this.LblPrintInfo2 = new System.Windows.Forms.Label();
            this.LblPrintInfo1 = new System.Windows.Forms.Label();
            this.TabControl_FinishCertificate = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.DgvFinishCertificateList = new System.Windows.Forms.DataGridView();
            this.FDgv_PrintNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDgv_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDgv_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDgv_KyogisyaMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDgv_KyogiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出力端末 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDgv_TimeStamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDgv_FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblTabletSelect = new System.Windows.Forms.Label();
            this.CboTablet = new System.Windows.Forms.ComboBox();
            this.Timer_RefreshListView = new System.Windows.Forms.Timer(this.components);
            this.BtnPrinterSetup = new System.Windows.Forms.Button();
            this.LblTemplateLabel = new System.Windows.Forms.Label();
            this.LblTemplate = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            this.LblStatus = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtnTemplateOpen = new System.Windows.Forms.Button();
            this.TabControl_CyoHyo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrintList)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMobileHtmlList)).BeginInit();
            this.PnlPrintInfo.SuspendLayout();
            this.TabControl_FinishCertificate.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFinishCertificateList)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblTaikaiMeiLabel
            // 
            resources.ApplyResources(this.LblTaikaiMeiLabel, "LblTaikaiMeiLabel");
            this.LblTaikaiMeiLabel.Name = "LblTaikaiMeiLabel";
            // 
            // LblTaikaiMei
            // 
            resources.ApplyResources(this.LblTaikaiMei, "LblTaikaiMei");
            this.LblTaikaiMei.AutoEllipsis = true;
            this.LblTaikaiMei.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LblTaikaiMei.Name = "LblTaikaiMei";
            // 
            // TabControl_CyoHyo
            // 
            resources.ApplyResources(this.TabControl_CyoHyo, "TabControl_CyoHyo");
            this.TabControl_CyoHyo.Controls.Add(this.tabPage1);
            this.TabControl_CyoHyo.Controls.Add(this.tabPage2);
            this.TabControl_CyoHyo.Name = "TabControl_CyoHyo";
            this.TabControl_CyoHyo.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DgvPrintList);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DgvPrintList
            // 
            this.DgvPrintList.AllowUserToAddRows = false;
            this.DgvPrintList.AllowUserToDeleteRows = false;
            this.DgvPrintList.AllowUserToResizeRows = false;
            resources.ApplyResources(this.DgvPrintList, "DgvPrintList");
            this.DgvPrintList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvPrintList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CDgv_PrintNo,
            this.CDgv_Status,
            this.CDgv_CyohyoType,
            this.CDgv_KyogiMei,
            this.CDgv_Round,
            this.CDgv_Kumi,
            this.CDgv_TimeStamp,
            this.CDgv_FileName,
            this.CDgv_Printer});
            this.DgvPrintList.MultiSelect = false;
            this.DgvPrintList.Name = "DgvPrintList";
            this.DgvPrintList.RowHeadersVisible = false;
            this.DgvPrintList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvPrintList.RowTemplate.Height = 21;
            this.DgvPrintList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvPrintList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            // 
            // CDgv_PrintNo
            // 
            this.CDgv_PrintNo.FillWeight = 50F;
            resources.ApplyResources(this.CDgv_PrintNo, "CDgv_PrintNo");
            this.CDgv_PrintNo.Name = "CDgv_PrintNo";
            this.CDgv_PrintNo.ReadOnly = true;
            this.CDgv_PrintNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDgv_Status
            // 
            this.CDgv_Status.FillWeight = 50F;
            resources.ApplyResources(this.CDgv_Status, "CDgv_Status");
            this.CDgv_Status.Name = "CDgv_Status";
            this.CDgv_Status.ReadOnly = true;
            this.CDgv_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDgv_CyohyoType
            // 
            resources.ApplyResources(this.CDgv_CyohyoType, "CDgv_CyohyoType");
            this.CDgv_CyohyoType.Name = "CDgv_CyohyoType";
            this.CDgv_CyohyoType.ReadOnly = true;
            this.CDgv_CyohyoType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CDgv_CyohyoType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDgv_KyogiMei
            // 
            this.CDgv_KyogiMei.FillWeight = 110F;
            resources.ApplyResources(this.CDgv_KyogiMei, "CDgv_KyogiMei");
            this.CDgv_KyogiMei.Name = "CDgv_KyogiMei";
            this.CDgv_KyogiMei.ReadOnly = true;
            this.CDgv_KyogiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDgv_Round
            // 
            this.CDgv_Round.FillWeight = 50F;
            resources.ApplyResources(this.CDgv_Round, "CDgv_Round");
            this.CDgv_Round.Name = "CDgv_Round";
            this.CDgv_Round.ReadOnly = true;
            this.CDgv_Round.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDgv_Kumi
            // 
            this.CDgv_Kumi.FillWeight = 40F;
            resources.ApplyResources(this.CDgv_Kumi, "CDgv_Kumi");
            this.CDgv_Kumi.Name = "CDgv_Kumi";
            this.CDgv_Kumi.ReadOnly = true;
            this.CDgv_Kumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDgv_TimeStamp
            // 
            this.CDgv_TimeStamp.FillWeight = 120F;
            resources.ApplyResources(this.CDgv_TimeStamp, "CDgv_TimeStamp");
            this.CDgv_TimeStamp.Name = "CDgv_TimeStamp";
            this.CDgv_TimeStamp.ReadOnly = true;
            this.CDgv_TimeStamp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDgv_FileName
            // 
            this.CDgv_FileName.FillWeight = 200F;
            resources.ApplyResources(this.CDgv_FileName, "CDgv_FileName");
            this.CDgv_FileName.Name = "CDgv_FileName";
            this.CDgv_FileName.ReadOnly = true;
            this.CDgv_FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDgv_Printer
            // 
            resources.ApplyResources(this.CDgv_Printer, "CDgv_Printer");
            this.CDgv_Printer.Name = "CDgv_Printer";
            this.CDgv_Printer.ReadOnly = true;
            this.CDgv_Printer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DgvMobileHtmlList);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DgvMobileHtmlList
            // 
            this.DgvMobileHtmlList.AllowUserToAddRows = false;
            this.DgvMobileHtmlList.AllowUserToDeleteRows = false;
            this.DgvMobileHtmlList.AllowUserToResizeRows = false;
            resources.ApplyResources(this.DgvMobileHtmlList, "DgvMobileHtmlList");
            this.DgvMobileHtmlList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMobileHtmlList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MDgv_PrintNo,
            this.MDgv_Status,
            this.MDgv_Type,
            this.MDgv_KyogiMei,
            this.MDgv_Round,
            this.MDgv_Kumi,
            this.MDgv_TimeStamp,
            this.MDgv_FileName});
            this.DgvMobileHtmlList.MultiSelect = false;
            this.DgvMobileHtmlList.Name = "DgvMobileHtmlList";
            this.DgvMobileHtmlList.RowHeadersVisible = false;
            this.DgvMobileHtmlList.RowTemplate.Height = 21;
            this.DgvMobileHtmlList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvMobileHtmlList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            // 
            // MDgv_PrintNo
            // 
            this.MDgv_PrintNo.FillWeight = 50F;
            resources.ApplyResources(this.MDgv_PrintNo, "MDgv_PrintNo");
            this.MDgv_PrintNo.Name = "MDgv_PrintNo";
            this.MDgv_PrintNo.ReadOnly = true;
            this.MDgv_PrintNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MDgv_Status
            // 
            this.MDgv_Status.FillWeight = 50F;
            resources.ApplyResources(this.MDgv_Status, "MDgv_Status");
            this.MDgv_Status.Name = "MDgv_Status";
            this.MDgv_Status.ReadOnly = true;
            this.MDgv_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MDgv_Type
            // 
            resources.ApplyResources(this.MDgv_Type, "MDgv_Type");
            this.MDgv_Type.Name = "MDgv_Type";
            this.MDgv_Type.ReadOnly = true;
            this.MDgv_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MDgv_KyogiMei
            // 
            this.MDgv_KyogiMei.FillWeight = 110F;
            resources.ApplyResources(this.MDgv_KyogiMei, "MDgv_KyogiMei");
            this.MDgv_KyogiMei.Name = "MDgv_KyogiMei";
            this.MDgv_KyogiMei.ReadOnly = true;
            this.MDgv_KyogiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MDgv_Round
            // 
            this.MDgv_Round.FillWeight = 50F;
            resources.ApplyResources(this.MDgv_Round, "MDgv_Round");
            this.MDgv_Round.Name = "MDgv_Round";
            this.MDgv_Round.ReadOnly = true;
            this.MDgv_Round.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MDgv_Kumi
            // 
            this.MDgv_Kumi.FillWeight = 40F;
            resources.ApplyResources(this.MDgv_Kumi, "MDgv_Kumi");
            this.MDgv_Kumi.Name = "MDgv_Kumi";
            this.MDgv_Kumi.ReadOnly = true;
            this.MDgv_Kumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MDgv_TimeStamp
            // 
            this.MDgv_TimeStamp.FillWeight = 120F;
            resources.ApplyResources(this.MDgv_TimeStamp, "MDgv_TimeStamp");
            this.MDgv_TimeStamp.Name = "MDgv_TimeStamp";
            this.MDgv_TimeStamp.ReadOnly = true;
            this.MDgv_TimeStamp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MDgv_FileName
            // 
            this.MDgv_FileName.FillWeight = 200F;
            resources.ApplyResources(this.MDgv_FileName, "MDgv_FileName");
            this.MDgv_FileName.Name = "MDgv_FileName";
            this.MDgv_FileName.ReadOnly = true;
            this.MDgv_FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BtnRePrint
            // 
            resources.ApplyResources(this.BtnRePrint, "BtnRePrint");
            this.BtnRePrint.Name = "BtnRePrint";
            this.BtnRePrint.UseVisualStyleBackColor = true;
            this.BtnRePrint.Click += new System.EventHandler(this.BtnRePrint_Click);
            // 
            // BtnReload
            // 
            resources.ApplyResources(this.BtnReload, "BtnReload");
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.UseVisualStyleBackColor = true;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // BtnAllDelete
            // 
            resources.ApplyResources(this.BtnAllDelete, "BtnAllDelete");
            this.BtnAllDelete.Name = "BtnAllDelete";
            this.BtnAllDelete.UseVisualStyleBackColor = true;
            this.BtnAllDelete.Click += new System.EventHandler(this.BtnAllDelete_Click);
            // 
            // PnlPrintInfo
            // 
            resources.ApplyResources(this.PnlPrintInfo, "PnlPrintInfo");
            this.PnlPrintInfo.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PnlPrintInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PnlPrintInfo.Controls.Add(this.BtnHtmlSaveFolderOpen);
            this.PnlPrintInfo.Controls.Add(this.BtnBackupFolderOpen);
            this.PnlPrintInfo.Controls.Add(this.LblPrintKumi);
            this.PnlPrintInfo.Controls.Add(this.LblHtmlSaveFolderPath);
            this.PnlPrintInfo.Controls.Add(this.LblBackupFolderPath);
            this.PnlPrintInfo.Controls.Add(this.LblPrinterName);
            this.PnlPrintInfo.Controls.Add(this.BtnObserverStop);
            this.PnlPrintInfo.Controls.Add(this.LblPrintRound);
            this.PnlPrintInfo.Controls.Add(this.BtnObserverStart);
            this.PnlPrintInfo.Controls.Add(this.LblPrintKyogiMei);
            this.PnlPrintInfo.Controls.Add(this.LblPrintTargetName);
            this.PnlPrintInfo.Controls.Add(this.LblPrintInfo4);
            this.PnlPrintInfo.Controls.Add(this.LblPrintInfo7);
            this.PnlPrintInfo.Controls.Add(this.LblPrintInfo6);
            this.PnlPrintInfo.Controls.Add(this.LblPrintInfo5);
            this.PnlPrintInfo.Controls.Add(this.LblPrintInfo3);
            this.PnlPrintInfo.Controls.Add(this.LblPrintInfo2);
            this.PnlPrintInfo.Controls.Add(this.LblPrintInfo1);
            this.PnlPrintInfo.MinimumSize = new System.Drawing.Size(197, 190);
            this.PnlPrintInfo.Name = "PnlPrintInfo";
            this.PnlPrintInfo.TabStop = true;
            // 
            // BtnHtmlSaveFolderOpen
            // 
            resources.ApplyResources(this.BtnHtmlSaveFolderOpen, "BtnHtmlSaveFolderOpen");
            this.BtnHtmlSaveFolderOpen.Name = "BtnHtmlSaveFolderOpen";
            this.BtnHtmlSaveFolderOpen.UseVisualStyleBackColor = true;
            this.BtnHtmlSaveFolderOpen.Click += new System.EventHandler(this.BtnHtmlSaveFolderOpen_Click);
            // 
            // BtnBackupFolderOpen
            // 
            resources.ApplyResources(this.BtnBackupFolderOpen, "BtnBackupFolderOpen");
            this.BtnBackupFolderOpen.Name = "BtnBackupFolderOpen";
            this.BtnBackupFolderOpen.UseVisualStyleBackColor = true;
            this.BtnBackupFolderOpen.Click += new System.EventHandler(this.BtnBackupFolderOpen_Click);
            // 
            // LblPrintKumi
            // 
            resources.ApplyResources(this.LblPrintKumi, "LblPrintKumi");
            this.LblPrintKumi.Name = "LblPrintKumi";
            // 
            // LblHtmlSaveFolderPath
            // 
            this.LblHtmlSaveFolderPath.AutoEllipsis = true;
            resources.ApplyResources(this.LblHtmlSaveFolderPath, "LblHtmlSaveFolderPath");
            this.LblHtmlSaveFolderPath.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.LblHtmlSaveFolderPath.Name = "LblHtmlSaveFolderPath";
            // 
            // LblBackupFolderPath
            // 
            this.LblBackupFolderPath.AutoEllipsis = true;
            resources.ApplyResources(this.LblBackupFolderPath, "LblBackupFolderPath");
            this.LblBackupFolderPath.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.LblBackupFolderPath.Name = "LblBackupFolderPath";
            // 
            // LblPrinterName
            // 
            resources.ApplyResources(this.LblPrinterName, "LblPrinterName");
            this.LblPrinterName.Name = "LblPrinterName";
            // 
            // BtnObserverStop
            // 
            resources.ApplyResources(this.BtnObserverStop, "BtnObserverStop");
            this.BtnObserverStop.Name = "BtnObserverStop";
            this.BtnObserverStop.UseVisualStyleBackColor = true;
            this.BtnObserverStop.Click += new System.EventHandler(this.BtnObserverStop_Click);
            // 
            // LblPrintRound
            // 
            resources.ApplyResources(this.LblPrintRound, "LblPrintRound");
            this.LblPrintRound.Name = "LblPrintRound";
            // 
            // BtnObserverStart
            // 
            resources.ApplyResources(this.BtnObserverStart, "BtnObserverStart");
            this.BtnObserverStart.Name = "BtnObserverStart";
            this.BtnObserverStart.UseVisualStyleBackColor = true;
            this.BtnObserverStart.Click += new System.EventHandler(this.BtnObserverStart_Click);
            // 
            // LblPrintKyogiMei
            // 
            this.LblPrintKyogiMei.AutoEllipsis = true;
            resources.ApplyResources(this.LblPrintKyogiMei, "LblPrintKyogiMei");
            this.LblPrintKyogiMei.Name = "LblPrintKyogiMei";
            // 
            // LblPrintTargetName
            // 
            this.LblPrintTargetName.AutoEllipsis = true;
            resources.ApplyResources(this.LblPrintTargetName, "LblPrintTargetName");
            this.LblPrintTargetName.Name = "LblPrintTargetName";
            // 
            // LblPrintInfo4
            // 
            resources.ApplyResources(this.LblPrintInfo4, "LblPrintInfo4");
            this.LblPrintInfo4.Name = "LblPrintInfo4";
            // 
            // LblPrintInfo7
            // 
            resources.ApplyResources(this.LblPrintInfo7, "LblPrintInfo7");
            this.LblPrintInfo7.Name = "LblPrintInfo7";
            // 
            // LblPrintInfo6
            // 
            resources.ApplyResources(this.LblPrintInfo6, "LblPrintInfo6");
            this.LblPrintInfo6.Name = "LblPrintInfo6";
            // 
            // LblPrintInfo5
            // 
            resources.ApplyResources(this.LblPrintInfo5, "LblPrintInfo5");
            this.LblPrintInfo5.Name = "LblPrintInfo5";
            // 
            // LblPrintInfo3
            // 
            resources.ApplyResources(this.LblPrintInfo3, "LblPrintInfo3");
            this.LblPrintInfo3.Name = "LblPrintInfo3";
            // 
            // LblPrintInfo2
            // 
            resources.ApplyResources(this.LblPrintInfo2, "LblPrintInfo2");
            this.LblPrintInfo2.Name = "LblPrintInfo2";
            // 
            // LblPrintInfo1
            // 
            resources.ApplyResources(this.LblPrintInfo1, "LblPrintInfo1");
            this.LblPrintInfo1.Name = "LblPrintInfo1";
            // 
            // TabControl_FinishCertificate
            // 
            resources.ApplyResources(this.TabControl_FinishCertificate, "TabControl_FinishCertificate");
            this.TabControl_FinishCertificate.Controls.Add(this.tabPage6);
            this.TabControl_FinishCertificate.Name = "TabControl_FinishCertificate";
            this.TabControl_FinishCertificate.SelectedIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.DgvFinishCertificateList);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // DgvFinishCertificateList
            // 
            this.DgvFinishCertificateList.AllowUserToAddRows = false;
            this.DgvFinishCertificateList.AllowUserToDeleteRows = false;
            this.DgvFinishCertificateList.AllowUserToResizeRows = false;
            resources.ApplyResources(this.DgvFinishCertificateList, "DgvFinishCertificateList");
            this.DgvFinishCertificateList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvFinishCertificateList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FDgv_PrintNo,
            this.FDgv_Status,
            this.FDgv_Number,
            this.FDgv_KyogisyaMei,
            this.FDgv_KyogiMei,
            this.出力端末,
            this.FDgv_TimeStamp,
            this.FDgv_FileName});
            this.DgvFinishCertificateList.MultiSelect = false;
            this.DgvFinishCertificateList.Name = "DgvFinishCertificateList";
            this.DgvFinishCertificateList.RowHeadersVisible = false;
            this.DgvFinishCertificateList.RowTemplate.Height = 21;
            this.DgvFinishCertificateList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvFinishCertificateList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            // 
            // FDgv_PrintNo
            // 
            this.FDgv_PrintNo.FillWeight = 50F;
            resources.ApplyResources(this.FDgv_PrintNo, "FDgv_PrintNo");
            this.FDgv_PrintNo.Name = "FDgv_PrintNo";
            this.FDgv_PrintNo.ReadOnly = true;
            this.FDgv_PrintNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FDgv_Status
            // 
            this.FDgv_Status.FillWeight = 50F;
            resources.ApplyResources(this.FDgv_Status, "FDgv_Status");
            this.FDgv_Status.Name = "FDgv_Status";
            this.FDgv_Status.ReadOnly = true;
            this.FDgv_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FDgv_Number
            // 
            resources.ApplyResources(this.FDgv_Number, "FDgv_Number");
            this.FDgv_Number.Name = "FDgv_Number";
            this.FDgv_Number.ReadOnly = true;
            this.FDgv_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FDgv_KyogisyaMei
            // 
            resources.ApplyResources(this.FDgv_KyogisyaMei, "FDgv_KyogisyaMei");
            this.FDgv_KyogisyaMei.Name = "FDgv_KyogisyaMei";
            this.FDgv_KyogisyaMei.ReadOnly = true;
            this.FDgv_KyogisyaMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FDgv_KyogiMei
            // 
            resources.ApplyResources(this.FDgv_KyogiMei, "FDgv_KyogiMei");
            this.FDgv_KyogiMei.Name = "FDgv_KyogiMei";
            this.FDgv_KyogiMei.ReadOnly = true;
            this.FDgv_KyogiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 出力端末
            // 
            resources.ApplyResources(this.出力端末, "出力端末");
            this.出力端末.Name = "出力端末";
            // 
            // FDgv_TimeStamp
            // 
            this.FDgv_TimeStamp.FillWeight = 80F;
            resources.ApplyResources(this.FDgv_TimeStamp, "FDgv_TimeStamp");
            this.FDgv_TimeStamp.Name = "FDgv_TimeStamp";
            this.FDgv_TimeStamp.ReadOnly = true;
            this.FDgv_TimeStamp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FDgv_FileName
            // 
            resources.ApplyResources(this.FDgv_FileName, "FDgv_FileName");
            this.FDgv_FileName.Name = "FDgv_FileName";
            this.FDgv_FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LblTabletSelect
            // 
            resources.ApplyResources(this.LblTabletSelect, "LblTabletSelect");
            this.LblTabletSelect.Name = "LblTabletSelect";
            // 
            // CboTablet
            // 
            this.CboTablet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboTablet, "CboTablet");
            this.CboTablet.FormattingEnabled = true;
            this.CboTablet.Name = "CboTablet";
            // 
            // Timer_RefreshListView
            // 
            this.Timer_RefreshListView.Enabled = true;
            this.Timer_RefreshListView.Interval = 2000;
            this.Timer_RefreshListView.Tick += new System.EventHandler(this.Timer_RefreshListView_Tick);
            // 
            // BtnPrinterSetup
            // 
            resources.ApplyResources(this.BtnPrinterSetup, "BtnPrinterSetup");
            this.BtnPrinterSetup.Name = "BtnPrinterSetup";
            this.BtnPrinterSetup.UseVisualStyleBackColor = true;
            this.BtnPrinterSetup.Click += new System.EventHandler(this.BtnPrinterSetup_Click);
            // 
            // LblTemplateLabel
            // 
            resources.ApplyResources(this.LblTemplateLabel, "LblTemplateLabel");
            this.LblTemplateLabel.Name = "LblTemplateLabel";
            // 
            // LblTemplate
            // 
            resources.ApplyResources(this.LblTemplate, "LblTemplate");
            this.LblTemplate.AutoEllipsis = true;
            this.LblTemplate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblTemplate.MinimumSize = new System.Drawing.Size(321, 20);
            this.LblTemplate.Name = "LblTemplate";
            this.LblTemplate.UseMnemonic = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BtnDelete
            // 
            resources.ApplyResources(this.BtnDelete, "BtnDelete");
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnExit
            // 
            resources.ApplyResources(this.BtnExit, "BtnExit");
            this.BtnExit.Image = global::MiteVio.DRADEBEX.Services.Properties.Resources.closeicon;
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // LblStatus
            // 
            resources.ApplyResources(this.LblStatus, "LblStatus");
            this.LblStatus.BackColor = System.Drawing.Color.Transparent;
            this.LblStatus.Image = global::MiteVio.DRADEBEX.Services.Properties.Resources.print_off;
            this.LblStatus.Name = "LblStatus";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.BtnExit);
            this.panel1.Controls.Add(this.LblTaikaiMei);
            this.panel1.Controls.Add(this.LblTaikaiMeiLabel);
            this.panel1.Controls.Add(this.LblStatus);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.BtnDelete);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.BtnPrinterSetup);
            this.panel2.Controls.Add(this.BtnRePrint);
            this.panel2.Controls.Add(this.BtnReload);
            this.panel2.Controls.Add(this.BtnAllDelete);
            this.panel2.Name = "panel2";
            // 
            // BtnTemplateOpen
            // 
            resources.ApplyResources(this.BtnTemplateOpen, "BtnTemplateOpen");
            this.BtnTemplateOpen.Name = "BtnTemplateOpen";
            this.BtnTemplateOpen.UseVisualStyleBackColor = true;
            this.BtnTemplateOpen.Click += new System.EventHandler(this.BtnTemplateOpen_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.BtnTemplateOpen);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LblTemplate);
            this.Controls.Add(this.LblTemplateLabel);
            this.Controls.Add(this.CboTablet);
            this.Controls.Add(this.LblTabletSelect);
            this.Controls.Add(this.PnlPrintInfo);
            this.Controls.Add(this.TabControl_FinishCertificate);
            this.Controls.Add(this.TabControl_CyoHyo);
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TabControl_CyoHyo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrintList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvMobileHtmlList)).EndInit();
            this.PnlPrintInfo.ResumeLayout(false);
            this.PnlPrintInfo.PerformLayout();
            this.TabControl_FinishCertificate.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvFinishCertificateList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Label LblTaikaiMeiLabel;
        private System.Windows.Forms.Label LblTaikaiMei;
        private System.Windows.Forms.TabControl TabControl_CyoHyo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView DgvPrintList;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView DgvMobileHtmlList;
        private System.Windows.Forms.Button BtnRePrint;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.Button BtnAllDelete;
        private System.Windows.Forms.Panel PnlPrintInfo;
        private System.Windows.Forms.Label LblPrintKumi;
        private System.Windows.Forms.Label LblHtmlSaveFolderPath;
        private System.Windows.Forms.Label LblBackupFolderPath;
        private System.Windows.Forms.Label LblPrinterName;
        private System.Windows.Forms.Button BtnObserverStop;
        private System.Windows.Forms.Label LblPrintRound;
        private System.Windows.Forms.Button BtnObserverStart;
        private System.Windows.Forms.Label LblPrintKyogiMei;
        private System.Windows.Forms.Label LblPrintTargetName;
        private System.Windows.Forms.Label LblPrintInfo4;
        private System.Windows.Forms.Label LblPrintInfo7;
        private System.Windows.Forms.Label LblPrintInfo6;
        private System.Windows.Forms.Label LblPrintInfo5;
        private System.Windows.Forms.Label LblPrintInfo3;
        private System.Windows.Forms.Label LblPrintInfo2;
        private System.Windows.Forms.Label LblPrintInfo1;
        private System.Windows.Forms.TabControl TabControl_FinishCertificate;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView DgvFinishCertificateList;
        private System.Windows.Forms.Label LblTabletSelect;
        private System.Windows.Forms.ComboBox CboTablet;
        private System.Windows.Forms.Timer Timer_RefreshListView;
        private System.Windows.Forms.Button BtnPrinterSetup;
        private System.Windows.Forms.Label LblTemplateLabel;
        private System.Windows.Forms.Label LblTemplate;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDgv_PrintNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDgv_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDgv_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDgv_KyogiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDgv_Round;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDgv_Kumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDgv_TimeStamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDgv_FileName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDgv_PrintNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDgv_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDgv_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDgv_KyogisyaMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDgv_KyogiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出力端末;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDgv_TimeStamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDgv_FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_PrintNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_CyohyoType;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_KyogiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_Round;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_Kumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_TimeStamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDgv_Printer;
        private System.Windows.Forms.Button BtnHtmlSaveFolderOpen;
        private System.Windows.Forms.Button BtnBackupFolderOpen;
        private System.Windows.Forms.Button BtnTemplateOpen;
    }
}
