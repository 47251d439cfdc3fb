using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM01600
{
    /// <summary>
    /// コントロールパネル－大会基本情報登録
    /// 日時情報登録
    /// </summary>
    public partial class CM01600 : Form, IPage
    {
        #region 初期化

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.viewRegCount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.roundName1 = new System.Windows.Forms.TextBox();
            this.registrationPlayerCount1 = new System.Windows.Forms.TextBox();
            this.buttonGroupCount1 = new System.Windows.Forms.Button();
            this.buttonPeopleCount1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.recordText1 = new System.Windows.Forms.TextBox();
            this.buttonRecord1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.registPanel1 = new System.Windows.Forms.Panel();
            this.btnEditKumiMei_1 = new System.Windows.Forms.Button();
            this.chkEditKumiMei_1 = new System.Windows.Forms.CheckBox();
            this.roundEnglish1 = new System.Windows.Forms.TextBox();
            this.competitionPlaceCombobox1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.endTime1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.startTime1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.competitionDate1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.plusText1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.tyakudoriText1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.groupPeopleCountText1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.groupCountText1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.registPanel2 = new System.Windows.Forms.Panel();
            this.btnEditKumiMei_2 = new System.Windows.Forms.Button();
            this.chkEditKumiMei_2 = new System.Windows.Forms.CheckBox();
            this.roundEnglish2 = new System.Windows.Forms.TextBox();
            this.competitionPlaceCombobox2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.endTime2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.startTime2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.competitionDate2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonRecord2 = new System.Windows.Forms.Button();
            this.recordText2 = new System.Windows.Forms.TextBox();
            this.plusText2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tyakudoriText2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonPeopleCount2 = new System.Windows.Forms.Button();
            this.groupPeopleCountText2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.buttonGroupCount2 = new System.Windows.Forms.Button();
            this.groupCountText2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.registrationPlayerCount2 = new System.Windows.Forms.TextBox();
            this.roundName2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.registPanel3 = new System.Windows.Forms.Panel();
            this.btnEditKumiMei_3 = new System.Windows.Forms.Button();
            this.chkEditKumiMei_3 = new System.Windows.Forms.CheckBox();
            this.roundEnglish3 = new System.Windows.Forms.TextBox();
            this.competitionPlaceCombobox3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.endTime3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.startTime3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.competitionDate3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonRecord3 = new System.Windows.Forms.Button();
            this.recordText3 = new System.Windows.Forms.TextBox();
            this.plusText3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tyakudoriText3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonPeopleCount3 = new System.Windows.Forms.Button();
            this.groupPeopleCountText3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.buttonGroupCount3 = new System.Windows.Forms.Button();
            this.groupCountText3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.registrationPlayerCount3 = new System.Windows.Forms.TextBox();
            this.roundName3 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.registPanel4 = new System.Windows.Forms.Panel();
            this.btnEditKumiMei_4 = new System.Windows.Forms.Button();
            this.chkEditKumiMei_4 = new System.Windows.Forms.CheckBox();
            this.roundEnglish4 = new System.Windows.Forms.TextBox();
            this.competitionPlaceCombobox4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.endTime4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.startTime4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.competitionDate4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonRecord4 = new System.Windows.Forms.Button();
            this.recordText4 = new System.Windows.Forms.TextBox();
            this.plusText4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tyakudoriText4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.buttonPeopleCount4 = new System.Windows.Forms.Button();
            this.groupPeopleCountText4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.buttonGroupCount4 = new System.Windows.Forms.Button();
            this.groupCountText4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.registrationPlayerCount4 = new System.Windows.Forms.TextBox();
            this.roundName4 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.registPanel5 = new System.Windows.Forms.Panel();
            this.btnEditKumiMei_5 = new System.Windows.Forms.Button();
            this.chkEditKumiMei_5 = new System.Windows.Forms.CheckBox();
            this.roundEnglish5 = new System.Windows.Forms.TextBox();
            this.competitionPlaceCombobox5 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.endTime5 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label32 = new System.Windows.Forms.Label();
            this.startTime5 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label33 = new System.Windows.Forms.Label();
            this.competitionDate5 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonRecord5 = new System.Windows.Forms.Button();
            this.recordText5 = new System.Windows.Forms.TextBox();
            this.plusText5 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tyakudoriText5 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.buttonPeopleCount5 = new System.Windows.Forms.Button();
            this.groupPeopleCountText5 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.buttonGroupCount5 = new System.Windows.Forms.Button();
            this.groupCountText5 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.registrationPlayerCount5 = new System.Windows.Forms.TextBox();
            this.roundName5 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.registPanel6 = new System.Windows.Forms.Panel();
            this.btnEditKumiMei_6 = new System.Windows.Forms.Button();
            this.chkEditKumiMei_6 = new System.Windows.Forms.CheckBox();
            this.roundEnglish6 = new System.Windows.Forms.TextBox();
            this.competitionPlaceCombobox6 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.endTime6 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label39 = new System.Windows.Forms.Label();
            this.startTime6 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label40 = new System.Windows.Forms.Label();
            this.competitionDate6 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label41 = new System.Windows.Forms.Label();
            this.buttonRecord6 = new System.Windows.Forms.Button();
            this.recordText6 = new System.Windows.Forms.TextBox();
            this.plusText6 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tyakudoriText6 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.buttonPeopleCount6 = new System.Windows.Forms.Button();
            this.groupPeopleCountText6 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.buttonGroupCountText6 = new System.Windows.Forms.Button();
            this.groupCountText6 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.registrationPlayerCount6 = new System.Windows.Forms.TextBox();
            this.roundName6 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonRecalculation = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.pnlStartTimeHosei = new System.Windows.Forms.Panel();
            this.lblStartTimeHosei_mm = new System.Windows.Forms.Label();
            this.lblStartTimeHosei_hh = new System.Windows.Forms.Label();
            this.lblStartTimeHosei = new System.Windows.Forms.Label();
            this.nstxtHosei_mm = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.nstxtHosei_hh = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.btnKyogiSelect = new System.Windows.Forms.Button();
            this.comboBoxRoundNo = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.comboBoxEvent = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.txtSeleKyougi = new System.Windows.Forms.TextBox();
            this.registPanel1.SuspendLayout();
            this.registPanel2.SuspendLayout();
            this.registPanel3.SuspendLayout();
            this.registPanel4.SuspendLayout();
            this.registPanel5.SuspendLayout();
            this.registPanel6.SuspendLayout();
            this.pnlStartTimeHosei.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(934, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "競技名";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "申込競技者数";
            // 
            // viewRegCount
            // 
            this.viewRegCount.BackColor = System.Drawing.SystemColors.Control;
            this.viewRegCount.Location = new System.Drawing.Point(132, 56);
            this.viewRegCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.viewRegCount.Name = "viewRegCount";
            this.viewRegCount.ReadOnly = true;
            this.viewRegCount.Size = new System.Drawing.Size(67, 22);
            this.viewRegCount.TabIndex = 2;
            this.viewRegCount.TabStop = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(12, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(986, 1);
            this.label3.TabIndex = 5;
            // 
            // roundName1
            // 
            this.roundName1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.roundName1.Location = new System.Drawing.Point(12, 6);
            this.roundName1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundName1.Name = "roundName1";
            this.roundName1.Size = new System.Drawing.Size(105, 22);
            this.roundName1.TabIndex = 100;
            this.roundName1.TabStop = false;
            // 
            // registrationPlayerCount1
            // 
            this.registrationPlayerCount1.BackColor = System.Drawing.SystemColors.Control;
            this.registrationPlayerCount1.Location = new System.Drawing.Point(12, 44);
            this.registrationPlayerCount1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registrationPlayerCount1.Name = "registrationPlayerCount1";
            this.registrationPlayerCount1.ReadOnly = true;
            this.registrationPlayerCount1.Size = new System.Drawing.Size(59, 22);
            this.registrationPlayerCount1.TabIndex = 7;
            this.registrationPlayerCount1.TabStop = false;
            this.registrationPlayerCount1.Text = "9999";
            this.registrationPlayerCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGroupCount1
            // 
            this.buttonGroupCount1.Location = new System.Drawing.Point(376, 2);
            this.buttonGroupCount1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGroupCount1.Name = "buttonGroupCount1";
            this.buttonGroupCount1.Size = new System.Drawing.Size(50, 30);
            this.buttonGroupCount1.TabIndex = 102;
            this.buttonGroupCount1.TabStop = false;
            this.buttonGroupCount1.Text = "組数";
            this.buttonGroupCount1.UseVisualStyleBackColor = true;
            this.buttonGroupCount1.Click += new System.EventHandler(this.OnClickGroupingCount);
            // 
            // buttonPeopleCount1
            // 
            this.buttonPeopleCount1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonPeopleCount1.Location = new System.Drawing.Point(499, 2);
            this.buttonPeopleCount1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPeopleCount1.Name = "buttonPeopleCount1";
            this.buttonPeopleCount1.Size = new System.Drawing.Size(81, 30);
            this.buttonPeopleCount1.TabIndex = 104;
            this.buttonPeopleCount1.TabStop = false;
            this.buttonPeopleCount1.Text = "組の人数";
            this.buttonPeopleCount1.UseVisualStyleBackColor = true;
            this.buttonPeopleCount1.Click += new System.EventHandler(this.OnClickGroupingPeopleCount);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(592, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "着取+α";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(706, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "+";
            // 
            // recordText1
            // 
            this.recordText1.Location = new System.Drawing.Point(790, 6);
            this.recordText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recordText1.Name = "recordText1";
            this.recordText1.ReadOnly = true;
            this.recordText1.Size = new System.Drawing.Size(100, 22);
            this.recordText1.TabIndex = 107;
            this.recordText1.TabStop = false;
            // 
            // buttonRecord1
            // 
            this.buttonRecord1.Location = new System.Drawing.Point(897, 2);
            this.buttonRecord1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRecord1.Name = "buttonRecord1";
            this.buttonRecord1.Size = new System.Drawing.Size(77, 30);
            this.buttonRecord1.TabIndex = 108;
            this.buttonRecord1.TabStop = false;
            this.buttonRecord1.Text = "通過記録";
            this.buttonRecord1.UseVisualStyleBackColor = true;
            this.buttonRecord1.Click += new System.EventHandler(this.OnClickButtonRecord);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(268, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 15);
            this.label6.TabIndex = 18;
            this.label6.Text = "競技日時";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(458, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.TabIndex = 20;
            this.label7.Text = "開始";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(577, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 15);
            this.label8.TabIndex = 22;
            this.label8.Text = "招集";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(701, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 24;
            this.label9.Text = "競技場所";
            // 
            // registPanel1
            // 
            this.registPanel1.Controls.Add(this.btnEditKumiMei_1);
            this.registPanel1.Controls.Add(this.chkEditKumiMei_1);
            this.registPanel1.Controls.Add(this.roundEnglish1);
            this.registPanel1.Controls.Add(this.competitionPlaceCombobox1);
            this.registPanel1.Controls.Add(this.label9);
            this.registPanel1.Controls.Add(this.endTime1);
            this.registPanel1.Controls.Add(this.label8);
            this.registPanel1.Controls.Add(this.startTime1);
            this.registPanel1.Controls.Add(this.label7);
            this.registPanel1.Controls.Add(this.competitionDate1);
            this.registPanel1.Controls.Add(this.label6);
            this.registPanel1.Controls.Add(this.buttonRecord1);
            this.registPanel1.Controls.Add(this.recordText1);
            this.registPanel1.Controls.Add(this.plusText1);
            this.registPanel1.Controls.Add(this.label5);
            this.registPanel1.Controls.Add(this.tyakudoriText1);
            this.registPanel1.Controls.Add(this.label4);
            this.registPanel1.Controls.Add(this.buttonPeopleCount1);
            this.registPanel1.Controls.Add(this.groupPeopleCountText1);
            this.registPanel1.Controls.Add(this.buttonGroupCount1);
            this.registPanel1.Controls.Add(this.groupCountText1);
            this.registPanel1.Controls.Add(this.registrationPlayerCount1);
            this.registPanel1.Controls.Add(this.roundName1);
            this.registPanel1.Enabled = false;
            this.registPanel1.Location = new System.Drawing.Point(12, 103);
            this.registPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registPanel1.Name = "registPanel1";
            this.registPanel1.Size = new System.Drawing.Size(984, 73);
            this.registPanel1.TabIndex = 26;
            // 
            // btnEditKumiMei_1
            // 
            this.btnEditKumiMei_1.Location = new System.Drawing.Point(200, 39);
            this.btnEditKumiMei_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEditKumiMei_1.Name = "btnEditKumiMei_1";
            this.btnEditKumiMei_1.Size = new System.Drawing.Size(55, 30);
            this.btnEditKumiMei_1.TabIndex = 114;
            this.btnEditKumiMei_1.TabStop = false;
            this.btnEditKumiMei_1.Text = "編集";
            this.btnEditKumiMei_1.UseVisualStyleBackColor = true;
            this.btnEditKumiMei_1.Click += new System.EventHandler(this.btnEditKumiMei_1_Click);
            // 
            // chkEditKumiMei_1
            // 
            this.chkEditKumiMei_1.AutoSize = true;
            this.chkEditKumiMei_1.Location = new System.Drawing.Point(89, 46);
            this.chkEditKumiMei_1.Name = "chkEditKumiMei_1";
            this.chkEditKumiMei_1.Size = new System.Drawing.Size(110, 19);
            this.chkEditKumiMei_1.TabIndex = 115;
            this.chkEditKumiMei_1.Text = "組名編集する";
            this.chkEditKumiMei_1.UseVisualStyleBackColor = true;
            this.chkEditKumiMei_1.Click += new System.EventHandler(this.OnClickKumiShutsuryokuKB);
            // 
            // roundEnglish1
            // 
            this.roundEnglish1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.roundEnglish1.Location = new System.Drawing.Point(123, 6);
            this.roundEnglish1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundEnglish1.Name = "roundEnglish1";
            this.roundEnglish1.Size = new System.Drawing.Size(180, 22);
            this.roundEnglish1.TabIndex = 113;
            this.roundEnglish1.TabStop = false;
            // 
            // competitionPlaceCombobox1
            // 
            this.competitionPlaceCombobox1.DisplayMember = "VALUE";
            this.competitionPlaceCombobox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionPlaceCombobox1.FormattingEnabled = true;
            this.competitionPlaceCombobox1.Location = new System.Drawing.Point(769, 44);
            this.competitionPlaceCombobox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionPlaceCombobox1.Name = "competitionPlaceCombobox1";
            this.competitionPlaceCombobox1.Size = new System.Drawing.Size(205, 23);
            this.competitionPlaceCombobox1.TabIndex = 112;
            this.competitionPlaceCombobox1.TabStop = false;
            this.competitionPlaceCombobox1.ValueMember = "KEY";
            // 
            // endTime1
            // 
            this.endTime1.CustomFormat = "HH：mm";
            this.endTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTime1.Location = new System.Drawing.Point(616, 44);
            this.endTime1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endTime1.Name = "endTime1";
            this.endTime1.ShowUpDown = true;
            this.endTime1.Size = new System.Drawing.Size(68, 22);
            this.endTime1.TabIndex = 111;
            this.endTime1.TabStop = false;
            this.endTime1.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // startTime1
            // 
            this.startTime1.CustomFormat = "HH：mm";
            this.startTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTime1.Location = new System.Drawing.Point(497, 44);
            this.startTime1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startTime1.Name = "startTime1";
            this.startTime1.ShowUpDown = true;
            this.startTime1.Size = new System.Drawing.Size(68, 22);
            this.startTime1.TabIndex = 110;
            this.startTime1.TabStop = false;
            this.startTime1.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // competitionDate1
            // 
            this.competitionDate1.CustomFormat = "yyyy/MM/dd";
            this.competitionDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.competitionDate1.Location = new System.Drawing.Point(337, 44);
            this.competitionDate1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionDate1.Name = "competitionDate1";
            this.competitionDate1.Size = new System.Drawing.Size(109, 22);
            this.competitionDate1.TabIndex = 109;
            this.competitionDate1.TabStop = false;
            // 
            // plusText1
            // 
            this.plusText1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.plusText1.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.plusText1.Location = new System.Drawing.Point(724, 6);
            this.plusText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.plusText1.MaxLength = 3;
            this.plusText1.Name = "plusText1";
            this.plusText1.Size = new System.Drawing.Size(49, 22);
            this.plusText1.TabIndex = 106;
            this.plusText1.TabStop = false;
            this.plusText1.Leave += new System.EventHandler(this.OnLeavePlus);
            // 
            // tyakudoriText1
            // 
            this.tyakudoriText1.AllowDrop = true;
            this.tyakudoriText1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tyakudoriText1.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.tyakudoriText1.Location = new System.Drawing.Point(654, 6);
            this.tyakudoriText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tyakudoriText1.MaxLength = 2;
            this.tyakudoriText1.Name = "tyakudoriText1";
            this.tyakudoriText1.Size = new System.Drawing.Size(49, 22);
            this.tyakudoriText1.TabIndex = 105;
            this.tyakudoriText1.TabStop = false;
            // 
            // groupPeopleCountText1
            // 
            this.groupPeopleCountText1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupPeopleCountText1.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupPeopleCountText1.Location = new System.Drawing.Point(443, 6);
            this.groupPeopleCountText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupPeopleCountText1.MaxLength = 5;
            this.groupPeopleCountText1.Name = "groupPeopleCountText1";
            this.groupPeopleCountText1.Size = new System.Drawing.Size(49, 22);
            this.groupPeopleCountText1.TabIndex = 103;
            this.groupPeopleCountText1.TabStop = false;
            // 
            // groupCountText1
            // 
            this.groupCountText1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupCountText1.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupCountText1.Location = new System.Drawing.Point(320, 6);
            this.groupCountText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupCountText1.MaxLength = 3;
            this.groupCountText1.Name = "groupCountText1";
            this.groupCountText1.Size = new System.Drawing.Size(49, 22);
            this.groupCountText1.TabIndex = 101;
            this.groupCountText1.TabStop = false;
            // 
            // registPanel2
            // 
            this.registPanel2.Controls.Add(this.btnEditKumiMei_2);
            this.registPanel2.Controls.Add(this.chkEditKumiMei_2);
            this.registPanel2.Controls.Add(this.roundEnglish2);
            this.registPanel2.Controls.Add(this.competitionPlaceCombobox2);
            this.registPanel2.Controls.Add(this.label10);
            this.registPanel2.Controls.Add(this.endTime2);
            this.registPanel2.Controls.Add(this.label11);
            this.registPanel2.Controls.Add(this.startTime2);
            this.registPanel2.Controls.Add(this.label12);
            this.registPanel2.Controls.Add(this.competitionDate2);
            this.registPanel2.Controls.Add(this.label13);
            this.registPanel2.Controls.Add(this.buttonRecord2);
            this.registPanel2.Controls.Add(this.recordText2);
            this.registPanel2.Controls.Add(this.plusText2);
            this.registPanel2.Controls.Add(this.label14);
            this.registPanel2.Controls.Add(this.tyakudoriText2);
            this.registPanel2.Controls.Add(this.label15);
            this.registPanel2.Controls.Add(this.buttonPeopleCount2);
            this.registPanel2.Controls.Add(this.groupPeopleCountText2);
            this.registPanel2.Controls.Add(this.buttonGroupCount2);
            this.registPanel2.Controls.Add(this.groupCountText2);
            this.registPanel2.Controls.Add(this.registrationPlayerCount2);
            this.registPanel2.Controls.Add(this.roundName2);
            this.registPanel2.Enabled = false;
            this.registPanel2.Location = new System.Drawing.Point(12, 203);
            this.registPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registPanel2.Name = "registPanel2";
            this.registPanel2.Size = new System.Drawing.Size(984, 73);
            this.registPanel2.TabIndex = 28;
            // 
            // btnEditKumiMei_2
            // 
            this.btnEditKumiMei_2.Location = new System.Drawing.Point(200, 39);
            this.btnEditKumiMei_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEditKumiMei_2.Name = "btnEditKumiMei_2";
            this.btnEditKumiMei_2.Size = new System.Drawing.Size(55, 30);
            this.btnEditKumiMei_2.TabIndex = 213;
            this.btnEditKumiMei_2.TabStop = false;
            this.btnEditKumiMei_2.Text = "編集";
            this.btnEditKumiMei_2.UseVisualStyleBackColor = true;
            this.btnEditKumiMei_2.Click += new System.EventHandler(this.btnEditKumiMei_1_Click);
            // 
            // chkEditKumiMei_2
            // 
            this.chkEditKumiMei_2.AutoSize = true;
            this.chkEditKumiMei_2.Location = new System.Drawing.Point(89, 46);
            this.chkEditKumiMei_2.Name = "chkEditKumiMei_2";
            this.chkEditKumiMei_2.Size = new System.Drawing.Size(110, 19);
            this.chkEditKumiMei_2.TabIndex = 214;
            this.chkEditKumiMei_2.Text = "組名編集する";
            this.chkEditKumiMei_2.UseVisualStyleBackColor = true;
            this.chkEditKumiMei_2.Click += new System.EventHandler(this.OnClickKumiShutsuryokuKB);
            // 
            // roundEnglish2
            // 
            this.roundEnglish2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.roundEnglish2.Location = new System.Drawing.Point(123, 6);
            this.roundEnglish2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundEnglish2.Name = "roundEnglish2";
            this.roundEnglish2.Size = new System.Drawing.Size(180, 22);
            this.roundEnglish2.TabIndex = 114;
            this.roundEnglish2.TabStop = false;
            // 
            // competitionPlaceCombobox2
            // 
            this.competitionPlaceCombobox2.DisplayMember = "VALUE";
            this.competitionPlaceCombobox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionPlaceCombobox2.FormattingEnabled = true;
            this.competitionPlaceCombobox2.Location = new System.Drawing.Point(769, 44);
            this.competitionPlaceCombobox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionPlaceCombobox2.Name = "competitionPlaceCombobox2";
            this.competitionPlaceCombobox2.Size = new System.Drawing.Size(205, 23);
            this.competitionPlaceCombobox2.TabIndex = 212;
            this.competitionPlaceCombobox2.TabStop = false;
            this.competitionPlaceCombobox2.ValueMember = "KEY";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(701, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 15);
            this.label10.TabIndex = 24;
            this.label10.Text = "競技場所";
            // 
            // endTime2
            // 
            this.endTime2.CustomFormat = "HH：mm";
            this.endTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTime2.Location = new System.Drawing.Point(616, 45);
            this.endTime2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endTime2.Name = "endTime2";
            this.endTime2.ShowUpDown = true;
            this.endTime2.Size = new System.Drawing.Size(68, 22);
            this.endTime2.TabIndex = 211;
            this.endTime2.TabStop = false;
            this.endTime2.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(577, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 15);
            this.label11.TabIndex = 22;
            this.label11.Text = "招集";
            // 
            // startTime2
            // 
            this.startTime2.CustomFormat = "HH：mm";
            this.startTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTime2.Location = new System.Drawing.Point(497, 45);
            this.startTime2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startTime2.Name = "startTime2";
            this.startTime2.ShowUpDown = true;
            this.startTime2.Size = new System.Drawing.Size(68, 22);
            this.startTime2.TabIndex = 210;
            this.startTime2.TabStop = false;
            this.startTime2.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(458, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 15);
            this.label12.TabIndex = 20;
            this.label12.Text = "開始";
            // 
            // competitionDate2
            // 
            this.competitionDate2.CustomFormat = "yyyy/MM/dd";
            this.competitionDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.competitionDate2.Location = new System.Drawing.Point(337, 44);
            this.competitionDate2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionDate2.Name = "competitionDate2";
            this.competitionDate2.Size = new System.Drawing.Size(109, 22);
            this.competitionDate2.TabIndex = 209;
            this.competitionDate2.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(268, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 15);
            this.label13.TabIndex = 18;
            this.label13.Text = "競技日時";
            // 
            // buttonRecord2
            // 
            this.buttonRecord2.Location = new System.Drawing.Point(897, 2);
            this.buttonRecord2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRecord2.Name = "buttonRecord2";
            this.buttonRecord2.Size = new System.Drawing.Size(77, 30);
            this.buttonRecord2.TabIndex = 208;
            this.buttonRecord2.TabStop = false;
            this.buttonRecord2.Text = "通過記録";
            this.buttonRecord2.UseVisualStyleBackColor = true;
            this.buttonRecord2.Click += new System.EventHandler(this.OnClickButtonRecord);
            // 
            // recordText2
            // 
            this.recordText2.Location = new System.Drawing.Point(790, 6);
            this.recordText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recordText2.Name = "recordText2";
            this.recordText2.ReadOnly = true;
            this.recordText2.Size = new System.Drawing.Size(100, 22);
            this.recordText2.TabIndex = 207;
            this.recordText2.TabStop = false;
            // 
            // plusText2
            // 
            this.plusText2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.plusText2.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.plusText2.Location = new System.Drawing.Point(724, 6);
            this.plusText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.plusText2.MaxLength = 3;
            this.plusText2.Name = "plusText2";
            this.plusText2.Size = new System.Drawing.Size(49, 22);
            this.plusText2.TabIndex = 206;
            this.plusText2.TabStop = false;
            this.plusText2.Leave += new System.EventHandler(this.OnLeavePlus);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(706, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 15);
            this.label14.TabIndex = 14;
            this.label14.Text = "+";
            // 
            // tyakudoriText2
            // 
            this.tyakudoriText2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tyakudoriText2.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.tyakudoriText2.Location = new System.Drawing.Point(654, 6);
            this.tyakudoriText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tyakudoriText2.MaxLength = 2;
            this.tyakudoriText2.Name = "tyakudoriText2";
            this.tyakudoriText2.Size = new System.Drawing.Size(49, 22);
            this.tyakudoriText2.TabIndex = 205;
            this.tyakudoriText2.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(592, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 15);
            this.label15.TabIndex = 12;
            this.label15.Text = "着取+α";
            // 
            // buttonPeopleCount2
            // 
            this.buttonPeopleCount2.Location = new System.Drawing.Point(499, 2);
            this.buttonPeopleCount2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPeopleCount2.Name = "buttonPeopleCount2";
            this.buttonPeopleCount2.Size = new System.Drawing.Size(81, 30);
            this.buttonPeopleCount2.TabIndex = 204;
            this.buttonPeopleCount2.TabStop = false;
            this.buttonPeopleCount2.Text = "組の人数";
            this.buttonPeopleCount2.UseVisualStyleBackColor = true;
            this.buttonPeopleCount2.Click += new System.EventHandler(this.OnClickGroupingPeopleCount);
            // 
            // groupPeopleCountText2
            // 
            this.groupPeopleCountText2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupPeopleCountText2.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupPeopleCountText2.Location = new System.Drawing.Point(443, 6);
            this.groupPeopleCountText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupPeopleCountText2.MaxLength = 5;
            this.groupPeopleCountText2.Name = "groupPeopleCountText2";
            this.groupPeopleCountText2.Size = new System.Drawing.Size(49, 22);
            this.groupPeopleCountText2.TabIndex = 203;
            this.groupPeopleCountText2.TabStop = false;
            // 
            // buttonGroupCount2
            // 
            this.buttonGroupCount2.Location = new System.Drawing.Point(376, 2);
            this.buttonGroupCount2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGroupCount2.Name = "buttonGroupCount2";
            this.buttonGroupCount2.Size = new System.Drawing.Size(50, 30);
            this.buttonGroupCount2.TabIndex = 202;
            this.buttonGroupCount2.TabStop = false;
            this.buttonGroupCount2.Text = "組数";
            this.buttonGroupCount2.UseVisualStyleBackColor = true;
            this.buttonGroupCount2.Click += new System.EventHandler(this.OnClickGroupingCount);
            // 
            // groupCountText2
            // 
            this.groupCountText2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupCountText2.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupCountText2.Location = new System.Drawing.Point(320, 6);
            this.groupCountText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupCountText2.MaxLength = 3;
            this.groupCountText2.Name = "groupCountText2";
            this.groupCountText2.Size = new System.Drawing.Size(49, 22);
            this.groupCountText2.TabIndex = 201;
            this.groupCountText2.TabStop = false;
            // 
            // registrationPlayerCount2
            // 
            this.registrationPlayerCount2.BackColor = System.Drawing.SystemColors.Control;
            this.registrationPlayerCount2.Location = new System.Drawing.Point(12, 44);
            this.registrationPlayerCount2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registrationPlayerCount2.Name = "registrationPlayerCount2";
            this.registrationPlayerCount2.ReadOnly = true;
            this.registrationPlayerCount2.Size = new System.Drawing.Size(59, 22);
            this.registrationPlayerCount2.TabIndex = 7;
            this.registrationPlayerCount2.TabStop = false;
            this.registrationPlayerCount2.Text = "9999";
            this.registrationPlayerCount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // roundName2
            // 
            this.roundName2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.roundName2.Location = new System.Drawing.Point(12, 6);
            this.roundName2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundName2.Name = "roundName2";
            this.roundName2.Size = new System.Drawing.Size(105, 22);
            this.roundName2.TabIndex = 200;
            this.roundName2.TabStop = false;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Location = new System.Drawing.Point(12, 190);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(986, 1);
            this.label16.TabIndex = 27;
            // 
            // registPanel3
            // 
            this.registPanel3.Controls.Add(this.btnEditKumiMei_3);
            this.registPanel3.Controls.Add(this.chkEditKumiMei_3);
            this.registPanel3.Controls.Add(this.roundEnglish3);
            this.registPanel3.Controls.Add(this.competitionPlaceCombobox3);
            this.registPanel3.Controls.Add(this.label17);
            this.registPanel3.Controls.Add(this.endTime3);
            this.registPanel3.Controls.Add(this.label18);
            this.registPanel3.Controls.Add(this.startTime3);
            this.registPanel3.Controls.Add(this.label19);
            this.registPanel3.Controls.Add(this.competitionDate3);
            this.registPanel3.Controls.Add(this.label20);
            this.registPanel3.Controls.Add(this.buttonRecord3);
            this.registPanel3.Controls.Add(this.recordText3);
            this.registPanel3.Controls.Add(this.plusText3);
            this.registPanel3.Controls.Add(this.label21);
            this.registPanel3.Controls.Add(this.tyakudoriText3);
            this.registPanel3.Controls.Add(this.label22);
            this.registPanel3.Controls.Add(this.buttonPeopleCount3);
            this.registPanel3.Controls.Add(this.groupPeopleCountText3);
            this.registPanel3.Controls.Add(this.buttonGroupCount3);
            this.registPanel3.Controls.Add(this.groupCountText3);
            this.registPanel3.Controls.Add(this.registrationPlayerCount3);
            this.registPanel3.Controls.Add(this.roundName3);
            this.registPanel3.Enabled = false;
            this.registPanel3.Location = new System.Drawing.Point(12, 302);
            this.registPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registPanel3.Name = "registPanel3";
            this.registPanel3.Size = new System.Drawing.Size(984, 73);
            this.registPanel3.TabIndex = 30;
            // 
            // btnEditKumiMei_3
            // 
            this.btnEditKumiMei_3.Location = new System.Drawing.Point(200, 39);
            this.btnEditKumiMei_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEditKumiMei_3.Name = "btnEditKumiMei_3";
            this.btnEditKumiMei_3.Size = new System.Drawing.Size(55, 30);
            this.btnEditKumiMei_3.TabIndex = 313;
            this.btnEditKumiMei_3.TabStop = false;
            this.btnEditKumiMei_3.Text = "編集";
            this.btnEditKumiMei_3.UseVisualStyleBackColor = true;
            this.btnEditKumiMei_3.Click += new System.EventHandler(this.btnEditKumiMei_1_Click);
            // 
            // chkEditKumiMei_3
            // 
            this.chkEditKumiMei_3.AutoSize = true;
            this.chkEditKumiMei_3.Location = new System.Drawing.Point(89, 46);
            this.chkEditKumiMei_3.Name = "chkEditKumiMei_3";
            this.chkEditKumiMei_3.Size = new System.Drawing.Size(110, 19);
            this.chkEditKumiMei_3.TabIndex = 314;
            this.chkEditKumiMei_3.Text = "組名編集する";
            this.chkEditKumiMei_3.UseVisualStyleBackColor = true;
            this.chkEditKumiMei_3.Click += new System.EventHandler(this.OnClickKumiShutsuryokuKB);
            // 
            // roundEnglish3
            // 
            this.roundEnglish3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.roundEnglish3.Location = new System.Drawing.Point(123, 6);
            this.roundEnglish3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundEnglish3.Name = "roundEnglish3";
            this.roundEnglish3.Size = new System.Drawing.Size(180, 22);
            this.roundEnglish3.TabIndex = 312;
            this.roundEnglish3.TabStop = false;
            // 
            // competitionPlaceCombobox3
            // 
            this.competitionPlaceCombobox3.DisplayMember = "VALUE";
            this.competitionPlaceCombobox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionPlaceCombobox3.FormattingEnabled = true;
            this.competitionPlaceCombobox3.Location = new System.Drawing.Point(769, 44);
            this.competitionPlaceCombobox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionPlaceCombobox3.Name = "competitionPlaceCombobox3";
            this.competitionPlaceCombobox3.Size = new System.Drawing.Size(205, 23);
            this.competitionPlaceCombobox3.TabIndex = 311;
            this.competitionPlaceCombobox3.TabStop = false;
            this.competitionPlaceCombobox3.ValueMember = "KEY";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(702, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 15);
            this.label17.TabIndex = 24;
            this.label17.Text = "競技場所";
            // 
            // endTime3
            // 
            this.endTime3.CustomFormat = "HH：mm";
            this.endTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTime3.Location = new System.Drawing.Point(617, 44);
            this.endTime3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endTime3.Name = "endTime3";
            this.endTime3.ShowUpDown = true;
            this.endTime3.Size = new System.Drawing.Size(68, 22);
            this.endTime3.TabIndex = 310;
            this.endTime3.TabStop = false;
            this.endTime3.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(578, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 15);
            this.label18.TabIndex = 22;
            this.label18.Text = "招集";
            // 
            // startTime3
            // 
            this.startTime3.CustomFormat = "HH：mm";
            this.startTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTime3.Location = new System.Drawing.Point(498, 44);
            this.startTime3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startTime3.Name = "startTime3";
            this.startTime3.ShowUpDown = true;
            this.startTime3.Size = new System.Drawing.Size(68, 22);
            this.startTime3.TabIndex = 309;
            this.startTime3.TabStop = false;
            this.startTime3.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(458, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 15);
            this.label19.TabIndex = 20;
            this.label19.Text = "開始";
            // 
            // competitionDate3
            // 
            this.competitionDate3.CustomFormat = "yyyy/MM/dd";
            this.competitionDate3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.competitionDate3.Location = new System.Drawing.Point(337, 44);
            this.competitionDate3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionDate3.Name = "competitionDate3";
            this.competitionDate3.Size = new System.Drawing.Size(109, 22);
            this.competitionDate3.TabIndex = 308;
            this.competitionDate3.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(268, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 15);
            this.label20.TabIndex = 18;
            this.label20.Text = "競技日時";
            // 
            // buttonRecord3
            // 
            this.buttonRecord3.Location = new System.Drawing.Point(897, 1);
            this.buttonRecord3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRecord3.Name = "buttonRecord3";
            this.buttonRecord3.Size = new System.Drawing.Size(77, 30);
            this.buttonRecord3.TabIndex = 307;
            this.buttonRecord3.TabStop = false;
            this.buttonRecord3.Text = "通過記録";
            this.buttonRecord3.UseVisualStyleBackColor = true;
            this.buttonRecord3.Click += new System.EventHandler(this.OnClickButtonRecord);
            // 
            // recordText3
            // 
            this.recordText3.Location = new System.Drawing.Point(791, 6);
            this.recordText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recordText3.Name = "recordText3";
            this.recordText3.ReadOnly = true;
            this.recordText3.Size = new System.Drawing.Size(100, 22);
            this.recordText3.TabIndex = 306;
            this.recordText3.TabStop = false;
            // 
            // plusText3
            // 
            this.plusText3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.plusText3.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.plusText3.Location = new System.Drawing.Point(724, 6);
            this.plusText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.plusText3.MaxLength = 3;
            this.plusText3.Name = "plusText3";
            this.plusText3.Size = new System.Drawing.Size(49, 22);
            this.plusText3.TabIndex = 305;
            this.plusText3.TabStop = false;
            this.plusText3.Leave += new System.EventHandler(this.OnLeavePlus);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(706, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(15, 15);
            this.label21.TabIndex = 14;
            this.label21.Text = "+";
            // 
            // tyakudoriText3
            // 
            this.tyakudoriText3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tyakudoriText3.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.tyakudoriText3.Location = new System.Drawing.Point(654, 6);
            this.tyakudoriText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tyakudoriText3.MaxLength = 2;
            this.tyakudoriText3.Name = "tyakudoriText3";
            this.tyakudoriText3.Size = new System.Drawing.Size(49, 22);
            this.tyakudoriText3.TabIndex = 304;
            this.tyakudoriText3.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(592, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 15);
            this.label22.TabIndex = 12;
            this.label22.Text = "着取+α";
            // 
            // buttonPeopleCount3
            // 
            this.buttonPeopleCount3.Location = new System.Drawing.Point(499, 2);
            this.buttonPeopleCount3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPeopleCount3.Name = "buttonPeopleCount3";
            this.buttonPeopleCount3.Size = new System.Drawing.Size(81, 30);
            this.buttonPeopleCount3.TabIndex = 303;
            this.buttonPeopleCount3.TabStop = false;
            this.buttonPeopleCount3.Text = "組の人数";
            this.buttonPeopleCount3.UseVisualStyleBackColor = true;
            this.buttonPeopleCount3.Click += new System.EventHandler(this.OnClickGroupingPeopleCount);
            // 
            // groupPeopleCountText3
            // 
            this.groupPeopleCountText3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupPeopleCountText3.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupPeopleCountText3.Location = new System.Drawing.Point(443, 6);
            this.groupPeopleCountText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupPeopleCountText3.MaxLength = 5;
            this.groupPeopleCountText3.Name = "groupPeopleCountText3";
            this.groupPeopleCountText3.Size = new System.Drawing.Size(49, 22);
            this.groupPeopleCountText3.TabIndex = 303;
            this.groupPeopleCountText3.TabStop = false;
            // 
            // buttonGroupCount3
            // 
            this.buttonGroupCount3.Location = new System.Drawing.Point(376, 2);
            this.buttonGroupCount3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGroupCount3.Name = "buttonGroupCount3";
            this.buttonGroupCount3.Size = new System.Drawing.Size(50, 30);
            this.buttonGroupCount3.TabIndex = 302;
            this.buttonGroupCount3.TabStop = false;
            this.buttonGroupCount3.Text = "組数";
            this.buttonGroupCount3.UseVisualStyleBackColor = true;
            this.buttonGroupCount3.Click += new System.EventHandler(this.OnClickGroupingCount);
            // 
            // groupCountText3
            // 
            this.groupCountText3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupCountText3.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupCountText3.Location = new System.Drawing.Point(320, 6);
            this.groupCountText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupCountText3.MaxLength = 3;
            this.groupCountText3.Name = "groupCountText3";
            this.groupCountText3.Size = new System.Drawing.Size(49, 22);
            this.groupCountText3.TabIndex = 301;
            this.groupCountText3.TabStop = false;
            // 
            // registrationPlayerCount3
            // 
            this.registrationPlayerCount3.BackColor = System.Drawing.SystemColors.Control;
            this.registrationPlayerCount3.Location = new System.Drawing.Point(12, 44);
            this.registrationPlayerCount3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registrationPlayerCount3.Name = "registrationPlayerCount3";
            this.registrationPlayerCount3.ReadOnly = true;
            this.registrationPlayerCount3.Size = new System.Drawing.Size(59, 22);
            this.registrationPlayerCount3.TabIndex = 7;
            this.registrationPlayerCount3.TabStop = false;
            this.registrationPlayerCount3.Text = "9999";
            this.registrationPlayerCount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // roundName3
            // 
            this.roundName3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.roundName3.Location = new System.Drawing.Point(12, 6);
            this.roundName3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundName3.Name = "roundName3";
            this.roundName3.Size = new System.Drawing.Size(105, 22);
            this.roundName3.TabIndex = 300;
            this.roundName3.TabStop = false;
            // 
            // label23
            // 
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label23.Location = new System.Drawing.Point(12, 289);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(986, 1);
            this.label23.TabIndex = 29;
            // 
            // registPanel4
            // 
            this.registPanel4.Controls.Add(this.btnEditKumiMei_4);
            this.registPanel4.Controls.Add(this.chkEditKumiMei_4);
            this.registPanel4.Controls.Add(this.roundEnglish4);
            this.registPanel4.Controls.Add(this.competitionPlaceCombobox4);
            this.registPanel4.Controls.Add(this.label24);
            this.registPanel4.Controls.Add(this.endTime4);
            this.registPanel4.Controls.Add(this.label25);
            this.registPanel4.Controls.Add(this.startTime4);
            this.registPanel4.Controls.Add(this.label26);
            this.registPanel4.Controls.Add(this.competitionDate4);
            this.registPanel4.Controls.Add(this.label27);
            this.registPanel4.Controls.Add(this.buttonRecord4);
            this.registPanel4.Controls.Add(this.recordText4);
            this.registPanel4.Controls.Add(this.plusText4);
            this.registPanel4.Controls.Add(this.label28);
            this.registPanel4.Controls.Add(this.tyakudoriText4);
            this.registPanel4.Controls.Add(this.label29);
            this.registPanel4.Controls.Add(this.buttonPeopleCount4);
            this.registPanel4.Controls.Add(this.groupPeopleCountText4);
            this.registPanel4.Controls.Add(this.buttonGroupCount4);
            this.registPanel4.Controls.Add(this.groupCountText4);
            this.registPanel4.Controls.Add(this.registrationPlayerCount4);
            this.registPanel4.Controls.Add(this.roundName4);
            this.registPanel4.Enabled = false;
            this.registPanel4.Location = new System.Drawing.Point(12, 400);
            this.registPanel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registPanel4.Name = "registPanel4";
            this.registPanel4.Size = new System.Drawing.Size(984, 73);
            this.registPanel4.TabIndex = 32;
            // 
            // btnEditKumiMei_4
            // 
            this.btnEditKumiMei_4.Location = new System.Drawing.Point(200, 39);
            this.btnEditKumiMei_4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEditKumiMei_4.Name = "btnEditKumiMei_4";
            this.btnEditKumiMei_4.Size = new System.Drawing.Size(55, 30);
            this.btnEditKumiMei_4.TabIndex = 414;
            this.btnEditKumiMei_4.TabStop = false;
            this.btnEditKumiMei_4.Text = "編集";
            this.btnEditKumiMei_4.UseVisualStyleBackColor = true;
            this.btnEditKumiMei_4.Click += new System.EventHandler(this.btnEditKumiMei_1_Click);
            // 
            // chkEditKumiMei_4
            // 
            this.chkEditKumiMei_4.AutoSize = true;
            this.chkEditKumiMei_4.Location = new System.Drawing.Point(89, 46);
            this.chkEditKumiMei_4.Name = "chkEditKumiMei_4";
            this.chkEditKumiMei_4.Size = new System.Drawing.Size(110, 19);
            this.chkEditKumiMei_4.TabIndex = 415;
            this.chkEditKumiMei_4.Text = "組名編集する";
            this.chkEditKumiMei_4.UseVisualStyleBackColor = true;
            this.chkEditKumiMei_4.Click += new System.EventHandler(this.OnClickKumiShutsuryokuKB);
            // 
            // roundEnglish4
            // 
            this.roundEnglish4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.roundEnglish4.Location = new System.Drawing.Point(123, 6);
            this.roundEnglish4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundEnglish4.Name = "roundEnglish4";
            this.roundEnglish4.Size = new System.Drawing.Size(180, 22);
            this.roundEnglish4.TabIndex = 413;
            this.roundEnglish4.TabStop = false;
            // 
            // competitionPlaceCombobox4
            // 
            this.competitionPlaceCombobox4.DisplayMember = "VALUE";
            this.competitionPlaceCombobox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionPlaceCombobox4.FormattingEnabled = true;
            this.competitionPlaceCombobox4.Location = new System.Drawing.Point(769, 44);
            this.competitionPlaceCombobox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionPlaceCombobox4.Name = "competitionPlaceCombobox4";
            this.competitionPlaceCombobox4.Size = new System.Drawing.Size(205, 23);
            this.competitionPlaceCombobox4.TabIndex = 412;
            this.competitionPlaceCombobox4.TabStop = false;
            this.competitionPlaceCombobox4.ValueMember = "KEY";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(701, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 15);
            this.label24.TabIndex = 24;
            this.label24.Text = "競技場所";
            // 
            // endTime4
            // 
            this.endTime4.CustomFormat = "HH：mm";
            this.endTime4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTime4.Location = new System.Drawing.Point(616, 44);
            this.endTime4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endTime4.Name = "endTime4";
            this.endTime4.ShowUpDown = true;
            this.endTime4.Size = new System.Drawing.Size(68, 22);
            this.endTime4.TabIndex = 411;
            this.endTime4.TabStop = false;
            this.endTime4.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(577, 47);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 15);
            this.label25.TabIndex = 22;
            this.label25.Text = "招集";
            // 
            // startTime4
            // 
            this.startTime4.CustomFormat = "HH：mm";
            this.startTime4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTime4.Location = new System.Drawing.Point(497, 44);
            this.startTime4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startTime4.Name = "startTime4";
            this.startTime4.ShowUpDown = true;
            this.startTime4.Size = new System.Drawing.Size(68, 22);
            this.startTime4.TabIndex = 410;
            this.startTime4.TabStop = false;
            this.startTime4.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(458, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 15);
            this.label26.TabIndex = 20;
            this.label26.Text = "開始";
            // 
            // competitionDate4
            // 
            this.competitionDate4.CustomFormat = "yyyy/MM/dd";
            this.competitionDate4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.competitionDate4.Location = new System.Drawing.Point(336, 44);
            this.competitionDate4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionDate4.Name = "competitionDate4";
            this.competitionDate4.Size = new System.Drawing.Size(109, 22);
            this.competitionDate4.TabIndex = 409;
            this.competitionDate4.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(266, 47);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 15);
            this.label27.TabIndex = 18;
            this.label27.Text = "競技日時";
            // 
            // buttonRecord4
            // 
            this.buttonRecord4.Location = new System.Drawing.Point(897, 2);
            this.buttonRecord4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRecord4.Name = "buttonRecord4";
            this.buttonRecord4.Size = new System.Drawing.Size(77, 30);
            this.buttonRecord4.TabIndex = 408;
            this.buttonRecord4.TabStop = false;
            this.buttonRecord4.Text = "通過記録";
            this.buttonRecord4.UseVisualStyleBackColor = true;
            this.buttonRecord4.Click += new System.EventHandler(this.OnClickButtonRecord);
            // 
            // recordText4
            // 
            this.recordText4.Location = new System.Drawing.Point(791, 6);
            this.recordText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recordText4.Name = "recordText4";
            this.recordText4.ReadOnly = true;
            this.recordText4.Size = new System.Drawing.Size(100, 22);
            this.recordText4.TabIndex = 407;
            this.recordText4.TabStop = false;
            // 
            // plusText4
            // 
            this.plusText4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.plusText4.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.plusText4.Location = new System.Drawing.Point(724, 6);
            this.plusText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.plusText4.MaxLength = 3;
            this.plusText4.Name = "plusText4";
            this.plusText4.Size = new System.Drawing.Size(49, 22);
            this.plusText4.TabIndex = 406;
            this.plusText4.TabStop = false;
            this.plusText4.Leave += new System.EventHandler(this.OnLeavePlus);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(706, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(15, 15);
            this.label28.TabIndex = 14;
            this.label28.Text = "+";
            // 
            // tyakudoriText4
            // 
            this.tyakudoriText4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tyakudoriText4.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.tyakudoriText4.Location = new System.Drawing.Point(654, 6);
            this.tyakudoriText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tyakudoriText4.MaxLength = 2;
            this.tyakudoriText4.Name = "tyakudoriText4";
            this.tyakudoriText4.Size = new System.Drawing.Size(49, 22);
            this.tyakudoriText4.TabIndex = 405;
            this.tyakudoriText4.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(592, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 15);
            this.label29.TabIndex = 12;
            this.label29.Text = "着取+α";
            // 
            // buttonPeopleCount4
            // 
            this.buttonPeopleCount4.Location = new System.Drawing.Point(499, 2);
            this.buttonPeopleCount4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPeopleCount4.Name = "buttonPeopleCount4";
            this.buttonPeopleCount4.Size = new System.Drawing.Size(81, 30);
            this.buttonPeopleCount4.TabIndex = 404;
            this.buttonPeopleCount4.TabStop = false;
            this.buttonPeopleCount4.Text = "組の人数";
            this.buttonPeopleCount4.UseVisualStyleBackColor = true;
            this.buttonPeopleCount4.Click += new System.EventHandler(this.OnClickGroupingPeopleCount);
            // 
            // groupPeopleCountText4
            // 
            this.groupPeopleCountText4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupPeopleCountText4.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupPeopleCountText4.Location = new System.Drawing.Point(443, 6);
            this.groupPeopleCountText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupPeopleCountText4.MaxLength = 5;
            this.groupPeopleCountText4.Name = "groupPeopleCountText4";
            this.groupPeopleCountText4.Size = new System.Drawing.Size(49, 22);
            this.groupPeopleCountText4.TabIndex = 403;
            this.groupPeopleCountText4.TabStop = false;
            // 
            // buttonGroupCount4
            // 
            this.buttonGroupCount4.Location = new System.Drawing.Point(376, 2);
            this.buttonGroupCount4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGroupCount4.Name = "buttonGroupCount4";
            this.buttonGroupCount4.Size = new System.Drawing.Size(50, 30);
            this.buttonGroupCount4.TabIndex = 402;
            this.buttonGroupCount4.TabStop = false;
            this.buttonGroupCount4.Text = "組数";
            this.buttonGroupCount4.UseVisualStyleBackColor = true;
            this.buttonGroupCount4.Click += new System.EventHandler(this.OnClickGroupingCount);
            // 
            // groupCountText4
            // 
            this.groupCountText4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupCountText4.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupCountText4.Location = new System.Drawing.Point(320, 6);
            this.groupCountText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupCountText4.MaxLength = 3;
            this.groupCountText4.Name = "groupCountText4";
            this.groupCountText4.Size = new System.Drawing.Size(49, 22);
            this.groupCountText4.TabIndex = 401;
            this.groupCountText4.TabStop = false;
            // 
            // registrationPlayerCount4
            // 
            this.registrationPlayerCount4.BackColor = System.Drawing.SystemColors.Control;
            this.registrationPlayerCount4.Location = new System.Drawing.Point(12, 44);
            this.registrationPlayerCount4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registrationPlayerCount4.Name = "registrationPlayerCount4";
            this.registrationPlayerCount4.ReadOnly = true;
            this.registrationPlayerCount4.Size = new System.Drawing.Size(59, 22);
            this.registrationPlayerCount4.TabIndex = 7;
            this.registrationPlayerCount4.TabStop = false;
            this.registrationPlayerCount4.Text = "9999";
            this.registrationPlayerCount4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // roundName4
            // 
            this.roundName4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.roundName4.Location = new System.Drawing.Point(12, 6);
            this.roundName4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundName4.Name = "roundName4";
            this.roundName4.Size = new System.Drawing.Size(105, 22);
            this.roundName4.TabIndex = 400;
            this.roundName4.TabStop = false;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label30.Location = new System.Drawing.Point(12, 386);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(986, 1);
            this.label30.TabIndex = 31;
            // 
            // registPanel5
            // 
            this.registPanel5.Controls.Add(this.btnEditKumiMei_5);
            this.registPanel5.Controls.Add(this.chkEditKumiMei_5);
            this.registPanel5.Controls.Add(this.roundEnglish5);
            this.registPanel5.Controls.Add(this.competitionPlaceCombobox5);
            this.registPanel5.Controls.Add(this.label31);
            this.registPanel5.Controls.Add(this.endTime5);
            this.registPanel5.Controls.Add(this.label32);
            this.registPanel5.Controls.Add(this.startTime5);
            this.registPanel5.Controls.Add(this.label33);
            this.registPanel5.Controls.Add(this.competitionDate5);
            this.registPanel5.Controls.Add(this.label34);
            this.registPanel5.Controls.Add(this.buttonRecord5);
            this.registPanel5.Controls.Add(this.recordText5);
            this.registPanel5.Controls.Add(this.plusText5);
            this.registPanel5.Controls.Add(this.label35);
            this.registPanel5.Controls.Add(this.tyakudoriText5);
            this.registPanel5.Controls.Add(this.label36);
            this.registPanel5.Controls.Add(this.buttonPeopleCount5);
            this.registPanel5.Controls.Add(this.groupPeopleCountText5);
            this.registPanel5.Controls.Add(this.buttonGroupCount5);
            this.registPanel5.Controls.Add(this.groupCountText5);
            this.registPanel5.Controls.Add(this.registrationPlayerCount5);
            this.registPanel5.Controls.Add(this.roundName5);
            this.registPanel5.Enabled = false;
            this.registPanel5.Location = new System.Drawing.Point(12, 498);
            this.registPanel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registPanel5.Name = "registPanel5";
            this.registPanel5.Size = new System.Drawing.Size(984, 73);
            this.registPanel5.TabIndex = 34;
            // 
            // btnEditKumiMei_5
            // 
            this.btnEditKumiMei_5.Location = new System.Drawing.Point(200, 39);
            this.btnEditKumiMei_5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEditKumiMei_5.Name = "btnEditKumiMei_5";
            this.btnEditKumiMei_5.Size = new System.Drawing.Size(55, 30);
            this.btnEditKumiMei_5.TabIndex = 514;
            this.btnEditKumiMei_5.TabStop = false;
            this.btnEditKumiMei_5.Text = "編集";
            this.btnEditKumiMei_5.UseVisualStyleBackColor = true;
            this.btnEditKumiMei_5.Click += new System.EventHandler(this.btnEditKumiMei_1_Click);
            // 
            // chkEditKumiMei_5
            // 
            this.chkEditKumiMei_5.AutoSize = true;
            this.chkEditKumiMei_5.Location = new System.Drawing.Point(89, 46);
            this.chkEditKumiMei_5.Name = "chkEditKumiMei_5";
            this.chkEditKumiMei_5.Size = new System.Drawing.Size(110, 19);
            this.chkEditKumiMei_5.TabIndex = 515;
            this.chkEditKumiMei_5.Text = "組名編集する";
            this.chkEditKumiMei_5.UseVisualStyleBackColor = true;
            this.chkEditKumiMei_5.Click += new System.EventHandler(this.OnClickKumiShutsuryokuKB);
            // 
            // roundEnglish5
            // 
            this.roundEnglish5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.roundEnglish5.Location = new System.Drawing.Point(123, 6);
            this.roundEnglish5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundEnglish5.Name = "roundEnglish5";
            this.roundEnglish5.Size = new System.Drawing.Size(180, 22);
            this.roundEnglish5.TabIndex = 513;
            this.roundEnglish5.TabStop = false;
            // 
            // competitionPlaceCombobox5
            // 
            this.competitionPlaceCombobox5.DisplayMember = "VALUE";
            this.competitionPlaceCombobox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionPlaceCombobox5.FormattingEnabled = true;
            this.competitionPlaceCombobox5.Location = new System.Drawing.Point(769, 44);
            this.competitionPlaceCombobox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionPlaceCombobox5.Name = "competitionPlaceCombobox5";
            this.competitionPlaceCombobox5.Size = new System.Drawing.Size(205, 23);
            this.competitionPlaceCombobox5.TabIndex = 512;
            this.competitionPlaceCombobox5.TabStop = false;
            this.competitionPlaceCombobox5.ValueMember = "KEY";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(700, 47);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 15);
            this.label31.TabIndex = 24;
            this.label31.Text = "競技場所";
            // 
            // endTime5
            // 
            this.endTime5.CustomFormat = "HH：mm";
            this.endTime5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTime5.Location = new System.Drawing.Point(615, 44);
            this.endTime5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endTime5.Name = "endTime5";
            this.endTime5.ShowUpDown = true;
            this.endTime5.Size = new System.Drawing.Size(68, 22);
            this.endTime5.TabIndex = 511;
            this.endTime5.TabStop = false;
            this.endTime5.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(576, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(37, 15);
            this.label32.TabIndex = 22;
            this.label32.Text = "招集";
            // 
            // startTime5
            // 
            this.startTime5.CustomFormat = "HH：mm";
            this.startTime5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTime5.Location = new System.Drawing.Point(496, 44);
            this.startTime5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startTime5.Name = "startTime5";
            this.startTime5.ShowUpDown = true;
            this.startTime5.Size = new System.Drawing.Size(68, 22);
            this.startTime5.TabIndex = 510;
            this.startTime5.TabStop = false;
            this.startTime5.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(457, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(37, 15);
            this.label33.TabIndex = 20;
            this.label33.Text = "開始";
            // 
            // competitionDate5
            // 
            this.competitionDate5.CustomFormat = "yyyy/MM/dd";
            this.competitionDate5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.competitionDate5.Location = new System.Drawing.Point(335, 44);
            this.competitionDate5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionDate5.Name = "competitionDate5";
            this.competitionDate5.Size = new System.Drawing.Size(109, 22);
            this.competitionDate5.TabIndex = 509;
            this.competitionDate5.TabStop = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(266, 47);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 15);
            this.label34.TabIndex = 18;
            this.label34.Text = "競技日時";
            // 
            // buttonRecord5
            // 
            this.buttonRecord5.Location = new System.Drawing.Point(897, 0);
            this.buttonRecord5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRecord5.Name = "buttonRecord5";
            this.buttonRecord5.Size = new System.Drawing.Size(77, 30);
            this.buttonRecord5.TabIndex = 508;
            this.buttonRecord5.TabStop = false;
            this.buttonRecord5.Text = "通過記録";
            this.buttonRecord5.UseVisualStyleBackColor = true;
            this.buttonRecord5.Click += new System.EventHandler(this.OnClickButtonRecord);
            // 
            // recordText5
            // 
            this.recordText5.Location = new System.Drawing.Point(791, 5);
            this.recordText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recordText5.Name = "recordText5";
            this.recordText5.ReadOnly = true;
            this.recordText5.Size = new System.Drawing.Size(100, 22);
            this.recordText5.TabIndex = 507;
            this.recordText5.TabStop = false;
            // 
            // plusText5
            // 
            this.plusText5.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.plusText5.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.plusText5.Location = new System.Drawing.Point(724, 5);
            this.plusText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.plusText5.MaxLength = 3;
            this.plusText5.Name = "plusText5";
            this.plusText5.Size = new System.Drawing.Size(49, 22);
            this.plusText5.TabIndex = 506;
            this.plusText5.TabStop = false;
            this.plusText5.Leave += new System.EventHandler(this.OnLeavePlus);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(706, 8);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(15, 15);
            this.label35.TabIndex = 14;
            this.label35.Text = "+";
            // 
            // tyakudoriText5
            // 
            this.tyakudoriText5.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tyakudoriText5.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.tyakudoriText5.Location = new System.Drawing.Point(654, 5);
            this.tyakudoriText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tyakudoriText5.MaxLength = 2;
            this.tyakudoriText5.Name = "tyakudoriText5";
            this.tyakudoriText5.Size = new System.Drawing.Size(49, 22);
            this.tyakudoriText5.TabIndex = 505;
            this.tyakudoriText5.TabStop = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(592, 8);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 15);
            this.label36.TabIndex = 12;
            this.label36.Text = "着取+α";
            // 
            // buttonPeopleCount5
            // 
            this.buttonPeopleCount5.Location = new System.Drawing.Point(499, 2);
            this.buttonPeopleCount5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPeopleCount5.Name = "buttonPeopleCount5";
            this.buttonPeopleCount5.Size = new System.Drawing.Size(81, 30);
            this.buttonPeopleCount5.TabIndex = 504;
            this.buttonPeopleCount5.TabStop = false;
            this.buttonPeopleCount5.Text = "組の人数";
            this.buttonPeopleCount5.UseVisualStyleBackColor = true;
            this.buttonPeopleCount5.Click += new System.EventHandler(this.OnClickGroupingPeopleCount);
            // 
            // groupPeopleCountText5
            // 
            this.groupPeopleCountText5.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupPeopleCountText5.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupPeopleCountText5.Location = new System.Drawing.Point(443, 6);
            this.groupPeopleCountText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupPeopleCountText5.MaxLength = 5;
            this.groupPeopleCountText5.Name = "groupPeopleCountText5";
            this.groupPeopleCountText5.Size = new System.Drawing.Size(49, 22);
            this.groupPeopleCountText5.TabIndex = 503;
            this.groupPeopleCountText5.TabStop = false;
            // 
            // buttonGroupCount5
            // 
            this.buttonGroupCount5.Location = new System.Drawing.Point(376, 2);
            this.buttonGroupCount5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGroupCount5.Name = "buttonGroupCount5";
            this.buttonGroupCount5.Size = new System.Drawing.Size(50, 30);
            this.buttonGroupCount5.TabIndex = 502;
            this.buttonGroupCount5.TabStop = false;
            this.buttonGroupCount5.Text = "組数";
            this.buttonGroupCount5.UseVisualStyleBackColor = true;
            this.buttonGroupCount5.Click += new System.EventHandler(this.OnClickGroupingCount);
            // 
            // groupCountText5
            // 
            this.groupCountText5.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupCountText5.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupCountText5.Location = new System.Drawing.Point(320, 6);
            this.groupCountText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupCountText5.MaxLength = 3;
            this.groupCountText5.Name = "groupCountText5";
            this.groupCountText5.Size = new System.Drawing.Size(49, 22);
            this.groupCountText5.TabIndex = 501;
            this.groupCountText5.TabStop = false;
            // 
            // registrationPlayerCount5
            // 
            this.registrationPlayerCount5.BackColor = System.Drawing.SystemColors.Control;
            this.registrationPlayerCount5.Location = new System.Drawing.Point(12, 44);
            this.registrationPlayerCount5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registrationPlayerCount5.Name = "registrationPlayerCount5";
            this.registrationPlayerCount5.ReadOnly = true;
            this.registrationPlayerCount5.Size = new System.Drawing.Size(59, 22);
            this.registrationPlayerCount5.TabIndex = 7;
            this.registrationPlayerCount5.TabStop = false;
            this.registrationPlayerCount5.Text = "9999";
            this.registrationPlayerCount5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // roundName5
            // 
            this.roundName5.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.roundName5.Location = new System.Drawing.Point(12, 6);
            this.roundName5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundName5.Name = "roundName5";
            this.roundName5.Size = new System.Drawing.Size(105, 22);
            this.roundName5.TabIndex = 500;
            this.roundName5.TabStop = false;
            // 
            // label37
            // 
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.Location = new System.Drawing.Point(12, 486);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(986, 1);
            this.label37.TabIndex = 33;
            // 
            // registPanel6
            // 
            this.registPanel6.Controls.Add(this.btnEditKumiMei_6);
            this.registPanel6.Controls.Add(this.chkEditKumiMei_6);
            this.registPanel6.Controls.Add(this.roundEnglish6);
            this.registPanel6.Controls.Add(this.competitionPlaceCombobox6);
            this.registPanel6.Controls.Add(this.label38);
            this.registPanel6.Controls.Add(this.endTime6);
            this.registPanel6.Controls.Add(this.label39);
            this.registPanel6.Controls.Add(this.startTime6);
            this.registPanel6.Controls.Add(this.label40);
            this.registPanel6.Controls.Add(this.competitionDate6);
            this.registPanel6.Controls.Add(this.label41);
            this.registPanel6.Controls.Add(this.buttonRecord6);
            this.registPanel6.Controls.Add(this.recordText6);
            this.registPanel6.Controls.Add(this.plusText6);
            this.registPanel6.Controls.Add(this.label42);
            this.registPanel6.Controls.Add(this.tyakudoriText6);
            this.registPanel6.Controls.Add(this.label43);
            this.registPanel6.Controls.Add(this.buttonPeopleCount6);
            this.registPanel6.Controls.Add(this.groupPeopleCountText6);
            this.registPanel6.Controls.Add(this.buttonGroupCountText6);
            this.registPanel6.Controls.Add(this.groupCountText6);
            this.registPanel6.Controls.Add(this.registrationPlayerCount6);
            this.registPanel6.Controls.Add(this.roundName6);
            this.registPanel6.Enabled = false;
            this.registPanel6.Location = new System.Drawing.Point(12, 599);
            this.registPanel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registPanel6.Name = "registPanel6";
            this.registPanel6.Size = new System.Drawing.Size(984, 73);
            this.registPanel6.TabIndex = 36;
            // 
            // btnEditKumiMei_6
            // 
            this.btnEditKumiMei_6.Location = new System.Drawing.Point(200, 39);
            this.btnEditKumiMei_6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEditKumiMei_6.Name = "btnEditKumiMei_6";
            this.btnEditKumiMei_6.Size = new System.Drawing.Size(55, 30);
            this.btnEditKumiMei_6.TabIndex = 614;
            this.btnEditKumiMei_6.TabStop = false;
            this.btnEditKumiMei_6.Text = "編集";
            this.btnEditKumiMei_6.UseVisualStyleBackColor = true;
            this.btnEditKumiMei_6.Click += new System.EventHandler(this.btnEditKumiMei_1_Click);
            // 
            // chkEditKumiMei_6
            // 
            this.chkEditKumiMei_6.AutoSize = true;
            this.chkEditKumiMei_6.Location = new System.Drawing.Point(89, 47);
            this.chkEditKumiMei_6.Name = "chkEditKumiMei_6";
            this.chkEditKumiMei_6.Size = new System.Drawing.Size(110, 19);
            this.chkEditKumiMei_6.TabIndex = 615;
            this.chkEditKumiMei_6.Text = "組名編集する";
            this.chkEditKumiMei_6.UseVisualStyleBackColor = true;
            this.chkEditKumiMei_6.Click += new System.EventHandler(this.OnClickKumiShutsuryokuKB);
            // 
            // roundEnglish6
            // 
            this.roundEnglish6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.roundEnglish6.Location = new System.Drawing.Point(123, 6);
            this.roundEnglish6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundEnglish6.Name = "roundEnglish6";
            this.roundEnglish6.Size = new System.Drawing.Size(180, 22);
            this.roundEnglish6.TabIndex = 613;
            this.roundEnglish6.TabStop = false;
            // 
            // competitionPlaceCombobox6
            // 
            this.competitionPlaceCombobox6.DisplayMember = "VALUE";
            this.competitionPlaceCombobox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionPlaceCombobox6.FormattingEnabled = true;
            this.competitionPlaceCombobox6.Location = new System.Drawing.Point(769, 44);
            this.competitionPlaceCombobox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionPlaceCombobox6.Name = "competitionPlaceCombobox6";
            this.competitionPlaceCombobox6.Size = new System.Drawing.Size(205, 23);
            this.competitionPlaceCombobox6.TabIndex = 612;
            this.competitionPlaceCombobox6.TabStop = false;
            this.competitionPlaceCombobox6.ValueMember = "KEY";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(701, 47);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 15);
            this.label38.TabIndex = 24;
            this.label38.Text = "競技場所";
            // 
            // endTime6
            // 
            this.endTime6.CustomFormat = "HH：mm";
            this.endTime6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTime6.Location = new System.Drawing.Point(616, 44);
            this.endTime6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endTime6.Name = "endTime6";
            this.endTime6.ShowUpDown = true;
            this.endTime6.Size = new System.Drawing.Size(68, 22);
            this.endTime6.TabIndex = 611;
            this.endTime6.TabStop = false;
            this.endTime6.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(577, 47);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(37, 15);
            this.label39.TabIndex = 22;
            this.label39.Text = "招集";
            // 
            // startTime6
            // 
            this.startTime6.CustomFormat = "HH：mm";
            this.startTime6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTime6.Location = new System.Drawing.Point(497, 44);
            this.startTime6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startTime6.Name = "startTime6";
            this.startTime6.ShowUpDown = true;
            this.startTime6.Size = new System.Drawing.Size(68, 22);
            this.startTime6.TabIndex = 610;
            this.startTime6.TabStop = false;
            this.startTime6.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(458, 47);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(37, 15);
            this.label40.TabIndex = 20;
            this.label40.Text = "開始";
            // 
            // competitionDate6
            // 
            this.competitionDate6.CustomFormat = "yyyy/MM/dd";
            this.competitionDate6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.competitionDate6.Location = new System.Drawing.Point(336, 44);
            this.competitionDate6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionDate6.Name = "competitionDate6";
            this.competitionDate6.Size = new System.Drawing.Size(109, 22);
            this.competitionDate6.TabIndex = 609;
            this.competitionDate6.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(266, 47);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(67, 15);
            this.label41.TabIndex = 18;
            this.label41.Text = "競技日時";
            // 
            // buttonRecord6
            // 
            this.buttonRecord6.Location = new System.Drawing.Point(897, 1);
            this.buttonRecord6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRecord6.Name = "buttonRecord6";
            this.buttonRecord6.Size = new System.Drawing.Size(77, 30);
            this.buttonRecord6.TabIndex = 608;
            this.buttonRecord6.TabStop = false;
            this.buttonRecord6.Text = "通過記録";
            this.buttonRecord6.UseVisualStyleBackColor = true;
            this.buttonRecord6.Click += new System.EventHandler(this.OnClickButtonRecord);
            // 
            // recordText6
            // 
            this.recordText6.Location = new System.Drawing.Point(791, 6);
            this.recordText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recordText6.Name = "recordText6";
            this.recordText6.ReadOnly = true;
            this.recordText6.Size = new System.Drawing.Size(100, 22);
            this.recordText6.TabIndex = 607;
            this.recordText6.TabStop = false;
            // 
            // plusText6
            // 
            this.plusText6.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.plusText6.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.plusText6.Location = new System.Drawing.Point(724, 6);
            this.plusText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.plusText6.MaxLength = 3;
            this.plusText6.Name = "plusText6";
            this.plusText6.Size = new System.Drawing.Size(49, 22);
            this.plusText6.TabIndex = 606;
            this.plusText6.TabStop = false;
            this.plusText6.Leave += new System.EventHandler(this.OnLeavePlus);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(706, 10);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(15, 15);
            this.label42.TabIndex = 14;
            this.label42.Text = "+";
            // 
            // tyakudoriText6
            // 
            this.tyakudoriText6.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tyakudoriText6.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.tyakudoriText6.Location = new System.Drawing.Point(654, 6);
            this.tyakudoriText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tyakudoriText6.MaxLength = 2;
            this.tyakudoriText6.Name = "tyakudoriText6";
            this.tyakudoriText6.Size = new System.Drawing.Size(49, 22);
            this.tyakudoriText6.TabIndex = 605;
            this.tyakudoriText6.TabStop = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(592, 9);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 15);
            this.label43.TabIndex = 12;
            this.label43.Text = "着取+α";
            // 
            // buttonPeopleCount6
            // 
            this.buttonPeopleCount6.Location = new System.Drawing.Point(499, 2);
            this.buttonPeopleCount6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPeopleCount6.Name = "buttonPeopleCount6";
            this.buttonPeopleCount6.Size = new System.Drawing.Size(81, 30);
            this.buttonPeopleCount6.TabIndex = 604;
            this.buttonPeopleCount6.TabStop = false;
            this.buttonPeopleCount6.Text = "組の人数";
            this.buttonPeopleCount6.UseVisualStyleBackColor = true;
            this.buttonPeopleCount6.Click += new System.EventHandler(this.OnClickGroupingPeopleCount);
            // 
            // groupPeopleCountText6
            // 
            this.groupPeopleCountText6.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupPeopleCountText6.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupPeopleCountText6.Location = new System.Drawing.Point(443, 6);
            this.groupPeopleCountText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupPeopleCountText6.MaxLength = 5;
            this.groupPeopleCountText6.Name = "groupPeopleCountText6";
            this.groupPeopleCountText6.Size = new System.Drawing.Size(49, 22);
            this.groupPeopleCountText6.TabIndex = 603;
            this.groupPeopleCountText6.TabStop = false;
            // 
            // buttonGroupCountText6
            // 
            this.buttonGroupCountText6.Location = new System.Drawing.Point(376, 2);
            this.buttonGroupCountText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGroupCountText6.Name = "buttonGroupCountText6";
            this.buttonGroupCountText6.Size = new System.Drawing.Size(50, 30);
            this.buttonGroupCountText6.TabIndex = 602;
            this.buttonGroupCountText6.TabStop = false;
            this.buttonGroupCountText6.Text = "組数";
            this.buttonGroupCountText6.UseVisualStyleBackColor = true;
            this.buttonGroupCountText6.Click += new System.EventHandler(this.OnClickGroupingCount);
            // 
            // groupCountText6
            // 
            this.groupCountText6.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.groupCountText6.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.groupCountText6.Location = new System.Drawing.Point(320, 6);
            this.groupCountText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupCountText6.MaxLength = 3;
            this.groupCountText6.Name = "groupCountText6";
            this.groupCountText6.Size = new System.Drawing.Size(49, 22);
            this.groupCountText6.TabIndex = 601;
            this.groupCountText6.TabStop = false;
            // 
            // registrationPlayerCount6
            // 
            this.registrationPlayerCount6.BackColor = System.Drawing.SystemColors.Control;
            this.registrationPlayerCount6.Location = new System.Drawing.Point(12, 44);
            this.registrationPlayerCount6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registrationPlayerCount6.Name = "registrationPlayerCount6";
            this.registrationPlayerCount6.ReadOnly = true;
            this.registrationPlayerCount6.Size = new System.Drawing.Size(59, 22);
            this.registrationPlayerCount6.TabIndex = 7;
            this.registrationPlayerCount6.TabStop = false;
            this.registrationPlayerCount6.Text = "9999";
            this.registrationPlayerCount6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // roundName6
            // 
            this.roundName6.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.roundName6.Location = new System.Drawing.Point(12, 6);
            this.roundName6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.roundName6.Name = "roundName6";
            this.roundName6.Size = new System.Drawing.Size(105, 22);
            this.roundName6.TabIndex = 600;
            this.roundName6.TabStop = false;
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.Location = new System.Drawing.Point(12, 586);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(986, 1);
            this.label44.TabIndex = 35;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.Location = new System.Drawing.Point(420, 691);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.TabIndex = 1000;
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(508, 691);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 1001;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonRecalculation
            // 
            this.buttonRecalculation.Location = new System.Drawing.Point(926, 51);
            this.buttonRecalculation.Name = "buttonRecalculation";
            this.buttonRecalculation.Size = new System.Drawing.Size(60, 30);
            this.buttonRecalculation.TabIndex = 1003;
            this.buttonRecalculation.TabStop = false;
            this.buttonRecalculation.Text = "再計算";
            this.buttonRecalculation.UseVisualStyleBackColor = true;
            this.buttonRecalculation.Click += new System.EventHandler(this.buttonRecalculation_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(215, 59);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(50, 15);
            this.label45.TabIndex = 43;
            this.label45.Text = "ラウンド";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(335, 59);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(98, 15);
            this.label46.TabIndex = 45;
            this.label46.Text = "T…タイムレース";
            // 
            // label47
            // 
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label47.Location = new System.Drawing.Point(11, 685);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(986, 1);
            this.label47.TabIndex = 46;
            // 
            // pnlStartTimeHosei
            // 
            this.pnlStartTimeHosei.Controls.Add(this.lblStartTimeHosei_mm);
            this.pnlStartTimeHosei.Controls.Add(this.lblStartTimeHosei_hh);
            this.pnlStartTimeHosei.Controls.Add(this.lblStartTimeHosei);
            this.pnlStartTimeHosei.Controls.Add(this.nstxtHosei_mm);
            this.pnlStartTimeHosei.Controls.Add(this.nstxtHosei_hh);
            this.pnlStartTimeHosei.Location = new System.Drawing.Point(641, 46);
            this.pnlStartTimeHosei.Name = "pnlStartTimeHosei";
            this.pnlStartTimeHosei.Size = new System.Drawing.Size(272, 42);
            this.pnlStartTimeHosei.TabIndex = 1004;
            // 
            // lblStartTimeHosei_mm
            // 
            this.lblStartTimeHosei_mm.AutoSize = true;
            this.lblStartTimeHosei_mm.Location = new System.Drawing.Point(239, 13);
            this.lblStartTimeHosei_mm.Name = "lblStartTimeHosei_mm";
            this.lblStartTimeHosei_mm.Size = new System.Drawing.Size(22, 15);
            this.lblStartTimeHosei_mm.TabIndex = 110;
            this.lblStartTimeHosei_mm.Text = "分";
            // 
            // lblStartTimeHosei_hh
            // 
            this.lblStartTimeHosei_hh.AutoSize = true;
            this.lblStartTimeHosei_hh.Location = new System.Drawing.Point(137, 13);
            this.lblStartTimeHosei_hh.Name = "lblStartTimeHosei_hh";
            this.lblStartTimeHosei_hh.Size = new System.Drawing.Size(37, 15);
            this.lblStartTimeHosei_hh.TabIndex = 109;
            this.lblStartTimeHosei_hh.Text = "時間";
            // 
            // lblStartTimeHosei
            // 
            this.lblStartTimeHosei.AutoSize = true;
            this.lblStartTimeHosei.Location = new System.Drawing.Point(6, 13);
            this.lblStartTimeHosei.Name = "lblStartTimeHosei";
            this.lblStartTimeHosei.Size = new System.Drawing.Size(67, 15);
            this.lblStartTimeHosei.TabIndex = 108;
            this.lblStartTimeHosei.Text = "補正時間";
            // 
            // nstxtHosei_mm
            // 
            this.nstxtHosei_mm.AllowDrop = true;
            this.nstxtHosei_mm.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.nstxtHosei_mm.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.nstxtHosei_mm.Location = new System.Drawing.Point(186, 10);
            this.nstxtHosei_mm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nstxtHosei_mm.MaxLength = 2;
            this.nstxtHosei_mm.Name = "nstxtHosei_mm";
            this.nstxtHosei_mm.Size = new System.Drawing.Size(49, 22);
            this.nstxtHosei_mm.TabIndex = 107;
            this.nstxtHosei_mm.TabStop = false;
            this.nstxtHosei_mm.Tag = "補正“分”";
            // 
            // nstxtHosei_hh
            // 
            this.nstxtHosei_hh.AllowDrop = true;
            this.nstxtHosei_hh.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.nstxtHosei_hh.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.nstxtHosei_hh.Location = new System.Drawing.Point(82, 10);
            this.nstxtHosei_hh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nstxtHosei_hh.MaxLength = 2;
            this.nstxtHosei_hh.Name = "nstxtHosei_hh";
            this.nstxtHosei_hh.Size = new System.Drawing.Size(49, 22);
            this.nstxtHosei_hh.TabIndex = 106;
            this.nstxtHosei_hh.TabStop = false;
            this.nstxtHosei_hh.Tag = "補正“時”";
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label48.ForeColor = System.Drawing.Color.Red;
            this.label48.Location = new System.Drawing.Point(453, 55);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(182, 33);
            this.label48.TabIndex = 1005;
            this.label48.Text = "※「組の人数」は未入力での\r\n   登録が可能です。";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKyogiSelect
            // 
            this.btnKyogiSelect.Location = new System.Drawing.Point(12, 17);
            this.btnKyogiSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnKyogiSelect.Name = "btnKyogiSelect";
            this.btnKyogiSelect.Size = new System.Drawing.Size(117, 25);
            this.btnKyogiSelect.TabIndex = 1006;
            this.btnKyogiSelect.TabStop = false;
            this.btnKyogiSelect.Text = "競技選択";
            this.btnKyogiSelect.UseVisualStyleBackColor = true;
            this.btnKyogiSelect.Click += new System.EventHandler(this.btnKyogiSelect_Click);
            // 
            // comboBoxRoundNo
            // 
            this.comboBoxRoundNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoundNo.FormattingEnabled = true;
            this.comboBoxRoundNo.Items.AddRange(new object[] {
                    "1",
                    "2",
                    "3",
                    "4",
                    "5",
                    "6",
                    "T"});
            this.comboBoxRoundNo.Location = new System.Drawing.Point(267, 56);
            this.comboBoxRoundNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxRoundNo.Name = "comboBoxRoundNo";
            this.comboBoxRoundNo.Size = new System.Drawing.Size(50, 23);
            this.comboBoxRoundNo.TabIndex = 3;
            this.comboBoxRoundNo.TabStop = false;
            // 
            // comboBoxEvent
            // 
            this.comboBoxEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEvent.Enabled = false;
            this.comboBoxEvent.FormattingEnabled = true;
            this.comboBoxEvent.Location = new System.Drawing.Point(132, 18);
            this.comboBoxEvent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEvent.Name = "comboBoxEvent";
            this.comboBoxEvent.Size = new System.Drawing.Size(303, 23);
            this.comboBoxEvent.TabIndex = 1;
            this.comboBoxEvent.TabStop = false;
            this.comboBoxEvent.Visible = false;
            this.comboBoxEvent.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedEvent);
            // 
            // txtSeleKyougi
            // 
            this.txtSeleKyougi.Location = new System.Drawing.Point(132, 19);
            this.txtSeleKyougi.Name = "txtSeleKyougi";
            this.txtSeleKyougi.ReadOnly = true;
            this.txtSeleKyougi.Size = new System.Drawing.Size(303, 22);
            this.txtSeleKyougi.TabIndex = 1007;
            this.txtSeleKyougi.TabStop = false;
            // 
            // CM01600
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1008, 721);
            this.ControlBox = false;
            this.Controls.Add(this.txtSeleKyougi);
            this.Controls.Add(this.btnKyogiSelect);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.pnlStartTimeHosei);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.comboBoxRoundNo);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.buttonRecalculation);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.registPanel1);
            this.Controls.Add(this.registPanel2);
            this.Controls.Add(this.registPanel3);
            this.Controls.Add(this.registPanel4);
            this.Controls.Add(this.registPanel5);
            this.Controls.Add(this.registPanel6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.viewRegCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxEvent);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM01600";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "　";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.registPanel1.ResumeLayout(false);
            this.registPanel1.PerformLayout();
            this.registPanel2.ResumeLayout(false);
            this.registPanel2.PerformLayout();
            this.registPanel3.ResumeLayout(false);
            this.registPanel3.PerformLayout();
            this.registPanel4.ResumeLayout(false);
            this.registPanel4.PerformLayout();
            this.registPanel5.ResumeLayout(false);
            this.registPanel5.PerformLayout();
            this.registPanel6.ResumeLayout(false);
            this.registPanel6.PerformLayout();
            this.pnlStartTimeHosei.ResumeLayout(false);
            this.pnlStartTimeHosei.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
