using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>
    /// MN00400:各種マスター情報検索
    /// </summary>
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.tabPageKyogi = new System.Windows.Forms.TabPage();
            this.kyogiDataGridView = new System.Windows.Forms.DataGridView();
            this.colKKakuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiKyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiKyogikana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiKyogiseisikimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiKyogiEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiKirokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiSyumokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiSeibetu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiNinzu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiKirokuA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogiKirokuB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageRekidaiKiroku = new System.Windows.Forms.TabPage();
            this.rekidaiRightDataGridView = new System.Windows.Forms.DataGridView();
            this.colRekidaiRLapmei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sortKirokuRadioButton = new System.Windows.Forms.RadioButton();
            this.sortKyogiRadioButton = new System.Windows.Forms.RadioButton();
            this.rekidaikirokuDataGridView = new System.Windows.Forms.DataGridView();
            this.colRekidaiRekidaino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiKyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiSeibetuno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiCommentPrintNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiCommentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiSubno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiSyumokuPrintno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiSyubetuPrintno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiKirokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiRyakusyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiKyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiShimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiSyozokutimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiSyozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiKirokuHiduke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRekidaiKeisoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRSyumokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageSyozoku = new System.Windows.Forms.TabPage();
            this.syozokuDataGridView = new System.Windows.Forms.DataGridView();
            this.colSKakuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuSyozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuSyozokukana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuSeisiki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuSyozokuRyaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuSyozokuEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuSyozokutimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuKojinDanshi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuKojinJoshi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuKojinGokei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuTeamDanshi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuTeamJoshi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozokuTeamGokei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageKyogisya = new System.Windows.Forms.TabPage();
            this.btnAllKyogisyaList = new System.Windows.Forms.Button();
            this.btnTodouhukenList = new System.Windows.Forms.Button();
            this.kyogishaTabControl = new System.Windows.Forms.TabControl();
            this.tabPageSyozokuInKyogisya = new System.Windows.Forms.TabPage();
            this.kyogisyaSKDataGrid = new System.Windows.Forms.DataGridView();
            this.colKyogisyaS2Kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2Kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2Seibetu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2Gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2SankaSyumoku1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2SankaSyumoku2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2SankaSyumoku3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2SankaSyumoku4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS2SankaSyumoku5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogisyaSSDataGrid = new System.Windows.Forms.DataGridView();
            this.colKyogisyaS1Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaS1Syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageKyogiInKyogisya = new System.Windows.Forms.TabPage();
            this.kyogisyaKKDataGrid = new System.Windows.Forms.DataGridView();
            this.colKyogisyaK2Kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2Kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2Syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2Seibetu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2SankaSyumoku1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2SankaSyumoku2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2SankaSyumoku3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2SankaSyumoku4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK2SankaSyumoku5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogisyaKKyogiDataGrid = new System.Windows.Forms.DataGridView();
            this.colKyogisyaK1Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaK1Kyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageSearchInKyogisya = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.inputSyozokutimei = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.inputNumberPrefix = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.inputNumberEnd = new System.Windows.Forms.TextBox();
            this.inputNumberBegin = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.inputSyozokumei = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.inputKyogisyamei = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.kyogisyaSearchDataGrid = new System.Windows.Forms.DataGridView();
            this.colKyogisyaKensakuKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuSyozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuSeibetu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuSankaSyumoku1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuSankaSyumoku2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuSankaSyumoku3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuSankaSyumoku4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyaKensakuSankaSyumoku5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageTeam = new System.Windows.Forms.TabPage();
            this.teamTabControl = new System.Windows.Forms.TabControl();
            this.tabPageSyozokuInTeam = new System.Windows.Forms.TabPage();
            this.teamSyozokubetuDeleteButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.teamSyozokubetuListEditButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.teamSyozokubetuAddAllButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.teamSKDataGrid = new System.Windows.Forms.DataGridView();
            this.colTeamS3Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS3Zekken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS3Kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS3Seibetu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS3Syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamSTDataGrid = new System.Windows.Forms.DataGridView();
            this.colTeamS2Kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS2Kyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS2Teamno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS2Teammei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS2Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS2Ninzu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamSSDataGrid = new System.Windows.Forms.DataGridView();
            this.colTeamS1Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamS1Syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageKyogiInTeam = new System.Windows.Forms.TabPage();
            this.teamKyogibetuDeleteButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.teamKyogibetuListEditButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.teamKyogibetuAddAllButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.teamKKDataGrid = new System.Windows.Forms.DataGridView();
            this.colTeamK3Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK3Zekken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK3Kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK3Seibetu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK3Syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamKTDataGrid = new System.Windows.Forms.DataGridView();
            this.colTeamK2Teamno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK2Teammei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK2Syozokuno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK2Syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK2Syozokutimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK2Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK2Ninzu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamKKyogiDataGrid = new System.Windows.Forms.DataGridView();
            this.colTeamK1Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeamK1Kyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainTabControl.SuspendLayout();
            this.tabPageKyogi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kyogiDataGridView)).BeginInit();
            this.tabPageRekidaiKiroku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rekidaiRightDataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rekidaikirokuDataGridView)).BeginInit();
            this.tabPageSyozoku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.syozokuDataGridView)).BeginInit();
            this.tabPageKyogisya.SuspendLayout();
            this.kyogishaTabControl.SuspendLayout();
            this.tabPageSyozokuInKyogisya.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaSKDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaSSDataGrid)).BeginInit();
            this.tabPageKyogiInKyogisya.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaKKDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaKKyogiDataGrid)).BeginInit();
            this.tabPageSearchInKyogisya.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaSearchDataGrid)).BeginInit();
            this.tabPageTeam.SuspendLayout();
            this.teamTabControl.SuspendLayout();
            this.tabPageSyozokuInTeam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teamSKDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamSTDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamSSDataGrid)).BeginInit();
            this.tabPageKyogiInTeam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teamKKDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamKTDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamKKyogiDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.tabPageKyogi);
            this.mainTabControl.Controls.Add(this.tabPageRekidaiKiroku);
            this.mainTabControl.Controls.Add(this.tabPageSyozoku);
            this.mainTabControl.Controls.Add(this.tabPageKyogisya);
            this.mainTabControl.Controls.Add(this.tabPageTeam);
            this.mainTabControl.Location = new System.Drawing.Point(10, 8);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(994, 639);
            this.mainTabControl.TabIndex = 1;
            this.mainTabControl.TabStop = false;
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.MN00400_TabIndexChanged);
            // 
            // tabPageKyogi
            // 
            this.tabPageKyogi.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageKyogi.Controls.Add(this.kyogiDataGridView);
            this.tabPageKyogi.Location = new System.Drawing.Point(4, 25);
            this.tabPageKyogi.Name = "tabPageKyogi";
            this.tabPageKyogi.Size = new System.Drawing.Size(986, 610);
            this.tabPageKyogi.TabIndex = 0;
            this.tabPageKyogi.Text = "競技";
            // 
            // kyogiDataGridView
            // 
            this.kyogiDataGridView.AllowUserToAddRows = false;
            this.kyogiDataGridView.AllowUserToDeleteRows = false;
            this.kyogiDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.kyogiDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.kyogiDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kyogiDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kyogiDataGridView.ColumnHeadersHeight = 24;
            this.kyogiDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kyogiDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKKakuu,
            this.colKyogiCode,
            this.colKyogiKyogimei,
            this.colKyogiKyogikana,
            this.colKyogiKyogiseisikimei,
            this.colKyogiKyogiEng,
            this.colKyogiKirokukubun,
            this.colKyogiSyumokukubun,
            this.colKyogiSeibetu,
            this.colKyogiNinzu,
            this.colKyogiKirokuA,
            this.colKyogiKirokuB});
            this.kyogiDataGridView.Location = new System.Drawing.Point(8, 8);
            this.kyogiDataGridView.MultiSelect = false;
            this.kyogiDataGridView.Name = "kyogiDataGridView";
            this.kyogiDataGridView.RowHeadersVisible = false;
            this.kyogiDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kyogiDataGridView.RowTemplate.Height = 21;
            this.kyogiDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kyogiDataGridView.Size = new System.Drawing.Size(970, 595);
            this.kyogiDataGridView.TabIndex = 0;
            this.kyogiDataGridView.TabStop = false;
            this.kyogiDataGridView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.kyogiDataGridView_SortCompare);
            this.kyogiDataGridView.Sorted += new System.EventHandler(this.kyogiDataGridView_Sorted);
            this.kyogiDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentDoubleClickDataGridView);
            this.kyogiDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // colKKakuu
            // 
            this.colKKakuu.HeaderText = "架空列";
            this.colKKakuu.Name = "colKKakuu";
            this.colKKakuu.Visible = false;
            // 
            // colKyogiCode
            // 
            this.colKyogiCode.HeaderText = "競技ｺｰﾄﾞ";
            this.colKyogiCode.Name = "colKyogiCode";
            this.colKyogiCode.ReadOnly = true;
            this.colKyogiCode.Width = 92;
            // 
            // colKyogiKyogimei
            // 
            this.colKyogiKyogimei.HeaderText = "競技名";
            this.colKyogiKyogimei.Name = "colKyogiKyogimei";
            this.colKyogiKyogimei.ReadOnly = true;
            this.colKyogiKyogimei.Width = 130;
            // 
            // colKyogiKyogikana
            // 
            this.colKyogiKyogikana.HeaderText = "競技名ｶﾅ";
            this.colKyogiKyogikana.Name = "colKyogiKyogikana";
            this.colKyogiKyogikana.ReadOnly = true;
            this.colKyogiKyogikana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogiKyogikana.Width = 120;
            // 
            // colKyogiKyogiseisikimei
            // 
            this.colKyogiKyogiseisikimei.HeaderText = "正式名";
            this.colKyogiKyogiseisikimei.Name = "colKyogiKyogiseisikimei";
            this.colKyogiKyogiseisikimei.ReadOnly = true;
            this.colKyogiKyogiseisikimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogiKyogiseisikimei.Width = 120;
            // 
            // colKyogiKyogiEng
            // 
            this.colKyogiKyogiEng.HeaderText = "競技名英字";
            this.colKyogiKyogiEng.Name = "colKyogiKyogiEng";
            this.colKyogiKyogiEng.ReadOnly = true;
            this.colKyogiKyogiEng.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogiKyogiEng.Width = 120;
            // 
            // colKyogiKirokukubun
            // 
            this.colKyogiKirokukubun.HeaderText = "記録区分";
            this.colKyogiKirokukubun.Name = "colKyogiKirokukubun";
            this.colKyogiKirokukubun.ReadOnly = true;
            this.colKyogiKirokukubun.Width = 95;
            // 
            // colKyogiSyumokukubun
            // 
            this.colKyogiSyumokukubun.HeaderText = "種目区分";
            this.colKyogiSyumokukubun.Name = "colKyogiSyumokukubun";
            this.colKyogiSyumokukubun.ReadOnly = true;
            this.colKyogiSyumokukubun.Width = 95;
            // 
            // colKyogiSeibetu
            // 
            this.colKyogiSeibetu.HeaderText = "性別";
            this.colKyogiSeibetu.Name = "colKyogiSeibetu";
            this.colKyogiSeibetu.ReadOnly = true;
            this.colKyogiSeibetu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogiSeibetu.Width = 50;
            // 
            // colKyogiNinzu
            // 
            this.colKyogiNinzu.HeaderText = "申込数";
            this.colKyogiNinzu.Name = "colKyogiNinzu";
            this.colKyogiNinzu.ReadOnly = true;
            this.colKyogiNinzu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogiNinzu.Width = 70;
            // 
            // colKyogiKirokuA
            // 
            this.colKyogiKirokuA.HeaderText = "記録A";
            this.colKyogiKirokuA.Name = "colKyogiKirokuA";
            this.colKyogiKirokuA.ReadOnly = true;
            this.colKyogiKirokuA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogiKirokuA.Width = 80;
            // 
            // colKyogiKirokuB
            // 
            this.colKyogiKirokuB.HeaderText = "記録B";
            this.colKyogiKirokuB.Name = "colKyogiKirokuB";
            this.colKyogiKirokuB.ReadOnly = true;
            this.colKyogiKirokuB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogiKirokuB.Width = 80;
            // 
            // tabPageRekidaiKiroku
            // 
            this.tabPageRekidaiKiroku.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRekidaiKiroku.Controls.Add(this.rekidaiRightDataGridView);
            this.tabPageRekidaiKiroku.Controls.Add(this.panel1);
            this.tabPageRekidaiKiroku.Controls.Add(this.rekidaikirokuDataGridView);
            this.tabPageRekidaiKiroku.Location = new System.Drawing.Point(4, 22);
            this.tabPageRekidaiKiroku.Name = "tabPageRekidaiKiroku";
            this.tabPageRekidaiKiroku.Size = new System.Drawing.Size(986, 613);
            this.tabPageRekidaiKiroku.TabIndex = 1;
            this.tabPageRekidaiKiroku.Text = "歴代記録";
            // 
            // rekidaiRightDataGridView
            // 
            this.rekidaiRightDataGridView.AllowUserToAddRows = false;
            this.rekidaiRightDataGridView.AllowUserToDeleteRows = false;
            this.rekidaiRightDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.rekidaiRightDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.rekidaiRightDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rekidaiRightDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rekidaiRightDataGridView.ColumnHeadersHeight = 24;
            this.rekidaiRightDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rekidaiRightDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRekidaiRLapmei});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rekidaiRightDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.rekidaiRightDataGridView.Location = new System.Drawing.Point(829, 43);
            this.rekidaiRightDataGridView.MultiSelect = false;
            this.rekidaiRightDataGridView.Name = "rekidaiRightDataGridView";
            this.rekidaiRightDataGridView.ReadOnly = true;
            this.rekidaiRightDataGridView.RowHeadersVisible = false;
            this.rekidaiRightDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rekidaiRightDataGridView.RowTemplate.Height = 41;
            this.rekidaiRightDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rekidaiRightDataGridView.Size = new System.Drawing.Size(149, 560);
            this.rekidaiRightDataGridView.TabIndex = 5;
            this.rekidaiRightDataGridView.TabStop = false;
            this.rekidaiRightDataGridView.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.rekidaiRightDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // colRekidaiRLapmei
            // 
            this.colRekidaiRLapmei.HeaderText = "関門";
            this.colRekidaiRLapmei.Name = "colRekidaiRLapmei";
            this.colRekidaiRLapmei.ReadOnly = true;
            this.colRekidaiRLapmei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiRLapmei.Width = 145;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.sortKirokuRadioButton);
            this.panel1.Controls.Add(this.sortKyogiRadioButton);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(193, 31);
            this.panel1.TabIndex = 4;
            // 
            // sortKirokuRadioButton
            // 
            this.sortKirokuRadioButton.AutoSize = true;
            this.sortKirokuRadioButton.Checked = true;
            this.sortKirokuRadioButton.Location = new System.Drawing.Point(3, 6);
            this.sortKirokuRadioButton.Name = "sortKirokuRadioButton";
            this.sortKirokuRadioButton.Size = new System.Drawing.Size(85, 19);
            this.sortKirokuRadioButton.TabIndex = 3;
            this.sortKirokuRadioButton.TabStop = true;
            this.sortKirokuRadioButton.Text = "記録種別";
            this.sortKirokuRadioButton.UseVisualStyleBackColor = true;
            this.sortKirokuRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChangedSortRadioButton);
            // 
            // sortKyogiRadioButton
            // 
            this.sortKyogiRadioButton.AutoSize = true;
            this.sortKyogiRadioButton.Location = new System.Drawing.Point(99, 6);
            this.sortKyogiRadioButton.Name = "sortKyogiRadioButton";
            this.sortKyogiRadioButton.Size = new System.Drawing.Size(85, 19);
            this.sortKyogiRadioButton.TabIndex = 3;
            this.sortKyogiRadioButton.Text = "競技種目";
            this.sortKyogiRadioButton.UseVisualStyleBackColor = true;
            // 
            // rekidaikirokuDataGridView
            // 
            this.rekidaikirokuDataGridView.AllowUserToAddRows = false;
            this.rekidaikirokuDataGridView.AllowUserToDeleteRows = false;
            this.rekidaikirokuDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.rekidaikirokuDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.rekidaikirokuDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rekidaikirokuDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rekidaikirokuDataGridView.ColumnHeadersHeight = 24;
            this.rekidaikirokuDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rekidaikirokuDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRekidaiRekidaino,
            this.colRekidaiKyogino,
            this.colRekidaiSeibetuno,
            this.colRekidaiCommentPrintNo,
            this.colRekidaiCommentNo,
            this.colRekidaiSubno,
            this.colRekidaiSyumokuPrintno,
            this.colRekidaiSyubetuPrintno,
            this.colRekidaiID,
            this.colRekidaiKirokumei,
            this.colRekidaiRyakusyo,
            this.colRekidaiKyogimei,
            this.colRekidaiKiroku,
            this.colRekidaiShimei,
            this.colRekidaiSyozokutimei,
            this.colRekidaiSyozokumei,
            this.colRekidaiKirokuHiduke,
            this.colRekidaiKeisoku,
            this.colRSyumokukubun});
            this.rekidaikirokuDataGridView.Location = new System.Drawing.Point(8, 43);
            this.rekidaikirokuDataGridView.MultiSelect = false;
            this.rekidaikirokuDataGridView.Name = "rekidaikirokuDataGridView";
            this.rekidaikirokuDataGridView.RowHeadersVisible = false;
            this.rekidaikirokuDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rekidaikirokuDataGridView.RowTemplate.Height = 21;
            this.rekidaikirokuDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rekidaikirokuDataGridView.Size = new System.Drawing.Size(813, 560);
            this.rekidaikirokuDataGridView.TabIndex = 1;
            this.rekidaikirokuDataGridView.TabStop = false;
            this.rekidaikirokuDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentDoubleClickDataGridView);
            this.rekidaikirokuDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.rekidaikirokuDataGridView.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // colRekidaiRekidaino
            // 
            this.colRekidaiRekidaino.HeaderText = "歴代記録ｺｰﾄﾞ";
            this.colRekidaiRekidaino.Name = "colRekidaiRekidaino";
            this.colRekidaiRekidaino.ReadOnly = true;
            this.colRekidaiRekidaino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiRekidaino.Width = 110;
            // 
            // colRekidaiKyogino
            // 
            this.colRekidaiKyogino.HeaderText = "競技No";
            this.colRekidaiKyogino.Name = "colRekidaiKyogino";
            this.colRekidaiKyogino.ReadOnly = true;
            this.colRekidaiKyogino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiKyogino.Visible = false;
            // 
            // colRekidaiSeibetuno
            // 
            this.colRekidaiSeibetuno.HeaderText = "性別No";
            this.colRekidaiSeibetuno.Name = "colRekidaiSeibetuno";
            this.colRekidaiSeibetuno.ReadOnly = true;
            this.colRekidaiSeibetuno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiSeibetuno.Visible = false;
            // 
            // colRekidaiCommentPrintNo
            // 
            this.colRekidaiCommentPrintNo.HeaderText = "ｺﾒﾝﾄ印刷順";
            this.colRekidaiCommentPrintNo.Name = "colRekidaiCommentPrintNo";
            this.colRekidaiCommentPrintNo.Visible = false;
            // 
            // colRekidaiCommentNo
            // 
            this.colRekidaiCommentNo.HeaderText = "ｺﾒﾝﾄNo";
            this.colRekidaiCommentNo.Name = "colRekidaiCommentNo";
            this.colRekidaiCommentNo.ReadOnly = true;
            this.colRekidaiCommentNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiCommentNo.Visible = false;
            // 
            // colRekidaiSubno
            // 
            this.colRekidaiSubno.HeaderText = "サブNo";
            this.colRekidaiSubno.Name = "colRekidaiSubno";
            this.colRekidaiSubno.ReadOnly = true;
            this.colRekidaiSubno.Visible = false;
            // 
            // colRekidaiSyumokuPrintno
            // 
            this.colRekidaiSyumokuPrintno.HeaderText = "種目出力順";
            this.colRekidaiSyumokuPrintno.Name = "colRekidaiSyumokuPrintno";
            this.colRekidaiSyumokuPrintno.Visible = false;
            // 
            // colRekidaiSyubetuPrintno
            // 
            this.colRekidaiSyubetuPrintno.HeaderText = "種別出力順";
            this.colRekidaiSyubetuPrintno.Name = "colRekidaiSyubetuPrintno";
            this.colRekidaiSyubetuPrintno.Visible = false;
            // 
            // colRekidaiID
            // 
            this.colRekidaiID.HeaderText = "ID";
            this.colRekidaiID.Name = "colRekidaiID";
            this.colRekidaiID.Visible = false;
            // 
            // colRekidaiKirokumei
            // 
            this.colRekidaiKirokumei.HeaderText = "記録名";
            this.colRekidaiKirokumei.Name = "colRekidaiKirokumei";
            this.colRekidaiKirokumei.ReadOnly = true;
            this.colRekidaiKirokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRekidaiRyakusyo
            // 
            this.colRekidaiRyakusyo.HeaderText = "略称";
            this.colRekidaiRyakusyo.Name = "colRekidaiRyakusyo";
            this.colRekidaiRyakusyo.ReadOnly = true;
            this.colRekidaiRyakusyo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiRyakusyo.Width = 50;
            // 
            // colRekidaiKyogimei
            // 
            this.colRekidaiKyogimei.HeaderText = "競技名";
            this.colRekidaiKyogimei.Name = "colRekidaiKyogimei";
            this.colRekidaiKyogimei.ReadOnly = true;
            this.colRekidaiKyogimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRekidaiKiroku
            // 
            this.colRekidaiKiroku.HeaderText = "記録";
            this.colRekidaiKiroku.Name = "colRekidaiKiroku";
            this.colRekidaiKiroku.ReadOnly = true;
            this.colRekidaiKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiKiroku.Width = 90;
            // 
            // colRekidaiShimei
            // 
            this.colRekidaiShimei.HeaderText = "氏名";
            this.colRekidaiShimei.Name = "colRekidaiShimei";
            this.colRekidaiShimei.ReadOnly = true;
            this.colRekidaiShimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRekidaiSyozokutimei
            // 
            this.colRekidaiSyozokutimei.HeaderText = "所属地";
            this.colRekidaiSyozokutimei.Name = "colRekidaiSyozokutimei";
            this.colRekidaiSyozokutimei.ReadOnly = true;
            this.colRekidaiSyozokutimei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRekidaiSyozokutimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiSyozokutimei.Width = 65;
            // 
            // colRekidaiSyozokumei
            // 
            this.colRekidaiSyozokumei.HeaderText = "所属";
            this.colRekidaiSyozokumei.Name = "colRekidaiSyozokumei";
            this.colRekidaiSyozokumei.ReadOnly = true;
            this.colRekidaiSyozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiSyozokumei.Width = 90;
            // 
            // colRekidaiKirokuHiduke
            // 
            this.colRekidaiKirokuHiduke.HeaderText = "記録日付";
            this.colRekidaiKirokuHiduke.Name = "colRekidaiKirokuHiduke";
            this.colRekidaiKirokuHiduke.ReadOnly = true;
            this.colRekidaiKirokuHiduke.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRekidaiKeisoku
            // 
            this.colRekidaiKeisoku.HeaderText = "計測";
            this.colRekidaiKeisoku.Name = "colRekidaiKeisoku";
            this.colRekidaiKeisoku.ReadOnly = true;
            this.colRekidaiKeisoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRekidaiKeisoku.Width = 65;
            // 
            // colRSyumokukubun
            // 
            this.colRSyumokukubun.HeaderText = "種目区分";
            this.colRSyumokukubun.Name = "colRSyumokukubun";
            this.colRSyumokukubun.Visible = false;
            // 
            // tabPageSyozoku
            // 
            this.tabPageSyozoku.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSyozoku.Controls.Add(this.syozokuDataGridView);
            this.tabPageSyozoku.Location = new System.Drawing.Point(4, 22);
            this.tabPageSyozoku.Name = "tabPageSyozoku";
            this.tabPageSyozoku.Size = new System.Drawing.Size(986, 613);
            this.tabPageSyozoku.TabIndex = 2;
            this.tabPageSyozoku.Text = "所属";
            // 
            // syozokuDataGridView
            // 
            this.syozokuDataGridView.AllowUserToAddRows = false;
            this.syozokuDataGridView.AllowUserToDeleteRows = false;
            this.syozokuDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.syozokuDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.syozokuDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.syozokuDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.syozokuDataGridView.ColumnHeadersHeight = 41;
            this.syozokuDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.syozokuDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSKakuu,
            this.colSyozokuCode,
            this.colSyozokuSyozokumei,
            this.colSyozokuSyozokukana,
            this.colSyozokuSeisiki,
            this.colSyozokuSyozokuRyaku,
            this.colSyozokuSyozokuEng,
            this.colSyozokuSyozokutimei,
            this.colSyozokuKojinDanshi,
            this.colSyozokuKojinJoshi,
            this.colSyozokuKojinGokei,
            this.colSyozokuTeamDanshi,
            this.colSyozokuTeamJoshi,
            this.colSyozokuTeamGokei});
            this.syozokuDataGridView.Location = new System.Drawing.Point(8, 8);
            this.syozokuDataGridView.MultiSelect = false;
            this.syozokuDataGridView.Name = "syozokuDataGridView";
            this.syozokuDataGridView.ReadOnly = true;
            this.syozokuDataGridView.RowHeadersVisible = false;
            this.syozokuDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syozokuDataGridView.RowTemplate.Height = 21;
            this.syozokuDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.syozokuDataGridView.Size = new System.Drawing.Size(970, 595);
            this.syozokuDataGridView.TabIndex = 0;
            this.syozokuDataGridView.TabStop = false;
            this.syozokuDataGridView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.syozokuDataGridView_SortCompare);
            this.syozokuDataGridView.Sorted += new System.EventHandler(this.syozokuDataGridView_Sorted);
            this.syozokuDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentDoubleClickDataGridView);
            this.syozokuDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // colSKakuu
            // 
            this.colSKakuu.HeaderText = "架空列";
            this.colSKakuu.Name = "colSKakuu";
            this.colSKakuu.ReadOnly = true;
            this.colSKakuu.Visible = false;
            // 
            // colSyozokuCode
            // 
            this.colSyozokuCode.HeaderText = "所属ｺｰﾄﾞ";
            this.colSyozokuCode.Name = "colSyozokuCode";
            this.colSyozokuCode.ReadOnly = true;
            this.colSyozokuCode.Width = 65;
            // 
            // colSyozokuSyozokumei
            // 
            this.colSyozokuSyozokumei.HeaderText = "所属名";
            this.colSyozokuSyozokumei.Name = "colSyozokuSyozokumei";
            this.colSyozokuSyozokumei.ReadOnly = true;
            this.colSyozokuSyozokumei.Width = 120;
            // 
            // colSyozokuSyozokukana
            // 
            this.colSyozokuSyozokukana.HeaderText = "所属名ｶﾅ";
            this.colSyozokuSyozokukana.Name = "colSyozokuSyozokukana";
            this.colSyozokuSyozokukana.ReadOnly = true;
            this.colSyozokuSyozokukana.Width = 90;
            // 
            // colSyozokuSeisiki
            // 
            this.colSyozokuSeisiki.HeaderText = "所属正式名";
            this.colSyozokuSeisiki.Name = "colSyozokuSeisiki";
            this.colSyozokuSeisiki.ReadOnly = true;
            this.colSyozokuSeisiki.Width = 90;
            // 
            // colSyozokuSyozokuRyaku
            // 
            this.colSyozokuSyozokuRyaku.HeaderText = "所属名略称";
            this.colSyozokuSyozokuRyaku.Name = "colSyozokuSyozokuRyaku";
            this.colSyozokuSyozokuRyaku.ReadOnly = true;
            this.colSyozokuSyozokuRyaku.Width = 90;
            // 
            // colSyozokuSyozokuEng
            // 
            this.colSyozokuSyozokuEng.HeaderText = "所属名英字";
            this.colSyozokuSyozokuEng.Name = "colSyozokuSyozokuEng";
            this.colSyozokuSyozokuEng.ReadOnly = true;
            this.colSyozokuSyozokuEng.Width = 90;
            // 
            // colSyozokuSyozokutimei
            // 
            this.colSyozokuSyozokutimei.HeaderText = "所属地";
            this.colSyozokuSyozokutimei.Name = "colSyozokuSyozokutimei";
            this.colSyozokuSyozokutimei.ReadOnly = true;
            this.colSyozokuSyozokutimei.Width = 77;
            // 
            // colSyozokuKojinDanshi
            // 
            this.colSyozokuKojinDanshi.HeaderText = "競技者\n男子";
            this.colSyozokuKojinDanshi.Name = "colSyozokuKojinDanshi";
            this.colSyozokuKojinDanshi.ReadOnly = true;
            this.colSyozokuKojinDanshi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozokuKojinDanshi.Width = 62;
            // 
            // colSyozokuKojinJoshi
            // 
            this.colSyozokuKojinJoshi.HeaderText = "競技者\n女子";
            this.colSyozokuKojinJoshi.Name = "colSyozokuKojinJoshi";
            this.colSyozokuKojinJoshi.ReadOnly = true;
            this.colSyozokuKojinJoshi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozokuKojinJoshi.Width = 62;
            // 
            // colSyozokuKojinGokei
            // 
            this.colSyozokuKojinGokei.HeaderText = "競技者\n合計";
            this.colSyozokuKojinGokei.Name = "colSyozokuKojinGokei";
            this.colSyozokuKojinGokei.ReadOnly = true;
            this.colSyozokuKojinGokei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozokuKojinGokei.Width = 62;
            // 
            // colSyozokuTeamDanshi
            // 
            this.colSyozokuTeamDanshi.HeaderText = "ﾁｰﾑ\n男子";
            this.colSyozokuTeamDanshi.Name = "colSyozokuTeamDanshi";
            this.colSyozokuTeamDanshi.ReadOnly = true;
            this.colSyozokuTeamDanshi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozokuTeamDanshi.Width = 50;
            // 
            // colSyozokuTeamJoshi
            // 
            this.colSyozokuTeamJoshi.HeaderText = "ﾁｰﾑ\n女子";
            this.colSyozokuTeamJoshi.Name = "colSyozokuTeamJoshi";
            this.colSyozokuTeamJoshi.ReadOnly = true;
            this.colSyozokuTeamJoshi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozokuTeamJoshi.Width = 50;
            // 
            // colSyozokuTeamGokei
            // 
            this.colSyozokuTeamGokei.HeaderText = "ﾁｰﾑ\n合計";
            this.colSyozokuTeamGokei.Name = "colSyozokuTeamGokei";
            this.colSyozokuTeamGokei.ReadOnly = true;
            this.colSyozokuTeamGokei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozokuTeamGokei.Width = 50;
            // 
            // tabPageKyogisya
            // 
            this.tabPageKyogisya.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageKyogisya.Controls.Add(this.btnAllKyogisyaList);
            this.tabPageKyogisya.Controls.Add(this.btnTodouhukenList);
            this.tabPageKyogisya.Controls.Add(this.kyogishaTabControl);
            this.tabPageKyogisya.Location = new System.Drawing.Point(4, 25);
            this.tabPageKyogisya.Name = "tabPageKyogisya";
            this.tabPageKyogisya.Size = new System.Drawing.Size(986, 610);
            this.tabPageKyogisya.TabIndex = 3;
            this.tabPageKyogisya.Text = "競技者";
            // 
            // btnAllKyogisyaList
            // 
            this.btnAllKyogisyaList.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAllKyogisyaList.Location = new System.Drawing.Point(731, 3);
            this.btnAllKyogisyaList.Name = "btnAllKyogisyaList";
            this.btnAllKyogisyaList.Size = new System.Drawing.Size(120, 25);
            this.btnAllKyogisyaList.TabIndex = 2;
            this.btnAllKyogisyaList.Text = "全競技者リスト";
            this.btnAllKyogisyaList.UseVisualStyleBackColor = true;
            this.btnAllKyogisyaList.Click += new System.EventHandler(this.btnAllKyogisyaList_Click);
            // 
            // btnTodouhukenList
            // 
            this.btnTodouhukenList.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTodouhukenList.Location = new System.Drawing.Point(857, 3);
            this.btnTodouhukenList.Name = "btnTodouhukenList";
            this.btnTodouhukenList.Size = new System.Drawing.Size(120, 25);
            this.btnTodouhukenList.TabIndex = 1;
            this.btnTodouhukenList.Text = "都道府県別リスト";
            this.btnTodouhukenList.UseVisualStyleBackColor = true;
            this.btnTodouhukenList.Click += new System.EventHandler(this.btnTodouhukenList_Click);
            // 
            // kyogishaTabControl
            // 
            this.kyogishaTabControl.Controls.Add(this.tabPageSyozokuInKyogisya);
            this.kyogishaTabControl.Controls.Add(this.tabPageKyogiInKyogisya);
            this.kyogishaTabControl.Controls.Add(this.tabPageSearchInKyogisya);
            this.kyogishaTabControl.Location = new System.Drawing.Point(8, 8);
            this.kyogishaTabControl.Name = "kyogishaTabControl";
            this.kyogishaTabControl.SelectedIndex = 0;
            this.kyogishaTabControl.Size = new System.Drawing.Size(970, 595);
            this.kyogishaTabControl.TabIndex = 0;
            this.kyogishaTabControl.TabStop = false;
            this.kyogishaTabControl.SelectedIndexChanged += new System.EventHandler(this.MN00400_TabIndexChanged);
            // 
            // tabPageSyozokuInKyogisya
            // 
            this.tabPageSyozokuInKyogisya.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSyozokuInKyogisya.Controls.Add(this.kyogisyaSKDataGrid);
            this.tabPageSyozokuInKyogisya.Controls.Add(this.kyogisyaSSDataGrid);
            this.tabPageSyozokuInKyogisya.Location = new System.Drawing.Point(4, 25);
            this.tabPageSyozokuInKyogisya.Name = "tabPageSyozokuInKyogisya";
            this.tabPageSyozokuInKyogisya.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSyozokuInKyogisya.Size = new System.Drawing.Size(962, 566);
            this.tabPageSyozokuInKyogisya.TabIndex = 0;
            this.tabPageSyozokuInKyogisya.Text = "所属別";
            // 
            // kyogisyaSKDataGrid
            // 
            this.kyogisyaSKDataGrid.AllowUserToAddRows = false;
            this.kyogisyaSKDataGrid.AllowUserToDeleteRows = false;
            this.kyogisyaSKDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.kyogisyaSKDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.kyogisyaSKDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kyogisyaSKDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kyogisyaSKDataGrid.ColumnHeadersHeight = 41;
            this.kyogisyaSKDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kyogisyaSKDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyaS2Kyogisyano,
            this.colKyogisyaS2Number,
            this.colKyogisyaS2Kyogisyamei,
            this.colKyogisyaS2Seibetu,
            this.colKyogisyaS2Gakunen,
            this.colKyogisyaS2SankaSyumoku1,
            this.colKyogisyaS2SankaSyumoku2,
            this.colKyogisyaS2SankaSyumoku3,
            this.colKyogisyaS2SankaSyumoku4,
            this.colKyogisyaS2SankaSyumoku5});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kyogisyaSKDataGrid.DefaultCellStyle = dataGridViewCellStyle7;
            this.kyogisyaSKDataGrid.Location = new System.Drawing.Point(206, 6);
            this.kyogisyaSKDataGrid.MultiSelect = false;
            this.kyogisyaSKDataGrid.Name = "kyogisyaSKDataGrid";
            this.kyogisyaSKDataGrid.ReadOnly = true;
            this.kyogisyaSKDataGrid.RowHeadersVisible = false;
            this.kyogisyaSKDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kyogisyaSKDataGrid.RowTemplate.Height = 41;
            this.kyogisyaSKDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kyogisyaSKDataGrid.Size = new System.Drawing.Size(751, 555);
            this.kyogisyaSKDataGrid.TabIndex = 1;
            this.kyogisyaSKDataGrid.TabStop = false;
            this.kyogisyaSKDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentDoubleClickDataGridView);
            this.kyogisyaSKDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.kyogisyaSKDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.kyogisyaSKDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // colKyogisyaS2Kyogisyano
            // 
            this.colKyogisyaS2Kyogisyano.HeaderText = "競技者No";
            this.colKyogisyaS2Kyogisyano.Name = "colKyogisyaS2Kyogisyano";
            this.colKyogisyaS2Kyogisyano.ReadOnly = true;
            this.colKyogisyaS2Kyogisyano.Visible = false;
            // 
            // colKyogisyaS2Number
            // 
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaS2Number.DefaultCellStyle = dataGridViewCellStyle8;
            this.colKyogisyaS2Number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colKyogisyaS2Number.Name = "colKyogisyaS2Number";
            this.colKyogisyaS2Number.ReadOnly = true;
            this.colKyogisyaS2Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaS2Number.Width = 60;
            // 
            // colKyogisyaS2Kyogisyamei
            // 
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaS2Kyogisyamei.DefaultCellStyle = dataGridViewCellStyle9;
            this.colKyogisyaS2Kyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colKyogisyaS2Kyogisyamei.Name = "colKyogisyaS2Kyogisyamei";
            this.colKyogisyaS2Kyogisyamei.ReadOnly = true;
            this.colKyogisyaS2Kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaS2Kyogisyamei.Width = 110;
            // 
            // colKyogisyaS2Seibetu
            // 
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaS2Seibetu.DefaultCellStyle = dataGridViewCellStyle10;
            this.colKyogisyaS2Seibetu.HeaderText = "所属";
            this.colKyogisyaS2Seibetu.Name = "colKyogisyaS2Seibetu";
            this.colKyogisyaS2Seibetu.ReadOnly = true;
            this.colKyogisyaS2Seibetu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaS2Gakunen
            // 
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaS2Gakunen.DefaultCellStyle = dataGridViewCellStyle11;
            this.colKyogisyaS2Gakunen.HeaderText = "学年\n(生年)";
            this.colKyogisyaS2Gakunen.Name = "colKyogisyaS2Gakunen";
            this.colKyogisyaS2Gakunen.ReadOnly = true;
            this.colKyogisyaS2Gakunen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaS2Gakunen.Width = 55;
            // 
            // colKyogisyaS2SankaSyumoku1
            // 
            this.colKyogisyaS2SankaSyumoku1.HeaderText = "参加種目1";
            this.colKyogisyaS2SankaSyumoku1.Name = "colKyogisyaS2SankaSyumoku1";
            this.colKyogisyaS2SankaSyumoku1.ReadOnly = true;
            this.colKyogisyaS2SankaSyumoku1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaS2SankaSyumoku2
            // 
            this.colKyogisyaS2SankaSyumoku2.HeaderText = "参加種目2";
            this.colKyogisyaS2SankaSyumoku2.Name = "colKyogisyaS2SankaSyumoku2";
            this.colKyogisyaS2SankaSyumoku2.ReadOnly = true;
            this.colKyogisyaS2SankaSyumoku2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaS2SankaSyumoku3
            // 
            this.colKyogisyaS2SankaSyumoku3.HeaderText = "参加種目3";
            this.colKyogisyaS2SankaSyumoku3.Name = "colKyogisyaS2SankaSyumoku3";
            this.colKyogisyaS2SankaSyumoku3.ReadOnly = true;
            this.colKyogisyaS2SankaSyumoku3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaS2SankaSyumoku4
            // 
            this.colKyogisyaS2SankaSyumoku4.HeaderText = "参加種目4";
            this.colKyogisyaS2SankaSyumoku4.Name = "colKyogisyaS2SankaSyumoku4";
            this.colKyogisyaS2SankaSyumoku4.ReadOnly = true;
            this.colKyogisyaS2SankaSyumoku4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaS2SankaSyumoku5
            // 
            this.colKyogisyaS2SankaSyumoku5.HeaderText = "参加種目5";
            this.colKyogisyaS2SankaSyumoku5.Name = "colKyogisyaS2SankaSyumoku5";
            this.colKyogisyaS2SankaSyumoku5.ReadOnly = true;
            this.colKyogisyaS2SankaSyumoku5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kyogisyaSSDataGrid
            // 
            this.kyogisyaSSDataGrid.AllowUserToAddRows = false;
            this.kyogisyaSSDataGrid.AllowUserToDeleteRows = false;
            this.kyogisyaSSDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Gainsboro;
            this.kyogisyaSSDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.kyogisyaSSDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kyogisyaSSDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kyogisyaSSDataGrid.ColumnHeadersHeight = 41;
            this.kyogisyaSSDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kyogisyaSSDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyaS1Code,
            this.colKyogisyaS1Syozokumei});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kyogisyaSSDataGrid.DefaultCellStyle = dataGridViewCellStyle13;
            this.kyogisyaSSDataGrid.Location = new System.Drawing.Point(6, 6);
            this.kyogisyaSSDataGrid.MultiSelect = false;
            this.kyogisyaSSDataGrid.Name = "kyogisyaSSDataGrid";
            this.kyogisyaSSDataGrid.ReadOnly = true;
            this.kyogisyaSSDataGrid.RowHeadersVisible = false;
            this.kyogisyaSSDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kyogisyaSSDataGrid.RowTemplate.Height = 41;
            this.kyogisyaSSDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kyogisyaSSDataGrid.Size = new System.Drawing.Size(194, 555);
            this.kyogisyaSSDataGrid.TabIndex = 0;
            this.kyogisyaSSDataGrid.TabStop = false;
            this.kyogisyaSSDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.kyogisyaSSDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.kyogisyaSSDataGrid.SelectionChanged += new System.EventHandler(this.OnSelectionChangedKyogisyaDataGridView);
            // 
            // colKyogisyaS1Code
            // 
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaS1Code.DefaultCellStyle = dataGridViewCellStyle14;
            this.colKyogisyaS1Code.HeaderText = "所属\nｺｰﾄﾞ";
            this.colKyogisyaS1Code.Name = "colKyogisyaS1Code";
            this.colKyogisyaS1Code.ReadOnly = true;
            this.colKyogisyaS1Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaS1Code.Width = 55;
            // 
            // colKyogisyaS1Syozokumei
            // 
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaS1Syozokumei.DefaultCellStyle = dataGridViewCellStyle15;
            this.colKyogisyaS1Syozokumei.HeaderText = "ｶﾅ\n所属名";
            this.colKyogisyaS1Syozokumei.Name = "colKyogisyaS1Syozokumei";
            this.colKyogisyaS1Syozokumei.ReadOnly = true;
            this.colKyogisyaS1Syozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaS1Syozokumei.Width = 135;
            // 
            // tabPageKyogiInKyogisya
            // 
            this.tabPageKyogiInKyogisya.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageKyogiInKyogisya.Controls.Add(this.kyogisyaKKDataGrid);
            this.tabPageKyogiInKyogisya.Controls.Add(this.kyogisyaKKyogiDataGrid);
            this.tabPageKyogiInKyogisya.Location = new System.Drawing.Point(4, 25);
            this.tabPageKyogiInKyogisya.Name = "tabPageKyogiInKyogisya";
            this.tabPageKyogiInKyogisya.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKyogiInKyogisya.Size = new System.Drawing.Size(962, 566);
            this.tabPageKyogiInKyogisya.TabIndex = 1;
            this.tabPageKyogiInKyogisya.Text = "競技別";
            // 
            // kyogisyaKKDataGrid
            // 
            this.kyogisyaKKDataGrid.AllowUserToAddRows = false;
            this.kyogisyaKKDataGrid.AllowUserToDeleteRows = false;
            this.kyogisyaKKDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Gainsboro;
            this.kyogisyaKKDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.kyogisyaKKDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kyogisyaKKDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kyogisyaKKDataGrid.ColumnHeadersHeight = 41;
            this.kyogisyaKKDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kyogisyaKKDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyaK2Kyogisyano,
            this.colKyogisyaK2Number,
            this.colKyogisyaK2Kyogisyamei,
            this.colKyogisyaK2Syozoku,
            this.colKyogisyaK2Seibetu,
            this.colKyogisyaK2SankaSyumoku1,
            this.colKyogisyaK2SankaSyumoku2,
            this.colKyogisyaK2SankaSyumoku3,
            this.colKyogisyaK2SankaSyumoku4,
            this.colKyogisyaK2SankaSyumoku5});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kyogisyaKKDataGrid.DefaultCellStyle = dataGridViewCellStyle17;
            this.kyogisyaKKDataGrid.Location = new System.Drawing.Point(206, 6);
            this.kyogisyaKKDataGrid.MultiSelect = false;
            this.kyogisyaKKDataGrid.Name = "kyogisyaKKDataGrid";
            this.kyogisyaKKDataGrid.ReadOnly = true;
            this.kyogisyaKKDataGrid.RowHeadersVisible = false;
            this.kyogisyaKKDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kyogisyaKKDataGrid.RowTemplate.Height = 41;
            this.kyogisyaKKDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kyogisyaKKDataGrid.Size = new System.Drawing.Size(751, 555);
            this.kyogisyaKKDataGrid.TabIndex = 3;
            this.kyogisyaKKDataGrid.TabStop = false;
            this.kyogisyaKKDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentDoubleClickDataGridView);
            this.kyogisyaKKDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.kyogisyaKKDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.kyogisyaKKDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.kyogisyaKKDataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.KyogisyaCellContentClick);
            // 
            // colKyogisyaK2Kyogisyano
            // 
            this.colKyogisyaK2Kyogisyano.FillWeight = 125F;
            this.colKyogisyaK2Kyogisyano.HeaderText = "競技者No";
            this.colKyogisyaK2Kyogisyano.Name = "colKyogisyaK2Kyogisyano";
            this.colKyogisyaK2Kyogisyano.ReadOnly = true;
            this.colKyogisyaK2Kyogisyano.Visible = false;
            // 
            // colKyogisyaK2Number
            // 
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2Number.DefaultCellStyle = dataGridViewCellStyle18;
            this.colKyogisyaK2Number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colKyogisyaK2Number.Name = "colKyogisyaK2Number";
            this.colKyogisyaK2Number.ReadOnly = true;
            this.colKyogisyaK2Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colKyogisyaK2Number.Width = 60;
            // 
            // colKyogisyaK2Kyogisyamei
            // 
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2Kyogisyamei.DefaultCellStyle = dataGridViewCellStyle19;
            this.colKyogisyaK2Kyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colKyogisyaK2Kyogisyamei.Name = "colKyogisyaK2Kyogisyamei";
            this.colKyogisyaK2Kyogisyamei.ReadOnly = true;
            this.colKyogisyaK2Kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaK2Kyogisyamei.Width = 110;
            // 
            // colKyogisyaK2Syozoku
            // 
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2Syozoku.DefaultCellStyle = dataGridViewCellStyle20;
            this.colKyogisyaK2Syozoku.HeaderText = "所属";
            this.colKyogisyaK2Syozoku.Name = "colKyogisyaK2Syozoku";
            this.colKyogisyaK2Syozoku.ReadOnly = true;
            this.colKyogisyaK2Syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaK2Seibetu
            // 
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2Seibetu.DefaultCellStyle = dataGridViewCellStyle21;
            this.colKyogisyaK2Seibetu.HeaderText = "学年\n(生年)";
            this.colKyogisyaK2Seibetu.Name = "colKyogisyaK2Seibetu";
            this.colKyogisyaK2Seibetu.ReadOnly = true;
            this.colKyogisyaK2Seibetu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaK2Seibetu.Width = 55;
            // 
            // colKyogisyaK2SankaSyumoku1
            // 
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2SankaSyumoku1.DefaultCellStyle = dataGridViewCellStyle22;
            this.colKyogisyaK2SankaSyumoku1.HeaderText = "参加種目1";
            this.colKyogisyaK2SankaSyumoku1.Name = "colKyogisyaK2SankaSyumoku1";
            this.colKyogisyaK2SankaSyumoku1.ReadOnly = true;
            this.colKyogisyaK2SankaSyumoku1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colKyogisyaK2SankaSyumoku2
            // 
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2SankaSyumoku2.DefaultCellStyle = dataGridViewCellStyle23;
            this.colKyogisyaK2SankaSyumoku2.HeaderText = "参加種目2";
            this.colKyogisyaK2SankaSyumoku2.Name = "colKyogisyaK2SankaSyumoku2";
            this.colKyogisyaK2SankaSyumoku2.ReadOnly = true;
            this.colKyogisyaK2SankaSyumoku2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaK2SankaSyumoku3
            // 
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2SankaSyumoku3.DefaultCellStyle = dataGridViewCellStyle24;
            this.colKyogisyaK2SankaSyumoku3.HeaderText = "参加種目3";
            this.colKyogisyaK2SankaSyumoku3.Name = "colKyogisyaK2SankaSyumoku3";
            this.colKyogisyaK2SankaSyumoku3.ReadOnly = true;
            this.colKyogisyaK2SankaSyumoku3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaK2SankaSyumoku4
            // 
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2SankaSyumoku4.DefaultCellStyle = dataGridViewCellStyle25;
            this.colKyogisyaK2SankaSyumoku4.HeaderText = "参加種目4";
            this.colKyogisyaK2SankaSyumoku4.Name = "colKyogisyaK2SankaSyumoku4";
            this.colKyogisyaK2SankaSyumoku4.ReadOnly = true;
            this.colKyogisyaK2SankaSyumoku4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaK2SankaSyumoku5
            // 
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK2SankaSyumoku5.DefaultCellStyle = dataGridViewCellStyle26;
            this.colKyogisyaK2SankaSyumoku5.HeaderText = "参加種目5";
            this.colKyogisyaK2SankaSyumoku5.Name = "colKyogisyaK2SankaSyumoku5";
            this.colKyogisyaK2SankaSyumoku5.ReadOnly = true;
            this.colKyogisyaK2SankaSyumoku5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kyogisyaKKyogiDataGrid
            // 
            this.kyogisyaKKyogiDataGrid.AllowUserToAddRows = false;
            this.kyogisyaKKyogiDataGrid.AllowUserToDeleteRows = false;
            this.kyogisyaKKyogiDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Gainsboro;
            this.kyogisyaKKyogiDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle27;
            this.kyogisyaKKyogiDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kyogisyaKKyogiDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kyogisyaKKyogiDataGrid.ColumnHeadersHeight = 41;
            this.kyogisyaKKyogiDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kyogisyaKKyogiDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyaK1Code,
            this.colKyogisyaK1Kyogimei});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kyogisyaKKyogiDataGrid.DefaultCellStyle = dataGridViewCellStyle28;
            this.kyogisyaKKyogiDataGrid.Location = new System.Drawing.Point(6, 6);
            this.kyogisyaKKyogiDataGrid.Name = "kyogisyaKKyogiDataGrid";
            this.kyogisyaKKyogiDataGrid.ReadOnly = true;
            this.kyogisyaKKyogiDataGrid.RowHeadersVisible = false;
            this.kyogisyaKKyogiDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kyogisyaKKyogiDataGrid.RowTemplate.Height = 41;
            this.kyogisyaKKyogiDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kyogisyaKKyogiDataGrid.Size = new System.Drawing.Size(194, 555);
            this.kyogisyaKKyogiDataGrid.TabIndex = 2;
            this.kyogisyaKKyogiDataGrid.TabStop = false;
            this.kyogisyaKKyogiDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.kyogisyaKKyogiDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.kyogisyaKKyogiDataGrid.SelectionChanged += new System.EventHandler(this.OnSelectionChangedKyogisyaDataGridView);
            // 
            // colKyogisyaK1Code
            // 
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK1Code.DefaultCellStyle = dataGridViewCellStyle29;
            this.colKyogisyaK1Code.HeaderText = "競技\nｺｰﾄﾞ";
            this.colKyogisyaK1Code.Name = "colKyogisyaK1Code";
            this.colKyogisyaK1Code.ReadOnly = true;
            this.colKyogisyaK1Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaK1Code.Width = 55;
            // 
            // colKyogisyaK1Kyogimei
            // 
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colKyogisyaK1Kyogimei.DefaultCellStyle = dataGridViewCellStyle30;
            this.colKyogisyaK1Kyogimei.HeaderText = "競技名";
            this.colKyogisyaK1Kyogimei.Name = "colKyogisyaK1Kyogimei";
            this.colKyogisyaK1Kyogimei.ReadOnly = true;
            this.colKyogisyaK1Kyogimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaK1Kyogimei.Width = 135;
            // 
            // tabPageSearchInKyogisya
            // 
            this.tabPageSearchInKyogisya.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSearchInKyogisya.Controls.Add(this.panel2);
            this.tabPageSearchInKyogisya.Controls.Add(this.kyogisyaSearchDataGrid);
            this.tabPageSearchInKyogisya.Location = new System.Drawing.Point(4, 22);
            this.tabPageSearchInKyogisya.Name = "tabPageSearchInKyogisya";
            this.tabPageSearchInKyogisya.Size = new System.Drawing.Size(962, 569);
            this.tabPageSearchInKyogisya.TabIndex = 2;
            this.tabPageSearchInKyogisya.Text = "検索";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.inputSyozokutimei);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.inputNumberPrefix);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.inputNumberEnd);
            this.panel2.Controls.Add(this.inputNumberBegin);
            this.panel2.Controls.Add(this.searchButton);
            this.panel2.Controls.Add(this.inputSyozokumei);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.inputKyogisyamei);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(194, 555);
            this.panel2.TabIndex = 5;
            // 
            // inputSyozokutimei
            // 
            this.inputSyozokutimei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.inputSyozokutimei.Location = new System.Drawing.Point(8, 189);
            this.inputSyozokutimei.Name = "inputSyozokutimei";
            this.inputSyozokutimei.Size = new System.Drawing.Size(179, 22);
            this.inputSyozokutimei.TabIndex = 12;
            this.inputSyozokutimei.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "所属地で検索";
            // 
            // inputNumberPrefix
            // 
            this.inputNumberPrefix.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.inputNumberPrefix.Location = new System.Drawing.Point(9, 25);
            this.inputNumberPrefix.MaxLength = 8;
            this.inputNumberPrefix.Name = "inputNumberPrefix";
            this.inputNumberPrefix.Size = new System.Drawing.Size(28, 22);
            this.inputNumberPrefix.TabIndex = 10;
            this.inputNumberPrefix.TabStop = false;
            this.inputNumberPrefix.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputNumberPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(107, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "-";
            // 
            // inputNumberEnd
            // 
            this.inputNumberEnd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputNumberEnd.Location = new System.Drawing.Point(125, 25);
            this.inputNumberEnd.MaxLength = 8;
            this.inputNumberEnd.Name = "inputNumberEnd";
            this.inputNumberEnd.Size = new System.Drawing.Size(61, 22);
            this.inputNumberEnd.TabIndex = 8;
            this.inputNumberEnd.TabStop = false;
            this.inputNumberEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputNumberEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // inputNumberBegin
            // 
            this.inputNumberBegin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputNumberBegin.Location = new System.Drawing.Point(43, 25);
            this.inputNumberBegin.MaxLength = 8;
            this.inputNumberBegin.Name = "inputNumberBegin";
            this.inputNumberBegin.Size = new System.Drawing.Size(61, 22);
            this.inputNumberBegin.TabIndex = 7;
            this.inputNumberBegin.TabStop = false;
            this.inputNumberBegin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputNumberBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // searchButton
            // 
            this.searchButton.BackColor = System.Drawing.SystemColors.Control;
            this.searchButton.Location = new System.Drawing.Point(55, 239);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(80, 25);
            this.searchButton.TabIndex = 6;
            this.searchButton.TabStop = false;
            this.searchButton.Text = "検索";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.OnClickSearchButton);
            // 
            // inputSyozokumei
            // 
            this.inputSyozokumei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.inputSyozokumei.Location = new System.Drawing.Point(7, 134);
            this.inputSyozokumei.Name = "inputSyozokumei";
            this.inputSyozokumei.Size = new System.Drawing.Size(179, 22);
            this.inputSyozokumei.TabIndex = 5;
            this.inputSyozokumei.TabStop = false;
            this.inputSyozokumei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputSyozokumei.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 15);
            this.label7.TabIndex = 4;
            this.label7.Text = "所属で検索";
            // 
            // inputKyogisyamei
            // 
            this.inputKyogisyamei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.inputKyogisyamei.Location = new System.Drawing.Point(7, 79);
            this.inputKyogisyamei.Name = "inputKyogisyamei";
            this.inputKyogisyamei.Size = new System.Drawing.Size(179, 22);
            this.inputKyogisyamei.TabIndex = 3;
            this.inputKyogisyamei.TabStop = false;
            this.inputKyogisyamei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputKyogisyamei.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "競技者名で検索";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "ナンバーで検索";
            // 
            // kyogisyaSearchDataGrid
            // 
            this.kyogisyaSearchDataGrid.AllowUserToAddRows = false;
            this.kyogisyaSearchDataGrid.AllowUserToDeleteRows = false;
            this.kyogisyaSearchDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.Gainsboro;
            this.kyogisyaSearchDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.kyogisyaSearchDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kyogisyaSearchDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kyogisyaSearchDataGrid.ColumnHeadersHeight = 41;
            this.kyogisyaSearchDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kyogisyaSearchDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyaKensakuKyogisyano,
            this.colKyogisyaKensakuNumber,
            this.colKyogisyaKensakuKyogisyamei,
            this.colKyogisyaKensakuSyozoku,
            this.colKyogisyaKensakuSeibetu,
            this.colKyogisyaKensakuSankaSyumoku1,
            this.colKyogisyaKensakuSankaSyumoku2,
            this.colKyogisyaKensakuSankaSyumoku3,
            this.colKyogisyaKensakuSankaSyumoku4,
            this.colKyogisyaKensakuSankaSyumoku5});
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kyogisyaSearchDataGrid.DefaultCellStyle = dataGridViewCellStyle32;
            this.kyogisyaSearchDataGrid.Location = new System.Drawing.Point(206, 6);
            this.kyogisyaSearchDataGrid.MultiSelect = false;
            this.kyogisyaSearchDataGrid.Name = "kyogisyaSearchDataGrid";
            this.kyogisyaSearchDataGrid.ReadOnly = true;
            this.kyogisyaSearchDataGrid.RowHeadersVisible = false;
            this.kyogisyaSearchDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kyogisyaSearchDataGrid.RowTemplate.Height = 41;
            this.kyogisyaSearchDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kyogisyaSearchDataGrid.Size = new System.Drawing.Size(751, 555);
            this.kyogisyaSearchDataGrid.TabIndex = 4;
            this.kyogisyaSearchDataGrid.TabStop = false;
            this.kyogisyaSearchDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentDoubleClickDataGridView);
            this.kyogisyaSearchDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.kyogisyaSearchDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.kyogisyaSearchDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // colKyogisyaKensakuKyogisyano
            // 
            this.colKyogisyaKensakuKyogisyano.HeaderText = "競技者No";
            this.colKyogisyaKensakuKyogisyano.Name = "colKyogisyaKensakuKyogisyano";
            this.colKyogisyaKensakuKyogisyano.ReadOnly = true;
            this.colKyogisyaKensakuKyogisyano.Visible = false;
            // 
            // colKyogisyaKensakuNumber
            // 
            this.colKyogisyaKensakuNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colKyogisyaKensakuNumber.Name = "colKyogisyaKensakuNumber";
            this.colKyogisyaKensakuNumber.ReadOnly = true;
            this.colKyogisyaKensakuNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaKensakuNumber.Width = 60;
            // 
            // colKyogisyaKensakuKyogisyamei
            // 
            this.colKyogisyaKensakuKyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colKyogisyaKensakuKyogisyamei.Name = "colKyogisyaKensakuKyogisyamei";
            this.colKyogisyaKensakuKyogisyamei.ReadOnly = true;
            this.colKyogisyaKensakuKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaKensakuKyogisyamei.Width = 110;
            // 
            // colKyogisyaKensakuSyozoku
            // 
            this.colKyogisyaKensakuSyozoku.HeaderText = "所属";
            this.colKyogisyaKensakuSyozoku.Name = "colKyogisyaKensakuSyozoku";
            this.colKyogisyaKensakuSyozoku.ReadOnly = true;
            // 
            // colKyogisyaKensakuSeibetu
            // 
            this.colKyogisyaKensakuSeibetu.HeaderText = "学年\n(生年)";
            this.colKyogisyaKensakuSeibetu.Name = "colKyogisyaKensakuSeibetu";
            this.colKyogisyaKensakuSeibetu.ReadOnly = true;
            this.colKyogisyaKensakuSeibetu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyaKensakuSeibetu.Width = 55;
            // 
            // colKyogisyaKensakuSankaSyumoku1
            // 
            this.colKyogisyaKensakuSankaSyumoku1.HeaderText = "参加種目1";
            this.colKyogisyaKensakuSankaSyumoku1.Name = "colKyogisyaKensakuSankaSyumoku1";
            this.colKyogisyaKensakuSankaSyumoku1.ReadOnly = true;
            this.colKyogisyaKensakuSankaSyumoku1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaKensakuSankaSyumoku2
            // 
            this.colKyogisyaKensakuSankaSyumoku2.HeaderText = "参加種目2";
            this.colKyogisyaKensakuSankaSyumoku2.Name = "colKyogisyaKensakuSankaSyumoku2";
            this.colKyogisyaKensakuSankaSyumoku2.ReadOnly = true;
            this.colKyogisyaKensakuSankaSyumoku2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaKensakuSankaSyumoku3
            // 
            this.colKyogisyaKensakuSankaSyumoku3.HeaderText = "参加種目3";
            this.colKyogisyaKensakuSankaSyumoku3.Name = "colKyogisyaKensakuSankaSyumoku3";
            this.colKyogisyaKensakuSankaSyumoku3.ReadOnly = true;
            this.colKyogisyaKensakuSankaSyumoku3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaKensakuSankaSyumoku4
            // 
            this.colKyogisyaKensakuSankaSyumoku4.HeaderText = "参加種目4";
            this.colKyogisyaKensakuSankaSyumoku4.Name = "colKyogisyaKensakuSankaSyumoku4";
            this.colKyogisyaKensakuSankaSyumoku4.ReadOnly = true;
            this.colKyogisyaKensakuSankaSyumoku4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKyogisyaKensakuSankaSyumoku5
            // 
            this.colKyogisyaKensakuSankaSyumoku5.HeaderText = "参加種目5";
            this.colKyogisyaKensakuSankaSyumoku5.Name = "colKyogisyaKensakuSankaSyumoku5";
            this.colKyogisyaKensakuSankaSyumoku5.ReadOnly = true;
            this.colKyogisyaKensakuSankaSyumoku5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageTeam
            // 
            this.tabPageTeam.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageTeam.Controls.Add(this.teamTabControl);
            this.tabPageTeam.Location = new System.Drawing.Point(4, 22);
            this.tabPageTeam.Name = "tabPageTeam";
            this.tabPageTeam.Size = new System.Drawing.Size(986, 613);
            this.tabPageTeam.TabIndex = 4;
            this.tabPageTeam.Text = "チーム";
            // 
            // teamTabControl
            // 
            this.teamTabControl.Controls.Add(this.tabPageSyozokuInTeam);
            this.teamTabControl.Controls.Add(this.tabPageKyogiInTeam);
            this.teamTabControl.Location = new System.Drawing.Point(8, 8);
            this.teamTabControl.Name = "teamTabControl";
            this.teamTabControl.SelectedIndex = 0;
            this.teamTabControl.Size = new System.Drawing.Size(970, 595);
            this.teamTabControl.TabIndex = 1;
            this.teamTabControl.TabStop = false;
            this.teamTabControl.SelectedIndexChanged += new System.EventHandler(this.MN00400_TabIndexChanged);
            // 
            // tabPageSyozokuInTeam
            // 
            this.tabPageSyozokuInTeam.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSyozokuInTeam.Controls.Add(this.teamSyozokubetuDeleteButton);
            this.tabPageSyozokuInTeam.Controls.Add(this.teamSyozokubetuListEditButton);
            this.tabPageSyozokuInTeam.Controls.Add(this.teamSyozokubetuAddAllButton);
            this.tabPageSyozokuInTeam.Controls.Add(this.teamSKDataGrid);
            this.tabPageSyozokuInTeam.Controls.Add(this.teamSTDataGrid);
            this.tabPageSyozokuInTeam.Controls.Add(this.teamSSDataGrid);
            this.tabPageSyozokuInTeam.Location = new System.Drawing.Point(4, 25);
            this.tabPageSyozokuInTeam.Name = "tabPageSyozokuInTeam";
            this.tabPageSyozokuInTeam.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSyozokuInTeam.Size = new System.Drawing.Size(962, 566);
            this.tabPageSyozokuInTeam.TabIndex = 0;
            this.tabPageSyozokuInTeam.Text = "所属別";
            // 
            // teamSyozokubetuDeleteButton
            // 
            this.teamSyozokubetuDeleteButton.BackColor = System.Drawing.SystemColors.Control;
            this.teamSyozokubetuDeleteButton.Location = new System.Drawing.Point(880, 505);
            this.teamSyozokubetuDeleteButton.Name = "teamSyozokubetuDeleteButton";
            this.teamSyozokubetuDeleteButton.Size = new System.Drawing.Size(75, 49);
            this.teamSyozokubetuDeleteButton.TabIndex = 7;
            this.teamSyozokubetuDeleteButton.TabStop = false;
            this.teamSyozokubetuDeleteButton.Text = "削除";
            this.teamSyozokubetuDeleteButton.UseVisualStyleBackColor = true;
            this.teamSyozokubetuDeleteButton.Click += new System.EventHandler(this.OnClickDeleteTeamMenberButton);
            // 
            // teamSyozokubetuListEditButton
            // 
            this.teamSyozokubetuListEditButton.BackColor = System.Drawing.SystemColors.Control;
            this.teamSyozokubetuListEditButton.Location = new System.Drawing.Point(792, 505);
            this.teamSyozokubetuListEditButton.Name = "teamSyozokubetuListEditButton";
            this.teamSyozokubetuListEditButton.Size = new System.Drawing.Size(75, 49);
            this.teamSyozokubetuListEditButton.TabIndex = 6;
            this.teamSyozokubetuListEditButton.TabStop = false;
            this.teamSyozokubetuListEditButton.Text = "リスト\r\n編集";
            this.teamSyozokubetuListEditButton.UseVisualStyleBackColor = true;
            this.teamSyozokubetuListEditButton.Click += new System.EventHandler(this.OnClickNumberSearchButton);
            // 
            // teamSyozokubetuAddAllButton
            // 
            this.teamSyozokubetuAddAllButton.BackColor = System.Drawing.SystemColors.Control;
            this.teamSyozokubetuAddAllButton.Location = new System.Drawing.Point(632, 505);
            this.teamSyozokubetuAddAllButton.Name = "teamSyozokubetuAddAllButton";
            this.teamSyozokubetuAddAllButton.Size = new System.Drawing.Size(120, 49);
            this.teamSyozokubetuAddAllButton.TabIndex = 5;
            this.teamSyozokubetuAddAllButton.TabStop = false;
            this.teamSyozokubetuAddAllButton.Text = "参加競技者\r\n全員追加";
            this.teamSyozokubetuAddAllButton.UseVisualStyleBackColor = true;
            this.teamSyozokubetuAddAllButton.Click += new System.EventHandler(this.OnClickAddAllKyogisyaButton);
            // 
            // teamSKDataGrid
            // 
            this.teamSKDataGrid.AllowUserToAddRows = false;
            this.teamSKDataGrid.AllowUserToDeleteRows = false;
            this.teamSKDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.Gainsboro;
            this.teamSKDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle33;
            this.teamSKDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.teamSKDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.teamSKDataGrid.ColumnHeadersHeight = 41;
            this.teamSKDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.teamSKDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTeamS3Number,
            this.colTeamS3Zekken,
            this.colTeamS3Kyogisyamei,
            this.colTeamS3Seibetu,
            this.colTeamS3Syozokumei});
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamSKDataGrid.DefaultCellStyle = dataGridViewCellStyle34;
            this.teamSKDataGrid.Location = new System.Drawing.Point(632, 6);
            this.teamSKDataGrid.Name = "teamSKDataGrid";
            this.teamSKDataGrid.ReadOnly = true;
            this.teamSKDataGrid.RowHeadersVisible = false;
            this.teamSKDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.teamSKDataGrid.RowTemplate.Height = 41;
            this.teamSKDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.teamSKDataGrid.Size = new System.Drawing.Size(324, 485);
            this.teamSKDataGrid.TabIndex = 4;
            this.teamSKDataGrid.TabStop = false;
            this.teamSKDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.teamSKDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // colTeamS3Number
            // 
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamS3Number.DefaultCellStyle = dataGridViewCellStyle35;
            this.colTeamS3Number.HeaderText = "競技者No";
            this.colTeamS3Number.Name = "colTeamS3Number";
            this.colTeamS3Number.ReadOnly = true;
            this.colTeamS3Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS3Number.Visible = false;
            this.colTeamS3Number.Width = 75;
            // 
            // colTeamS3Zekken
            // 
            this.colTeamS3Zekken.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colTeamS3Zekken.Name = "colTeamS3Zekken";
            this.colTeamS3Zekken.ReadOnly = true;
            this.colTeamS3Zekken.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS3Zekken.Width = 60;
            // 
            // colTeamS3Kyogisyamei
            // 
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamS3Kyogisyamei.DefaultCellStyle = dataGridViewCellStyle36;
            this.colTeamS3Kyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colTeamS3Kyogisyamei.Name = "colTeamS3Kyogisyamei";
            this.colTeamS3Kyogisyamei.ReadOnly = true;
            this.colTeamS3Kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS3Kyogisyamei.Width = 115;
            // 
            // colTeamS3Seibetu
            // 
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamS3Seibetu.DefaultCellStyle = dataGridViewCellStyle37;
            this.colTeamS3Seibetu.HeaderText = "性別";
            this.colTeamS3Seibetu.Name = "colTeamS3Seibetu";
            this.colTeamS3Seibetu.ReadOnly = true;
            this.colTeamS3Seibetu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS3Seibetu.Width = 50;
            // 
            // colTeamS3Syozokumei
            // 
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamS3Syozokumei.DefaultCellStyle = dataGridViewCellStyle38;
            this.colTeamS3Syozokumei.HeaderText = "所属";
            this.colTeamS3Syozokumei.Name = "colTeamS3Syozokumei";
            this.colTeamS3Syozokumei.ReadOnly = true;
            this.colTeamS3Syozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // teamSTDataGrid
            // 
            this.teamSTDataGrid.AllowUserToAddRows = false;
            this.teamSTDataGrid.AllowUserToDeleteRows = false;
            this.teamSTDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.Gainsboro;
            this.teamSTDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle39;
            this.teamSTDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.teamSTDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.teamSTDataGrid.ColumnHeadersHeight = 41;
            this.teamSTDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.teamSTDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTeamS2Kyogino,
            this.colTeamS2Kyogimei,
            this.colTeamS2Teamno,
            this.colTeamS2Teammei,
            this.colTeamS2Kiroku,
            this.colTeamS2Ninzu});
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamSTDataGrid.DefaultCellStyle = dataGridViewCellStyle40;
            this.teamSTDataGrid.Location = new System.Drawing.Point(206, 6);
            this.teamSTDataGrid.MultiSelect = false;
            this.teamSTDataGrid.Name = "teamSTDataGrid";
            this.teamSTDataGrid.ReadOnly = true;
            this.teamSTDataGrid.RowHeadersVisible = false;
            this.teamSTDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.teamSTDataGrid.RowTemplate.Height = 41;
            this.teamSTDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.teamSTDataGrid.Size = new System.Drawing.Size(420, 555);
            this.teamSTDataGrid.TabIndex = 3;
            this.teamSTDataGrid.TabStop = false;
            this.teamSTDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentDoubleClickDataGridView);
            this.teamSTDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.teamSTDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.teamSTDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.teamSTDataGrid.SelectionChanged += new System.EventHandler(this.OnSelectionChangedTeamDataGridView);
            // 
            // colTeamS2Kyogino
            // 
            this.colTeamS2Kyogino.HeaderText = "競技\nｺｰﾄﾞ";
            this.colTeamS2Kyogino.Name = "colTeamS2Kyogino";
            this.colTeamS2Kyogino.ReadOnly = true;
            this.colTeamS2Kyogino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS2Kyogino.Width = 44;
            // 
            // colTeamS2Kyogimei
            // 
            this.colTeamS2Kyogimei.HeaderText = "競技名";
            this.colTeamS2Kyogimei.Name = "colTeamS2Kyogimei";
            this.colTeamS2Kyogimei.ReadOnly = true;
            this.colTeamS2Kyogimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS2Kyogimei.Width = 96;
            // 
            // colTeamS2Teamno
            // 
            this.colTeamS2Teamno.HeaderText = "ﾁｰﾑ\nNo";
            this.colTeamS2Teamno.Name = "colTeamS2Teamno";
            this.colTeamS2Teamno.ReadOnly = true;
            this.colTeamS2Teamno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS2Teamno.Width = 42;
            // 
            // colTeamS2Teammei
            // 
            this.colTeamS2Teammei.HeaderText = "ｶﾅ\nﾁｰﾑ名";
            this.colTeamS2Teammei.Name = "colTeamS2Teammei";
            this.colTeamS2Teammei.ReadOnly = true;
            this.colTeamS2Teammei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS2Teammei.Width = 115;
            // 
            // colTeamS2Kiroku
            // 
            this.colTeamS2Kiroku.HeaderText = "ﾁｰﾑ記録";
            this.colTeamS2Kiroku.Name = "colTeamS2Kiroku";
            this.colTeamS2Kiroku.ReadOnly = true;
            this.colTeamS2Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS2Kiroku.Width = 72;
            // 
            // colTeamS2Ninzu
            // 
            this.colTeamS2Ninzu.HeaderText = "人数";
            this.colTeamS2Ninzu.Name = "colTeamS2Ninzu";
            this.colTeamS2Ninzu.ReadOnly = true;
            this.colTeamS2Ninzu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS2Ninzu.Width = 47;
            // 
            // teamSSDataGrid
            // 
            this.teamSSDataGrid.AllowUserToAddRows = false;
            this.teamSSDataGrid.AllowUserToDeleteRows = false;
            this.teamSSDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.Gainsboro;
            this.teamSSDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle41;
            this.teamSSDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.teamSSDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.teamSSDataGrid.ColumnHeadersHeight = 41;
            this.teamSSDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.teamSSDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTeamS1Code,
            this.colTeamS1Syozokumei});
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamSSDataGrid.DefaultCellStyle = dataGridViewCellStyle42;
            this.teamSSDataGrid.Location = new System.Drawing.Point(6, 6);
            this.teamSSDataGrid.MultiSelect = false;
            this.teamSSDataGrid.Name = "teamSSDataGrid";
            this.teamSSDataGrid.ReadOnly = true;
            this.teamSSDataGrid.RowHeadersVisible = false;
            this.teamSSDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.teamSSDataGrid.RowTemplate.Height = 41;
            this.teamSSDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.teamSSDataGrid.Size = new System.Drawing.Size(194, 555);
            this.teamSSDataGrid.TabIndex = 2;
            this.teamSSDataGrid.TabStop = false;
            this.teamSSDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.teamSSDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.teamSSDataGrid.SelectionChanged += new System.EventHandler(this.OnSelectionChangedTeamDataGridView);
            // 
            // colTeamS1Code
            // 
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamS1Code.DefaultCellStyle = dataGridViewCellStyle43;
            this.colTeamS1Code.HeaderText = "所属\nｺｰﾄﾞ";
            this.colTeamS1Code.Name = "colTeamS1Code";
            this.colTeamS1Code.ReadOnly = true;
            this.colTeamS1Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS1Code.Width = 55;
            // 
            // colTeamS1Syozokumei
            // 
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamS1Syozokumei.DefaultCellStyle = dataGridViewCellStyle44;
            this.colTeamS1Syozokumei.HeaderText = "ｶﾅ\n所属名";
            this.colTeamS1Syozokumei.Name = "colTeamS1Syozokumei";
            this.colTeamS1Syozokumei.ReadOnly = true;
            this.colTeamS1Syozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamS1Syozokumei.Width = 138;
            // 
            // tabPageKyogiInTeam
            // 
            this.tabPageKyogiInTeam.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageKyogiInTeam.Controls.Add(this.teamKyogibetuDeleteButton);
            this.tabPageKyogiInTeam.Controls.Add(this.teamKyogibetuListEditButton);
            this.tabPageKyogiInTeam.Controls.Add(this.teamKyogibetuAddAllButton);
            this.tabPageKyogiInTeam.Controls.Add(this.teamKKDataGrid);
            this.tabPageKyogiInTeam.Controls.Add(this.teamKTDataGrid);
            this.tabPageKyogiInTeam.Controls.Add(this.teamKKyogiDataGrid);
            this.tabPageKyogiInTeam.Location = new System.Drawing.Point(4, 22);
            this.tabPageKyogiInTeam.Name = "tabPageKyogiInTeam";
            this.tabPageKyogiInTeam.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKyogiInTeam.Size = new System.Drawing.Size(962, 569);
            this.tabPageKyogiInTeam.TabIndex = 1;
            this.tabPageKyogiInTeam.Text = "競技別";
            // 
            // teamKyogibetuDeleteButton
            // 
            this.teamKyogibetuDeleteButton.BackColor = System.Drawing.SystemColors.Control;
            this.teamKyogibetuDeleteButton.Location = new System.Drawing.Point(880, 505);
            this.teamKyogibetuDeleteButton.Name = "teamKyogibetuDeleteButton";
            this.teamKyogibetuDeleteButton.Size = new System.Drawing.Size(75, 49);
            this.teamKyogibetuDeleteButton.TabIndex = 12;
            this.teamKyogibetuDeleteButton.TabStop = false;
            this.teamKyogibetuDeleteButton.Text = "削除";
            this.teamKyogibetuDeleteButton.UseVisualStyleBackColor = true;
            this.teamKyogibetuDeleteButton.Click += new System.EventHandler(this.OnClickDeleteTeamMenberButton);
            // 
            // teamKyogibetuListEditButton
            // 
            this.teamKyogibetuListEditButton.BackColor = System.Drawing.SystemColors.Control;
            this.teamKyogibetuListEditButton.Location = new System.Drawing.Point(792, 505);
            this.teamKyogibetuListEditButton.Name = "teamKyogibetuListEditButton";
            this.teamKyogibetuListEditButton.Size = new System.Drawing.Size(75, 49);
            this.teamKyogibetuListEditButton.TabIndex = 11;
            this.teamKyogibetuListEditButton.TabStop = false;
            this.teamKyogibetuListEditButton.Text = "リスト\r\n編集";
            this.teamKyogibetuListEditButton.UseVisualStyleBackColor = true;
            this.teamKyogibetuListEditButton.Click += new System.EventHandler(this.OnClickNumberSearchButton);
            // 
            // teamKyogibetuAddAllButton
            // 
            this.teamKyogibetuAddAllButton.BackColor = System.Drawing.SystemColors.Control;
            this.teamKyogibetuAddAllButton.Location = new System.Drawing.Point(632, 505);
            this.teamKyogibetuAddAllButton.Name = "teamKyogibetuAddAllButton";
            this.teamKyogibetuAddAllButton.Size = new System.Drawing.Size(120, 49);
            this.teamKyogibetuAddAllButton.TabIndex = 10;
            this.teamKyogibetuAddAllButton.TabStop = false;
            this.teamKyogibetuAddAllButton.Text = "参加競技者\r\n全員追加";
            this.teamKyogibetuAddAllButton.UseVisualStyleBackColor = true;
            this.teamKyogibetuAddAllButton.Click += new System.EventHandler(this.OnClickAddAllKyogisyaButton);
            // 
            // teamKKDataGrid
            // 
            this.teamKKDataGrid.AllowUserToAddRows = false;
            this.teamKKDataGrid.AllowUserToDeleteRows = false;
            this.teamKKDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.Gainsboro;
            this.teamKKDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle45;
            this.teamKKDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.teamKKDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.teamKKDataGrid.ColumnHeadersHeight = 41;
            this.teamKKDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.teamKKDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTeamK3Number,
            this.colTeamK3Zekken,
            this.colTeamK3Kyogisyamei,
            this.colTeamK3Seibetu,
            this.colTeamK3Syozokumei});
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamKKDataGrid.DefaultCellStyle = dataGridViewCellStyle46;
            this.teamKKDataGrid.Location = new System.Drawing.Point(632, 6);
            this.teamKKDataGrid.Name = "teamKKDataGrid";
            this.teamKKDataGrid.ReadOnly = true;
            this.teamKKDataGrid.RowHeadersVisible = false;
            this.teamKKDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.teamKKDataGrid.RowTemplate.Height = 41;
            this.teamKKDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.teamKKDataGrid.Size = new System.Drawing.Size(324, 485);
            this.teamKKDataGrid.TabIndex = 9;
            this.teamKKDataGrid.TabStop = false;
            this.teamKKDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.teamKKDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // colTeamK3Number
            // 
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamK3Number.DefaultCellStyle = dataGridViewCellStyle47;
            this.colTeamK3Number.HeaderText = "競技者No";
            this.colTeamK3Number.Name = "colTeamK3Number";
            this.colTeamK3Number.ReadOnly = true;
            this.colTeamK3Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK3Number.Visible = false;
            this.colTeamK3Number.Width = 75;
            // 
            // colTeamK3Zekken
            // 
            this.colTeamK3Zekken.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colTeamK3Zekken.Name = "colTeamK3Zekken";
            this.colTeamK3Zekken.ReadOnly = true;
            this.colTeamK3Zekken.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK3Zekken.Width = 60;
            // 
            // colTeamK3Kyogisyamei
            // 
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamK3Kyogisyamei.DefaultCellStyle = dataGridViewCellStyle48;
            this.colTeamK3Kyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colTeamK3Kyogisyamei.Name = "colTeamK3Kyogisyamei";
            this.colTeamK3Kyogisyamei.ReadOnly = true;
            this.colTeamK3Kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK3Kyogisyamei.Width = 115;
            // 
            // colTeamK3Seibetu
            // 
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamK3Seibetu.DefaultCellStyle = dataGridViewCellStyle49;
            this.colTeamK3Seibetu.HeaderText = "性別";
            this.colTeamK3Seibetu.Name = "colTeamK3Seibetu";
            this.colTeamK3Seibetu.ReadOnly = true;
            this.colTeamK3Seibetu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK3Seibetu.Width = 50;
            // 
            // colTeamK3Syozokumei
            // 
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamK3Syozokumei.DefaultCellStyle = dataGridViewCellStyle50;
            this.colTeamK3Syozokumei.HeaderText = "所属";
            this.colTeamK3Syozokumei.Name = "colTeamK3Syozokumei";
            this.colTeamK3Syozokumei.ReadOnly = true;
            this.colTeamK3Syozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // teamKTDataGrid
            // 
            this.teamKTDataGrid.AllowUserToAddRows = false;
            this.teamKTDataGrid.AllowUserToDeleteRows = false;
            this.teamKTDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.Gainsboro;
            this.teamKTDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle51;
            this.teamKTDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.teamKTDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.teamKTDataGrid.ColumnHeadersHeight = 41;
            this.teamKTDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.teamKTDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTeamK2Teamno,
            this.colTeamK2Teammei,
            this.colTeamK2Syozokuno,
            this.colTeamK2Syozokumei,
            this.colTeamK2Syozokutimei,
            this.colTeamK2Kiroku,
            this.colTeamK2Ninzu});
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamKTDataGrid.DefaultCellStyle = dataGridViewCellStyle52;
            this.teamKTDataGrid.Location = new System.Drawing.Point(206, 6);
            this.teamKTDataGrid.MultiSelect = false;
            this.teamKTDataGrid.Name = "teamKTDataGrid";
            this.teamKTDataGrid.ReadOnly = true;
            this.teamKTDataGrid.RowHeadersVisible = false;
            this.teamKTDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.teamKTDataGrid.RowTemplate.Height = 41;
            this.teamKTDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.teamKTDataGrid.Size = new System.Drawing.Size(420, 555);
            this.teamKTDataGrid.TabIndex = 8;
            this.teamKTDataGrid.TabStop = false;
            this.teamKTDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellContentDoubleClickDataGridView);
            this.teamKTDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.teamKTDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.teamKTDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.teamKTDataGrid.SelectionChanged += new System.EventHandler(this.OnSelectionChangedTeamDataGridView);
            this.teamKTDataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TeamCellContentClick);
            // 
            // colTeamK2Teamno
            // 
            this.colTeamK2Teamno.HeaderText = "ﾁｰﾑ\nNo";
            this.colTeamK2Teamno.Name = "colTeamK2Teamno";
            this.colTeamK2Teamno.ReadOnly = true;
            this.colTeamK2Teamno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTeamK2Teamno.Width = 43;
            // 
            // colTeamK2Teammei
            // 
            this.colTeamK2Teammei.HeaderText = "ｶﾅ\nﾁｰﾑ名";
            this.colTeamK2Teammei.Name = "colTeamK2Teammei";
            this.colTeamK2Teammei.ReadOnly = true;
            this.colTeamK2Teammei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK2Teammei.Width = 115;
            // 
            // colTeamK2Syozokuno
            // 
            this.colTeamK2Syozokuno.HeaderText = "所属No";
            this.colTeamK2Syozokuno.Name = "colTeamK2Syozokuno";
            this.colTeamK2Syozokuno.ReadOnly = true;
            this.colTeamK2Syozokuno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK2Syozokuno.Visible = false;
            // 
            // colTeamK2Syozokumei
            // 
            this.colTeamK2Syozokumei.HeaderText = "ｶﾅ\n所属";
            this.colTeamK2Syozokumei.Name = "colTeamK2Syozokumei";
            this.colTeamK2Syozokumei.ReadOnly = true;
            this.colTeamK2Syozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK2Syozokumei.Width = 115;
            // 
            // colTeamK2Syozokutimei
            // 
            this.colTeamK2Syozokutimei.HeaderText = "所属地";
            this.colTeamK2Syozokutimei.Name = "colTeamK2Syozokutimei";
            this.colTeamK2Syozokutimei.ReadOnly = true;
            this.colTeamK2Syozokutimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK2Syozokutimei.Width = 60;
            // 
            // colTeamK2Kiroku
            // 
            this.colTeamK2Kiroku.HeaderText = "ﾁｰﾑ記録";
            this.colTeamK2Kiroku.Name = "colTeamK2Kiroku";
            this.colTeamK2Kiroku.ReadOnly = true;
            this.colTeamK2Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTeamK2Kiroku.Width = 72;
            // 
            // colTeamK2Ninzu
            // 
            this.colTeamK2Ninzu.HeaderText = "人数";
            this.colTeamK2Ninzu.Name = "colTeamK2Ninzu";
            this.colTeamK2Ninzu.ReadOnly = true;
            this.colTeamK2Ninzu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK2Ninzu.Width = 47;
            // 
            // teamKKyogiDataGrid
            // 
            this.teamKKyogiDataGrid.AllowUserToAddRows = false;
            this.teamKKyogiDataGrid.AllowUserToDeleteRows = false;
            this.teamKKyogiDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.Gainsboro;
            this.teamKKyogiDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle53;
            this.teamKKyogiDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.teamKKyogiDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.teamKKyogiDataGrid.ColumnHeadersHeight = 41;
            this.teamKKyogiDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.teamKKyogiDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTeamK1Code,
            this.colTeamK1Kyogimei});
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle54.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle54.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle54.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.teamKKyogiDataGrid.DefaultCellStyle = dataGridViewCellStyle54;
            this.teamKKyogiDataGrid.Location = new System.Drawing.Point(6, 6);
            this.teamKKyogiDataGrid.MultiSelect = false;
            this.teamKKyogiDataGrid.Name = "teamKKyogiDataGrid";
            this.teamKKyogiDataGrid.ReadOnly = true;
            this.teamKKyogiDataGrid.RowHeadersVisible = false;
            this.teamKKyogiDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.teamKKyogiDataGrid.RowTemplate.Height = 41;
            this.teamKKyogiDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.teamKKyogiDataGrid.Size = new System.Drawing.Size(194, 555);
            this.teamKKyogiDataGrid.TabIndex = 7;
            this.teamKKyogiDataGrid.TabStop = false;
            this.teamKKyogiDataGrid.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.teamKKyogiDataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.teamKKyogiDataGrid.SelectionChanged += new System.EventHandler(this.OnSelectionChangedTeamDataGridView);
            // 
            // colTeamK1Code
            // 
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamK1Code.DefaultCellStyle = dataGridViewCellStyle55;
            this.colTeamK1Code.HeaderText = "競技\nｺｰﾄﾞ";
            this.colTeamK1Code.Name = "colTeamK1Code";
            this.colTeamK1Code.ReadOnly = true;
            this.colTeamK1Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK1Code.Width = 55;
            // 
            // colTeamK1Kyogimei
            // 
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colTeamK1Kyogimei.DefaultCellStyle = dataGridViewCellStyle56;
            this.colTeamK1Kyogimei.HeaderText = "競技名";
            this.colTeamK1Kyogimei.Name = "colTeamK1Kyogimei";
            this.colTeamK1Kyogimei.ReadOnly = true;
            this.colTeamK1Kyogimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTeamK1Kyogimei.Width = 138;
            // 
            // MN00400
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.mainTabControl);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN00400";
            this.Size = new System.Drawing.Size(1018, 650);
            this.Load += new System.EventHandler(this.MN00400_Load);
            this.mainTabControl.ResumeLayout(false);
            this.tabPageKyogi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kyogiDataGridView)).EndInit();
            this.tabPageRekidaiKiroku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rekidaiRightDataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rekidaikirokuDataGridView)).EndInit();
            this.tabPageSyozoku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.syozokuDataGridView)).EndInit();
            this.tabPageKyogisya.ResumeLayout(false);
            this.kyogishaTabControl.ResumeLayout(false);
            this.tabPageSyozokuInKyogisya.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaSKDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaSSDataGrid)).EndInit();
            this.tabPageKyogiInKyogisya.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaKKDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaKKyogiDataGrid)).EndInit();
            this.tabPageSearchInKyogisya.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kyogisyaSearchDataGrid)).EndInit();
            this.tabPageTeam.ResumeLayout(false);
            this.teamTabControl.ResumeLayout(false);
            this.tabPageSyozokuInTeam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teamSKDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamSTDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamSSDataGrid)).EndInit();
            this.tabPageKyogiInTeam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teamKKDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamKTDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamKKyogiDataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
