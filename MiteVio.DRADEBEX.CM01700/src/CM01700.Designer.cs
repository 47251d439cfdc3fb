using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// [CM01700]組分作成画面を表す Windowsフォームユーザコントロールです。
    /// </summary>
    public partial class CM01700 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Builds the 1-, 2- and 4-panel layouts; only the 1-panel starts visible, and move and
        /// swap share one click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.inputLaneNum = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.inputStartLane = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonKumiwake = new System.Windows.Forms.Button();
            this.inputSyozokutiBunsan = new System.Windows.Forms.CheckBox();
            this.inputSyozokuBunsan = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.inputToLane = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.inputToKumi = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.inputFromLane = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonChange = new System.Windows.Forms.Button();
            this.buttonMove = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.inputFromKumi = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radio1Men = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radio2Men = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radio4Men = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.dataGridView4_1 = new System.Windows.Forms.DataGridView();
            this.col4_1Lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_1Ranking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_1Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_1Syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_1Syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_1Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label16 = new System.Windows.Forms.Label();
            this.panel4Men = new System.Windows.Forms.Panel();
            this.textBox4_4 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.textBox4_3 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.textBox4_2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.textBox4_1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.view4_4State = new System.Windows.Forms.Label();
            this.view4_3State = new System.Windows.Forms.Label();
            this.view4_2State = new System.Windows.Forms.Label();
            this.view4_1State = new System.Windows.Forms.Label();
            this.dataGridView4_4 = new System.Windows.Forms.DataGridView();
            this.col4_4Lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_4Ranking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_4Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_4Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_4Syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_4Syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_4Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label25 = new System.Windows.Forms.Label();
            this.dataGridView4_3 = new System.Windows.Forms.DataGridView();
            this.col4_3Lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_3Ranking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_3Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_3Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_3Syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_3Syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_3Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label22 = new System.Windows.Forms.Label();
            this.dataGridView4_2 = new System.Windows.Forms.DataGridView();
            this.col4_2Lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_2Ranking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_2Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_2Syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_2Syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_2Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.inputComboLane = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbKumiwakeHoushiki = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSeedLaneKetteiKB = new System.Windows.Forms.Label();
            this.lblSeedLaneKetteiKB_Title = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.inputGroupComboBox = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonManual = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonAddKyogisya = new System.Windows.Forms.Button();
            this.buttonDeleteKyogisya = new System.Windows.Forms.Button();
            this.buttonAddSpaceLane = new System.Windows.Forms.Button();
            this.viewPageno = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.radioSyozoku = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioSyozokuti = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.viewTyakudoriPlus = new System.Windows.Forms.Label();
            this.viewKumisu = new System.Windows.Forms.Label();
            this.viewRoundmei = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.viewTyakuTukaStr = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel2Men = new System.Windows.Forms.Panel();
            this.textBox2_2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.textBox2_1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.view2_2State = new System.Windows.Forms.Label();
            this.view2_1State = new System.Windows.Forms.Label();
            this.dataGridView2_2 = new System.Windows.Forms.DataGridView();
            this.col2_2Lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_2Ranking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_2Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_2Syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_2Syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_2Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label43 = new System.Windows.Forms.Label();
            this.dataGridView2_1 = new System.Windows.Forms.DataGridView();
            this.col2_1Lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_1Ranking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_1Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_1Syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_1Syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_1Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label44 = new System.Windows.Forms.Label();
            this.panel1Men = new System.Windows.Forms.Panel();
            this.textBox1_1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.view1_1State = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.dataGridView1_1 = new System.Windows.Forms.DataGridView();
            this.col1_1Lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_1Ranking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_1Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_1Syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_1Syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_1Kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelKumiwake = new System.Windows.Forms.Panel();
            this.panelLane = new System.Windows.Forms.Panel();
            this.pnlSaerch = new System.Windows.Forms.Panel();
            this.rdoSearchByName = new System.Windows.Forms.RadioButton();
            this.rdoSearchByNumber = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSaerchConditions = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btnFinalPage = new System.Windows.Forms.Button();
            this.btnFirstPage = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblKyougishaHenshuu = new System.Windows.Forms.Label();
            this.btnKyougisha_Shuusei = new System.Windows.Forms.Button();
            this.btnKyougisha_Shinki = new System.Windows.Forms.Button();
            this.btnAddKumi = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4_1)).BeginInit();
            this.panel4Men.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4_2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2Men.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_1)).BeginInit();
            this.panel1Men.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_1)).BeginInit();
            this.panelKumiwake.SuspendLayout();
            this.panelLane.SuspendLayout();
            this.pnlSaerch.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputLaneNum
            // 
            this.inputLaneNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputLaneNum.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.inputLaneNum.Location = new System.Drawing.Point(87, 34);
            this.inputLaneNum.Name = "inputLaneNum";
            this.inputLaneNum.Size = new System.Drawing.Size(69, 22);
            this.inputLaneNum.TabIndex = 4;
            this.inputLaneNum.TabStop = false;
            this.inputLaneNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputLaneNum.Leave += new System.EventHandler(this.inputLaneNum_Leave);
            this.inputLaneNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // inputStartLane
            // 
            this.inputStartLane.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputStartLane.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.inputStartLane.Location = new System.Drawing.Point(87, 5);
            this.inputStartLane.Name = "inputStartLane";
            this.inputStartLane.Size = new System.Drawing.Size(69, 22);
            this.inputStartLane.TabIndex = 3;
            this.inputStartLane.TabStop = false;
            this.inputStartLane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputStartLane.Leave += new System.EventHandler(this.inputLaneNum_Leave);
            this.inputStartLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "振り方";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "終了レーン";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "開始レーン";
            // 
            // buttonKumiwake
            // 
            this.buttonKumiwake.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonKumiwake.Location = new System.Drawing.Point(60, 118);
            this.buttonKumiwake.Name = "buttonKumiwake";
            this.buttonKumiwake.Size = new System.Drawing.Size(98, 25);
            this.buttonKumiwake.TabIndex = 15;
            this.buttonKumiwake.Text = "組分";
            this.buttonKumiwake.UseVisualStyleBackColor = true;
            this.buttonKumiwake.Click += new System.EventHandler(this.OnClickButtonKumiwake);
            // 
            // inputSyozokutiBunsan
            // 
            this.inputSyozokutiBunsan.AutoSize = true;
            this.inputSyozokutiBunsan.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputSyozokutiBunsan.Location = new System.Drawing.Point(99, 93);
            this.inputSyozokutiBunsan.Name = "inputSyozokutiBunsan";
            this.inputSyozokutiBunsan.Size = new System.Drawing.Size(101, 19);
            this.inputSyozokutiBunsan.TabIndex = 14;
            this.inputSyozokutiBunsan.Text = "所属地分散";
            this.inputSyozokutiBunsan.UseVisualStyleBackColor = true;
            // 
            // inputSyozokuBunsan
            // 
            this.inputSyozokuBunsan.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.inputSyozokuBunsan.AutoSize = true;
            this.inputSyozokuBunsan.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputSyozokuBunsan.Location = new System.Drawing.Point(6, 93);
            this.inputSyozokuBunsan.Name = "inputSyozokuBunsan";
            this.inputSyozokuBunsan.Size = new System.Drawing.Size(86, 19);
            this.inputSyozokuBunsan.TabIndex = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_KEYCODE_ENTER;
            this.inputSyozokuBunsan.Text = "所属分散";
            this.inputSyozokuBunsan.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(6, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "組分方式";
            // 
            // inputToLane
            // 
            this.inputToLane.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputToLane.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.inputToLane.Location = new System.Drawing.Point(191, 344);
            this.inputToLane.Name = "inputToLane";
            this.inputToLane.Size = new System.Drawing.Size(35, 22);
            this.inputToLane.TabIndex = 20;
            this.inputToLane.TabStop = false;
            this.inputToLane.TextChanged += new System.EventHandler(this.inputFromKumi_TextChanged);
            this.inputToLane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputToLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(166, 347);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 15);
            this.label13.TabIndex = 19;
            this.label13.Text = "組";
            // 
            // inputToKumi
            // 
            this.inputToKumi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputToKumi.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.inputToKumi.Location = new System.Drawing.Point(129, 344);
            this.inputToKumi.Name = "inputToKumi";
            this.inputToKumi.Size = new System.Drawing.Size(35, 22);
            this.inputToKumi.TabIndex = 18;
            this.inputToKumi.TabStop = false;
            this.inputToKumi.TextChanged += new System.EventHandler(this.inputFromKumi_TextChanged);
            this.inputToKumi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputToKumi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // inputFromLane
            // 
            this.inputFromLane.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputFromLane.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.inputFromLane.Location = new System.Drawing.Point(67, 344);
            this.inputFromLane.Name = "inputFromLane";
            this.inputFromLane.Size = new System.Drawing.Size(35, 22);
            this.inputFromLane.TabIndex = 17;
            this.inputFromLane.TabStop = false;
            this.inputFromLane.TextChanged += new System.EventHandler(this.inputFromKumi_TextChanged);
            this.inputFromLane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputFromLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // buttonClear
            // 
            this.buttonClear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonClear.Location = new System.Drawing.Point(157, 370);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(70, 25);
            this.buttonClear.TabIndex = 16;
            this.buttonClear.Text = "クリア";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.OnClickButtonClear);
            // 
            // buttonChange
            // 
            this.buttonChange.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonChange.Location = new System.Drawing.Point(81, 370);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(70, 25);
            this.buttonChange.TabIndex = 15;
            this.buttonChange.Text = "入替";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.OnClickButtonMove);
            // 
            // buttonMove
            // 
            this.buttonMove.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonMove.Location = new System.Drawing.Point(5, 370);
            this.buttonMove.Name = "buttonMove";
            this.buttonMove.Size = new System.Drawing.Size(70, 25);
            this.buttonMove.TabIndex = 14;
            this.buttonMove.Text = "移動";
            this.buttonMove.UseVisualStyleBackColor = true;
            this.buttonMove.Click += new System.EventHandler(this.OnClickButtonMove);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(105, 348);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 15);
            this.label12.TabIndex = 10;
            this.label12.Text = "→";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(43, 348);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 15);
            this.label11.TabIndex = 8;
            this.label11.Text = "組";
            // 
            // inputFromKumi
            // 
            this.inputFromKumi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputFromKumi.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.inputFromKumi.Location = new System.Drawing.Point(6, 344);
            this.inputFromKumi.Name = "inputFromKumi";
            this.inputFromKumi.Size = new System.Drawing.Size(35, 22);
            this.inputFromKumi.TabIndex = 7;
            this.inputFromKumi.TabStop = false;
            this.inputFromKumi.TextChanged += new System.EventHandler(this.inputFromKumi_TextChanged);
            this.inputFromKumi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputFromKumi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "分割表示：";
            // 
            // radio1Men
            // 
            this.radio1Men.AutoSize = true;
            this.radio1Men.Checked = true;
            this.radio1Men.Location = new System.Drawing.Point(79, 2);
            this.radio1Men.Name = "radio1Men";
            this.radio1Men.Size = new System.Drawing.Size(48, 19);
            this.radio1Men.TabIndex = 5;
            this.radio1Men.TabStop = true;
            this.radio1Men.Text = "1面";
            this.radio1Men.UseVisualStyleBackColor = true;
            this.radio1Men.CheckedChanged += new System.EventHandler(this.OnCheckedChangedDivisionDisplay);
            // 
            // radio2Men
            // 
            this.radio2Men.AutoSize = true;
            this.radio2Men.Location = new System.Drawing.Point(130, 2);
            this.radio2Men.Name = "radio2Men";
            this.radio2Men.Size = new System.Drawing.Size(48, 19);
            this.radio2Men.TabIndex = 6;
            this.radio2Men.Text = "2面";
            this.radio2Men.UseVisualStyleBackColor = true;
            this.radio2Men.CheckedChanged += new System.EventHandler(this.OnCheckedChangedDivisionDisplay);
            // 
            // radio4Men
            // 
            this.radio4Men.AutoSize = true;
            this.radio4Men.Location = new System.Drawing.Point(181, 2);
            this.radio4Men.Name = "radio4Men";
            this.radio4Men.Size = new System.Drawing.Size(48, 19);
            this.radio4Men.TabIndex = 7;
            this.radio4Men.Text = "4面";
            this.radio4Men.UseVisualStyleBackColor = true;
            this.radio4Men.CheckedChanged += new System.EventHandler(this.OnCheckedChangedDivisionDisplay);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPreviousPage.Location = new System.Drawing.Point(800, 614);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(47, 25);
            this.btnPreviousPage.TabIndex = 8;
            this.btnPreviousPage.Text = "<<前";
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.OnClickButtonPage);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNextPage.Location = new System.Drawing.Point(904, 614);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(47, 25);
            this.btnNextPage.TabIndex = 9;
            this.btnNextPage.Text = "次>>";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.OnClickButtonPage);
            // 
            // dataGridView4_1
            // 
            this.dataGridView4_1.AllowUserToAddRows = false;
            this.dataGridView4_1.AllowUserToDeleteRows = false;
            this.dataGridView4_1.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView4_1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView4_1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView4_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView4_1.ColumnHeadersHeight = 24;
            this.dataGridView4_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView4_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col4_1Lane,
            this.col4_1Ranking,
            this.col4_1Number,
            this.col4_1Name,
            this.col4_1Syozoku,
            this.col4_1Syozokuti,
            this.col4_1Kiroku});
            this.dataGridView4_1.Location = new System.Drawing.Point(3, 27);
            this.dataGridView4_1.MultiSelect = false;
            this.dataGridView4_1.Name = "dataGridView4_1";
            this.dataGridView4_1.ReadOnly = true;
            this.dataGridView4_1.RowHeadersVisible = false;
            this.dataGridView4_1.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.dataGridView4_1.RowTemplate.Height = 21;
            this.dataGridView4_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4_1.Size = new System.Drawing.Size(380, 254);
            this.dataGridView4_1.TabIndex = 10;
            this.dataGridView4_1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridView4_1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClickDataGridView);
            this.dataGridView4_1.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // col4_1Lane
            // 
            this.col4_1Lane.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_LANE;
            this.col4_1Lane.Name = "col4_1Lane";
            this.col4_1Lane.ReadOnly = true;
            this.col4_1Lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_1Lane.Width = 40;
            // 
            // col4_1Ranking
            // 
            this.col4_1Ranking.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.col4_1Ranking.Name = "col4_1Ranking";
            this.col4_1Ranking.ReadOnly = true;
            this.col4_1Ranking.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_1Ranking.Width = 60;
            // 
            // col4_1Number
            // 
            this.col4_1Number.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
            this.col4_1Number.Name = "col4_1Number";
            this.col4_1Number.ReadOnly = true;
            this.col4_1Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_1Number.Width = 60;
            // 
            // col4_1Name
            // 
            this.col4_1Name.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            this.col4_1Name.Name = "col4_1Name";
            this.col4_1Name.ReadOnly = true;
            this.col4_1Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_1Name.Width = 80;
            // 
            // col4_1Syozoku
            // 
            this.col4_1Syozoku.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
            this.col4_1Syozoku.Name = "col4_1Syozoku";
            this.col4_1Syozoku.ReadOnly = true;
            this.col4_1Syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_1Syozoku.Width = 60;
            // 
            // col4_1Syozokuti
            // 
            this.col4_1Syozokuti.HeaderText = "所属地";
            this.col4_1Syozokuti.Name = "col4_1Syozokuti";
            this.col4_1Syozokuti.ReadOnly = true;
            this.col4_1Syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_1Syozokuti.Visible = false;
            this.col4_1Syozokuti.Width = 60;
            // 
            // col4_1Kiroku
            // 
            this.col4_1Kiroku.HeaderText = "前回記録";
            this.col4_1Kiroku.Name = "col4_1Kiroku";
            this.col4_1Kiroku.ReadOnly = true;
            this.col4_1Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(50, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(22, 15);
            this.label16.TabIndex = 14;
            this.label16.Text = "組";
            // 
            // panel4Men
            // 
            this.panel4Men.Controls.Add(this.textBox4_4);
            this.panel4Men.Controls.Add(this.textBox4_3);
            this.panel4Men.Controls.Add(this.textBox4_2);
            this.panel4Men.Controls.Add(this.textBox4_1);
            this.panel4Men.Controls.Add(this.view4_4State);
            this.panel4Men.Controls.Add(this.view4_3State);
            this.panel4Men.Controls.Add(this.view4_2State);
            this.panel4Men.Controls.Add(this.view4_1State);
            this.panel4Men.Controls.Add(this.dataGridView4_4);
            this.panel4Men.Controls.Add(this.label25);
            this.panel4Men.Controls.Add(this.dataGridView4_3);
            this.panel4Men.Controls.Add(this.label22);
            this.panel4Men.Controls.Add(this.dataGridView4_2);
            this.panel4Men.Controls.Add(this.label17);
            this.panel4Men.Controls.Add(this.dataGridView4_1);
            this.panel4Men.Controls.Add(this.label16);
            this.panel4Men.Location = new System.Drawing.Point(230, 37);
            this.panel4Men.Name = "panel4Men";
            this.panel4Men.Size = new System.Drawing.Size(772, 571);
            this.panel4Men.TabIndex = 18;
            this.panel4Men.Visible = false;
            // 
            // textBox4_4
            // 
            this.textBox4_4.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.textBox4_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox4_4.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.textBox4_4.Location = new System.Drawing.Point(389, 288);
            this.textBox4_4.Name = "textBox4_4";
            this.textBox4_4.Size = new System.Drawing.Size(40, 22);
            this.textBox4_4.TabIndex = 20;
            this.textBox4_4.TabStop = false;
            this.textBox4_4.Text = "1";
            this.textBox4_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox4_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownTextBoxKumi);
            this.textBox4_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // textBox4_3
            // 
            this.textBox4_3.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.textBox4_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox4_3.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.textBox4_3.Location = new System.Drawing.Point(4, 288);
            this.textBox4_3.Name = "textBox4_3";
            this.textBox4_3.Size = new System.Drawing.Size(40, 22);
            this.textBox4_3.TabIndex = 20;
            this.textBox4_3.TabStop = false;
            this.textBox4_3.Text = "1";
            this.textBox4_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox4_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownTextBoxKumi);
            this.textBox4_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // textBox4_2
            // 
            this.textBox4_2.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.textBox4_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox4_2.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.textBox4_2.Location = new System.Drawing.Point(389, 2);
            this.textBox4_2.Name = "textBox4_2";
            this.textBox4_2.Size = new System.Drawing.Size(40, 22);
            this.textBox4_2.TabIndex = 20;
            this.textBox4_2.TabStop = false;
            this.textBox4_2.Text = "1";
            this.textBox4_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox4_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownTextBoxKumi);
            this.textBox4_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // textBox4_1
            // 
            this.textBox4_1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox4_1.Enabled = false;
            this.textBox4_1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.textBox4_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox4_1.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.textBox4_1.Location = new System.Drawing.Point(4, 2);
            this.textBox4_1.Name = "textBox4_1";
            this.textBox4_1.Size = new System.Drawing.Size(40, 22);
            this.textBox4_1.TabIndex = 20;
            this.textBox4_1.TabStop = false;
            this.textBox4_1.Text = "1";
            this.textBox4_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // view4_4State
            // 
            this.view4_4State.AutoSize = true;
            this.view4_4State.Location = new System.Drawing.Point(456, 294);
            this.view4_4State.Name = "view4_4State";
            this.view4_4State.Size = new System.Drawing.Size(68, 15);
            this.view4_4State.TabIndex = 19;
            this.view4_4State.Text = "（未完了）";
            // 
            // view4_3State
            // 
            this.view4_3State.AutoSize = true;
            this.view4_3State.Location = new System.Drawing.Point(71, 294);
            this.view4_3State.Name = "view4_3State";
            this.view4_3State.Size = new System.Drawing.Size(68, 15);
            this.view4_3State.TabIndex = 19;
            this.view4_3State.Text = "（未完了）";
            // 
            // view4_2State
            // 
            this.view4_2State.AutoSize = true;
            this.view4_2State.Location = new System.Drawing.Point(456, 8);
            this.view4_2State.Name = "view4_2State";
            this.view4_2State.Size = new System.Drawing.Size(68, 15);
            this.view4_2State.TabIndex = 19;
            this.view4_2State.Text = "（未完了）";
            // 
            // view4_1State
            // 
            this.view4_1State.AutoSize = true;
            this.view4_1State.Location = new System.Drawing.Point(71, 8);
            this.view4_1State.Name = "view4_1State";
            this.view4_1State.Size = new System.Drawing.Size(68, 15);
            this.view4_1State.TabIndex = 19;
            this.view4_1State.Text = "（未完了）";
            // 
            // dataGridView4_4
            // 
            this.dataGridView4_4.AllowUserToAddRows = false;
            this.dataGridView4_4.AllowUserToDeleteRows = false;
            this.dataGridView4_4.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView4_4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView4_4.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView4_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView4_4.ColumnHeadersHeight = 24;
            this.dataGridView4_4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView4_4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col4_4Lane,
            this.col4_4Ranking,
            this.col4_4Number,
            this.col4_4Name,
            this.col4_4Syozoku,
            this.col4_4Syozokuti,
            this.col4_4Kiroku});
            this.dataGridView4_4.Location = new System.Drawing.Point(389, 313);
            this.dataGridView4_4.MultiSelect = false;
            this.dataGridView4_4.Name = "dataGridView4_4";
            this.dataGridView4_4.ReadOnly = true;
            this.dataGridView4_4.RowHeadersVisible = false;
            this.dataGridView4_4.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView4_4.RowTemplate.Height = 21;
            this.dataGridView4_4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4_4.Size = new System.Drawing.Size(380, 254);
            this.dataGridView4_4.TabIndex = 10;
            this.dataGridView4_4.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridView4_4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClickDataGridView);
            this.dataGridView4_4.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // col4_4Lane
            // 
            this.col4_4Lane.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_LANE;
            this.col4_4Lane.Name = "col4_4Lane";
            this.col4_4Lane.ReadOnly = true;
            this.col4_4Lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_4Lane.Width = 40;
            // 
            // col4_4Ranking
            // 
            this.col4_4Ranking.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.col4_4Ranking.Name = "col4_4Ranking";
            this.col4_4Ranking.ReadOnly = true;
            this.col4_4Ranking.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_4Ranking.Width = 60;
            // 
            // col4_4Number
            // 
            this.col4_4Number.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
            this.col4_4Number.Name = "col4_4Number";
            this.col4_4Number.ReadOnly = true;
            this.col4_4Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_4Number.Width = 60;
            // 
            // col4_4Name
            // 
            this.col4_4Name.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            this.col4_4Name.Name = "col4_4Name";
            this.col4_4Name.ReadOnly = true;
            this.col4_4Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_4Name.Width = 80;
            // 
            // col4_4Syozoku
            // 
            this.col4_4Syozoku.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
            this.col4_4Syozoku.Name = "col4_4Syozoku";
            this.col4_4Syozoku.ReadOnly = true;
            this.col4_4Syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_4Syozoku.Width = 60;
            // 
            // col4_4Syozokuti
            // 
            this.col4_4Syozokuti.HeaderText = "所属地";
            this.col4_4Syozokuti.Name = "col4_4Syozokuti";
            this.col4_4Syozokuti.ReadOnly = true;
            this.col4_4Syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_4Syozokuti.Visible = false;
            this.col4_4Syozokuti.Width = 60;
            // 
            // col4_4Kiroku
            // 
            this.col4_4Kiroku.HeaderText = "前回記録";
            this.col4_4Kiroku.Name = "col4_4Kiroku";
            this.col4_4Kiroku.ReadOnly = true;
            this.col4_4Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(435, 294);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(22, 15);
            this.label25.TabIndex = 14;
            this.label25.Text = "組";
            // 
            // dataGridView4_3
            // 
            this.dataGridView4_3.AllowUserToAddRows = false;
            this.dataGridView4_3.AllowUserToDeleteRows = false;
            this.dataGridView4_3.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView4_3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView4_3.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView4_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView4_3.ColumnHeadersHeight = 24;
            this.dataGridView4_3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView4_3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col4_3Lane,
            this.col4_3Ranking,
            this.col4_3Number,
            this.col4_3Name,
            this.col4_3Syozoku,
            this.col4_3Syozokuti,
            this.col4_3Kiroku});
            this.dataGridView4_3.Location = new System.Drawing.Point(4, 313);
            this.dataGridView4_3.MultiSelect = false;
            this.dataGridView4_3.Name = "dataGridView4_3";
            this.dataGridView4_3.ReadOnly = true;
            this.dataGridView4_3.RowHeadersVisible = false;
            this.dataGridView4_3.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView4_3.RowTemplate.Height = 21;
            this.dataGridView4_3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4_3.Size = new System.Drawing.Size(380, 254);
            this.dataGridView4_3.TabIndex = 10;
            this.dataGridView4_3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridView4_3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClickDataGridView);
            this.dataGridView4_3.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // col4_3Lane
            // 
            this.col4_3Lane.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_LANE;
            this.col4_3Lane.Name = "col4_3Lane";
            this.col4_3Lane.ReadOnly = true;
            this.col4_3Lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_3Lane.Width = 40;
            // 
            // col4_3Ranking
            // 
            this.col4_3Ranking.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.col4_3Ranking.Name = "col4_3Ranking";
            this.col4_3Ranking.ReadOnly = true;
            this.col4_3Ranking.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_3Ranking.Width = 60;
            // 
            // col4_3Number
            // 
            this.col4_3Number.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
            this.col4_3Number.Name = "col4_3Number";
            this.col4_3Number.ReadOnly = true;
            this.col4_3Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_3Number.Width = 60;
            // 
            // col4_3Name
            // 
            this.col4_3Name.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            this.col4_3Name.Name = "col4_3Name";
            this.col4_3Name.ReadOnly = true;
            this.col4_3Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_3Name.Width = 80;
            // 
            // col4_3Syozoku
            // 
            this.col4_3Syozoku.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
            this.col4_3Syozoku.Name = "col4_3Syozoku";
            this.col4_3Syozoku.ReadOnly = true;
            this.col4_3Syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_3Syozoku.Width = 60;
            // 
            // col4_3Syozokuti
            // 
            this.col4_3Syozokuti.HeaderText = "所属地";
            this.col4_3Syozokuti.Name = "col4_3Syozokuti";
            this.col4_3Syozokuti.ReadOnly = true;
            this.col4_3Syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_3Syozokuti.Visible = false;
            this.col4_3Syozokuti.Width = 60;
            // 
            // col4_3Kiroku
            // 
            this.col4_3Kiroku.HeaderText = "前回記録";
            this.col4_3Kiroku.Name = "col4_3Kiroku";
            this.col4_3Kiroku.ReadOnly = true;
            this.col4_3Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(50, 294);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 15);
            this.label22.TabIndex = 14;
            this.label22.Text = "組";
            // 
            // dataGridView4_2
            // 
            this.dataGridView4_2.AllowUserToAddRows = false;
            this.dataGridView4_2.AllowUserToDeleteRows = false;
            this.dataGridView4_2.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView4_2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView4_2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView4_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView4_2.ColumnHeadersHeight = 24;
            this.dataGridView4_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView4_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col4_2Lane,
            this.col4_2Ranking,
            this.col4_2Number,
            this.col4_2Name,
            this.col4_2Syozoku,
            this.col4_2Syozokuti,
            this.col4_2Kiroku});
            this.dataGridView4_2.Location = new System.Drawing.Point(389, 27);
            this.dataGridView4_2.MultiSelect = false;
            this.dataGridView4_2.Name = "dataGridView4_2";
            this.dataGridView4_2.ReadOnly = true;
            this.dataGridView4_2.RowHeadersVisible = false;
            this.dataGridView4_2.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.dataGridView4_2.RowTemplate.Height = 21;
            this.dataGridView4_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4_2.Size = new System.Drawing.Size(380, 254);
            this.dataGridView4_2.TabIndex = 10;
            this.dataGridView4_2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridView4_2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClickDataGridView);
            this.dataGridView4_2.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // col4_2Lane
            // 
            this.col4_2Lane.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_LANE;
            this.col4_2Lane.Name = "col4_2Lane";
            this.col4_2Lane.ReadOnly = true;
            this.col4_2Lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_2Lane.Width = 40;
            // 
            // col4_2Ranking
            // 
            this.col4_2Ranking.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.col4_2Ranking.Name = "col4_2Ranking";
            this.col4_2Ranking.ReadOnly = true;
            this.col4_2Ranking.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_2Ranking.Width = 60;
            // 
            // col4_2Number
            // 
            this.col4_2Number.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
            this.col4_2Number.Name = "col4_2Number";
            this.col4_2Number.ReadOnly = true;
            this.col4_2Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_2Number.Width = 60;
            // 
            // col4_2Name
            // 
            this.col4_2Name.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            this.col4_2Name.Name = "col4_2Name";
            this.col4_2Name.ReadOnly = true;
            this.col4_2Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_2Name.Width = 80;
            // 
            // col4_2Syozoku
            // 
            this.col4_2Syozoku.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
            this.col4_2Syozoku.Name = "col4_2Syozoku";
            this.col4_2Syozoku.ReadOnly = true;
            this.col4_2Syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_2Syozoku.Width = 60;
            // 
            // col4_2Syozokuti
            // 
            this.col4_2Syozokuti.HeaderText = "所属地";
            this.col4_2Syozokuti.Name = "col4_2Syozokuti";
            this.col4_2Syozokuti.ReadOnly = true;
            this.col4_2Syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4_2Syozokuti.Visible = false;
            this.col4_2Syozokuti.Width = 60;
            // 
            // col4_2Kiroku
            // 
            this.col4_2Kiroku.HeaderText = "前回記録";
            this.col4_2Kiroku.Name = "col4_2Kiroku";
            this.col4_2Kiroku.ReadOnly = true;
            this.col4_2Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(435, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(22, 15);
            this.label17.TabIndex = 14;
            this.label17.Text = "組";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(6, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 15);
            this.label18.TabIndex = 19;
            this.label18.Text = "レーン設定";
            // 
            // inputComboLane
            // 
            this.inputComboLane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputComboLane.FormattingEnabled = true;
            this.inputComboLane.Location = new System.Drawing.Point(88, 63);
            this.inputComboLane.Name = "inputComboLane";
            this.inputComboLane.Size = new System.Drawing.Size(69, 23);
            this.inputComboLane.TabIndex = 20;
            this.inputComboLane.TabStop = false;
            this.inputComboLane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label19.Location = new System.Drawing.Point(5, 118);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(221, 2);
            this.label19.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Location = new System.Drawing.Point(7, 290);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(221, 2);
            this.label20.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbKumiwakeHoushiki);
            this.panel1.Location = new System.Drawing.Point(3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 36);
            this.panel1.TabIndex = 22;
            // 
            // cmbKumiwakeHoushiki
            // 
            this.cmbKumiwakeHoushiki.AutoCompleteCustomSource.AddRange(new string[] {
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KYOUGIKAI_A,
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KYOUGIKAI_B,
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KYOUGIKAI_C,
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KIROKUKAI_A,
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KIROKUKAI_B});
            this.cmbKumiwakeHoushiki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKumiwakeHoushiki.FormattingEnabled = true;
            this.cmbKumiwakeHoushiki.Items.AddRange(new object[] {
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KYOUGIKAI_A,
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KYOUGIKAI_B,
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KYOUGIKAI_C,
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KIROKUKAI_A,
            global::MiteVio.DRADEBEX.CM01700.CM01700.CS_COMBOBOX_ITEM_KIROKUKAI_B});
            this.cmbKumiwakeHoushiki.Location = new System.Drawing.Point(3, 5);
            this.cmbKumiwakeHoushiki.Name = "cmbKumiwakeHoushiki";
            this.cmbKumiwakeHoushiki.Size = new System.Drawing.Size(204, 23);
            this.cmbKumiwakeHoushiki.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSeedLaneKetteiKB);
            this.panel2.Controls.Add(this.lblSeedLaneKetteiKB_Title);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.inputGroupComboBox);
            this.panel2.Location = new System.Drawing.Point(3, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(210, 55);
            this.panel2.TabIndex = 23;
            // 
            // lblSeedLaneKetteiKB
            // 
            this.lblSeedLaneKetteiKB.AutoSize = true;
            this.lblSeedLaneKetteiKB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeedLaneKetteiKB.ForeColor = System.Drawing.Color.Navy;
            this.lblSeedLaneKetteiKB.Location = new System.Drawing.Point(147, 7);
            this.lblSeedLaneKetteiKB.Name = "lblSeedLaneKetteiKB";
            this.lblSeedLaneKetteiKB.Size = new System.Drawing.Size(42, global::MiteVio.DRADEBEX.CM01700.CM01700.CS_KEYCODE_ENTER);
            this.lblSeedLaneKetteiKB.TabIndex = 36;
            this.lblSeedLaneKetteiKB.Text = "ｽﾄﾚｰﾄ";
            // 
            // lblSeedLaneKetteiKB_Title
            // 
            this.lblSeedLaneKetteiKB_Title.AutoSize = true;
            this.lblSeedLaneKetteiKB_Title.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeedLaneKetteiKB_Title.Location = new System.Drawing.Point(48, 8);
            this.lblSeedLaneKetteiKB_Title.Name = "lblSeedLaneKetteiKB_Title";
            this.lblSeedLaneKetteiKB_Title.Size = new System.Drawing.Size(105, 12);
            this.lblSeedLaneKetteiKB_Title.TabIndex = 35;
            this.lblSeedLaneKetteiKB_Title.Text = "ｼｰﾄﾞﾚｰﾝ決定区分：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(-3, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 15);
            this.label15.TabIndex = 21;
            this.label15.Text = "並び順";
            // 
            // inputGroupComboBox
            // 
            this.inputGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputGroupComboBox.FormattingEnabled = true;
            this.inputGroupComboBox.Location = new System.Drawing.Point(3, 23);
            this.inputGroupComboBox.Name = "inputGroupComboBox";
            this.inputGroupComboBox.Size = new System.Drawing.Size(204, 23);
            this.inputGroupComboBox.TabIndex = 34;
            this.inputGroupComboBox.TabStop = false;
            this.inputGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.inputGroupComboBox_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(6, 297);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 15);
            this.label21.TabIndex = 0;
            this.label21.Text = "手動組分";
            // 
            // buttonManual
            // 
            this.buttonManual.Location = new System.Drawing.Point(66, 315);
            this.buttonManual.Name = "buttonManual";
            this.buttonManual.Size = new System.Drawing.Size(98, 25);
            this.buttonManual.TabIndex = 24;
            this.buttonManual.Text = "手動組分";
            this.buttonManual.UseVisualStyleBackColor = true;
            this.buttonManual.Click += new System.EventHandler(this.OnClickButtonManual);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(6, 400);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(221, 2);
            this.label14.TabIndex = 21;
            // 
            // buttonAddKyogisya
            // 
            this.buttonAddKyogisya.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddKyogisya.Location = new System.Drawing.Point(5, 407);
            this.buttonAddKyogisya.Name = "buttonAddKyogisya";
            this.buttonAddKyogisya.Size = new System.Drawing.Size(101, 25);
            this.buttonAddKyogisya.TabIndex = 25;
            this.buttonAddKyogisya.Text = "競技者呼出";
            this.buttonAddKyogisya.UseVisualStyleBackColor = true;
            this.buttonAddKyogisya.Click += new System.EventHandler(this.OnClickButtonAddKyogisya);
            // 
            // buttonDeleteKyogisya
            // 
            this.buttonDeleteKyogisya.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDeleteKyogisya.Location = new System.Drawing.Point(5, 435);
            this.buttonDeleteKyogisya.Name = "buttonDeleteKyogisya";
            this.buttonDeleteKyogisya.Size = new System.Drawing.Size(101, 25);
            this.buttonDeleteKyogisya.TabIndex = 25;
            this.buttonDeleteKyogisya.Text = "競技者削除";
            this.buttonDeleteKyogisya.UseVisualStyleBackColor = true;
            this.buttonDeleteKyogisya.Click += new System.EventHandler(this.OnClickButtonDeleteKyogisya);
            // 
            // buttonAddSpaceLane
            // 
            this.buttonAddSpaceLane.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddSpaceLane.Location = new System.Drawing.Point(125, 407);
            this.buttonAddSpaceLane.Name = "buttonAddSpaceLane";
            this.buttonAddSpaceLane.Size = new System.Drawing.Size(101, 25);
            this.buttonAddSpaceLane.TabIndex = 25;
            this.buttonAddSpaceLane.Text = "空白ﾚｰﾝ追加";
            this.buttonAddSpaceLane.UseVisualStyleBackColor = true;
            this.buttonAddSpaceLane.Click += new System.EventHandler(this.buttonAddSpaceLane_Click);
            // 
            // viewPageno
            // 
            this.viewPageno.AutoSize = true;
            this.viewPageno.Location = new System.Drawing.Point(853, 619);
            this.viewPageno.Name = "viewPageno";
            this.viewPageno.Size = new System.Drawing.Size(47, 15);
            this.viewPageno.TabIndex = 26;
            this.viewPageno.Text = "nn/nn";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 15);
            this.label23.TabIndex = 4;
            this.label23.Text = "項目表示：";
            // 
            // radioSyozoku
            // 
            this.radioSyozoku.AutoSize = true;
            this.radioSyozoku.Checked = true;
            this.radioSyozoku.Location = new System.Drawing.Point(81, 2);
            this.radioSyozoku.Name = "radioSyozoku";
            this.radioSyozoku.Size = new System.Drawing.Size(55, 19);
            this.radioSyozoku.TabIndex = 5;
            this.radioSyozoku.TabStop = true;
            this.radioSyozoku.Text = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
            this.radioSyozoku.UseVisualStyleBackColor = true;
            this.radioSyozoku.CheckedChanged += new System.EventHandler(this.OnCheckedChangedItemDisplay);
            // 
            // radioSyozokuti
            // 
            this.radioSyozokuti.AutoSize = true;
            this.radioSyozokuti.Location = new System.Drawing.Point(138, 2);
            this.radioSyozokuti.Name = "radioSyozokuti";
            this.radioSyozokuti.Size = new System.Drawing.Size(70, 19);
            this.radioSyozokuti.TabIndex = 6;
            this.radioSyozokuti.Text = "所属地";
            this.radioSyozokuti.UseVisualStyleBackColor = true;
            this.radioSyozokuti.CheckedChanged += new System.EventHandler(this.OnCheckedChangedItemDisplay);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.radioSyozoku);
            this.panel3.Controls.Add(this.radioSyozokuti);
            this.panel3.Location = new System.Drawing.Point(233, 615);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(210, 27);
            this.panel3.TabIndex = 27;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.radio1Men);
            this.panel4.Controls.Add(this.radio2Men);
            this.panel4.Controls.Add(this.radio4Men);
            this.panel4.Location = new System.Drawing.Point(446, 615);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(234, 27);
            this.panel4.TabIndex = 28;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.viewTyakudoriPlus);
            this.panel5.Controls.Add(this.viewKumisu);
            this.panel5.Controls.Add(this.viewRoundmei);
            this.panel5.Controls.Add(this.viewKyogimei);
            this.panel5.Controls.Add(this.viewTyakuTukaStr);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Location = new System.Drawing.Point(230, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(772, 29);
            this.panel5.TabIndex = 29;
            // 
            // viewTyakudoriPlus
            // 
            this.viewTyakudoriPlus.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewTyakudoriPlus.ForeColor = System.Drawing.Color.Navy;
            this.viewTyakudoriPlus.Location = new System.Drawing.Point(659, 5);
            this.viewTyakudoriPlus.Name = "viewTyakudoriPlus";
            this.viewTyakudoriPlus.Size = new System.Drawing.Size(68, 16);
            this.viewTyakudoriPlus.TabIndex = 1;
            this.viewTyakudoriPlus.Text = "NNNNN";
            // 
            // viewKumisu
            // 
            this.viewKumisu.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKumisu.ForeColor = System.Drawing.Color.Navy;
            this.viewKumisu.Location = new System.Drawing.Point(538, 5);
            this.viewKumisu.Name = "viewKumisu";
            this.viewKumisu.Size = new System.Drawing.Size(34, 16);
            this.viewKumisu.TabIndex = 1;
            this.viewKumisu.Text = "NN";
            // 
            // viewRoundmei
            // 
            this.viewRoundmei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewRoundmei.ForeColor = System.Drawing.Color.Navy;
            this.viewRoundmei.Location = new System.Drawing.Point(351, 5);
            this.viewRoundmei.Name = "viewRoundmei";
            this.viewRoundmei.Size = new System.Drawing.Size(135, 16);
            this.viewRoundmei.TabIndex = 1;
            this.viewRoundmei.Text = "NNNNNNNN";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoEllipsis = true;
            this.viewKyogimei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogimei.Location = new System.Drawing.Point(64, 5);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(220, 16);
            this.viewKyogimei.TabIndex = 1;
            this.viewKyogimei.Text = "NNNNNNNNNNNNNNN";
            // 
            // viewTyakuTukaStr
            // 
            this.viewTyakuTukaStr.AutoSize = true;
            this.viewTyakuTukaStr.Location = new System.Drawing.Point(578, 5);
            this.viewTyakuTukaStr.Name = "viewTyakuTukaStr";
            this.viewTyakuTukaStr.Size = new System.Drawing.Size(75, 15);
            this.viewTyakuTukaStr.TabIndex = 0;
            this.viewTyakuTukaStr.Text = "着取＋α：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(492, 5);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 15);
            this.label29.TabIndex = 0;
            this.label29.Text = "組数：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(290, 5);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(58, 15);
            this.label27.TabIndex = 0;
            this.label27.Text = "ラウンド：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 15);
            this.label24.TabIndex = 0;
            this.label24.Text = "競技名：";
            // 
            // panel2Men
            // 
            this.panel2Men.Controls.Add(this.textBox2_2);
            this.panel2Men.Controls.Add(this.textBox2_1);
            this.panel2Men.Controls.Add(this.view2_2State);
            this.panel2Men.Controls.Add(this.view2_1State);
            this.panel2Men.Controls.Add(this.dataGridView2_2);
            this.panel2Men.Controls.Add(this.label43);
            this.panel2Men.Controls.Add(this.dataGridView2_1);
            this.panel2Men.Controls.Add(this.label44);
            this.panel2Men.Location = new System.Drawing.Point(230, 37);
            this.panel2Men.Name = "panel2Men";
            this.panel2Men.Size = new System.Drawing.Size(772, 571);
            this.panel2Men.TabIndex = 18;
            this.panel2Men.Visible = false;
            // 
            // textBox2_2
            // 
            this.textBox2_2.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.textBox2_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox2_2.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.textBox2_2.Location = new System.Drawing.Point(389, 3);
            this.textBox2_2.Name = "textBox2_2";
            this.textBox2_2.Size = new System.Drawing.Size(40, 22);
            this.textBox2_2.TabIndex = 20;
            this.textBox2_2.TabStop = false;
            this.textBox2_2.Text = "1";
            this.textBox2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox2_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownTextBoxKumi);
            this.textBox2_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // textBox2_1
            // 
            this.textBox2_1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2_1.Enabled = false;
            this.textBox2_1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.textBox2_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox2_1.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.textBox2_1.Location = new System.Drawing.Point(4, 3);
            this.textBox2_1.Name = "textBox2_1";
            this.textBox2_1.Size = new System.Drawing.Size(40, 22);
            this.textBox2_1.TabIndex = 20;
            this.textBox2_1.TabStop = false;
            this.textBox2_1.Text = "1";
            this.textBox2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // view2_2State
            // 
            this.view2_2State.AutoSize = true;
            this.view2_2State.Location = new System.Drawing.Point(456, 8);
            this.view2_2State.Name = "view2_2State";
            this.view2_2State.Size = new System.Drawing.Size(68, 15);
            this.view2_2State.TabIndex = 19;
            this.view2_2State.Text = "（未完了）";
            // 
            // view2_1State
            // 
            this.view2_1State.AutoSize = true;
            this.view2_1State.Location = new System.Drawing.Point(71, 8);
            this.view2_1State.Name = "view2_1State";
            this.view2_1State.Size = new System.Drawing.Size(68, 15);
            this.view2_1State.TabIndex = 19;
            this.view2_1State.Text = "（未完了）";
            // 
            // dataGridView2_2
            // 
            this.dataGridView2_2.AllowUserToAddRows = false;
            this.dataGridView2_2.AllowUserToDeleteRows = false;
            this.dataGridView2_2.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView2_2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView2_2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView2_2.ColumnHeadersHeight = 24;
            this.dataGridView2_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col2_2Lane,
            this.col2_2Ranking,
            this.col2_2Number,
            this.col2_2Name,
            this.col2_2Syozoku,
            this.col2_2Syozokuti,
            this.col2_2Kiroku});
            this.dataGridView2_2.Location = new System.Drawing.Point(389, 27);
            this.dataGridView2_2.MultiSelect = false;
            this.dataGridView2_2.Name = "dataGridView2_2";
            this.dataGridView2_2.ReadOnly = true;
            this.dataGridView2_2.RowHeadersVisible = false;
            this.dataGridView2_2.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView2_2.RowTemplate.Height = 21;
            this.dataGridView2_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2_2.Size = new System.Drawing.Size(380, 541);
            this.dataGridView2_2.TabIndex = 10;
            this.dataGridView2_2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridView2_2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClickDataGridView);
            this.dataGridView2_2.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // col2_2Lane
            // 
            this.col2_2Lane.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_LANE;
            this.col2_2Lane.Name = "col2_2Lane";
            this.col2_2Lane.ReadOnly = true;
            this.col2_2Lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_2Lane.Width = 40;
            // 
            // col2_2Ranking
            // 
            this.col2_2Ranking.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.col2_2Ranking.Name = "col2_2Ranking";
            this.col2_2Ranking.ReadOnly = true;
            this.col2_2Ranking.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_2Ranking.Width = 60;
            // 
            // col2_2Number
            // 
            this.col2_2Number.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
            this.col2_2Number.Name = "col2_2Number";
            this.col2_2Number.ReadOnly = true;
            this.col2_2Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_2Number.Width = 60;
            // 
            // col2_2Name
            // 
            this.col2_2Name.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            this.col2_2Name.Name = "col2_2Name";
            this.col2_2Name.ReadOnly = true;
            this.col2_2Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_2Name.Width = 80;
            // 
            // col2_2Syozoku
            // 
            this.col2_2Syozoku.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
            this.col2_2Syozoku.Name = "col2_2Syozoku";
            this.col2_2Syozoku.ReadOnly = true;
            this.col2_2Syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_2Syozoku.Width = 60;
            // 
            // col2_2Syozokuti
            // 
            this.col2_2Syozokuti.HeaderText = "所属地";
            this.col2_2Syozokuti.Name = "col2_2Syozokuti";
            this.col2_2Syozokuti.ReadOnly = true;
            this.col2_2Syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_2Syozokuti.Visible = false;
            this.col2_2Syozokuti.Width = 60;
            // 
            // col2_2Kiroku
            // 
            this.col2_2Kiroku.HeaderText = "前回記録";
            this.col2_2Kiroku.Name = "col2_2Kiroku";
            this.col2_2Kiroku.ReadOnly = true;
            this.col2_2Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label43.Location = new System.Drawing.Point(435, 8);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(22, 15);
            this.label43.TabIndex = 14;
            this.label43.Text = "組";
            // 
            // dataGridView2_1
            // 
            this.dataGridView2_1.AllowUserToAddRows = false;
            this.dataGridView2_1.AllowUserToDeleteRows = false;
            this.dataGridView2_1.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView2_1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView2_1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView2_1.ColumnHeadersHeight = 24;
            this.dataGridView2_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col2_1Lane,
            this.col2_1Ranking,
            this.col2_1Number,
            this.col2_1Name,
            this.col2_1Syozoku,
            this.col2_1Syozokuti,
            this.col2_1Kiroku});
            this.dataGridView2_1.Location = new System.Drawing.Point(3, 27);
            this.dataGridView2_1.MultiSelect = false;
            this.dataGridView2_1.Name = "dataGridView2_1";
            this.dataGridView2_1.ReadOnly = true;
            this.dataGridView2_1.RowHeadersVisible = false;
            this.dataGridView2_1.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView2_1.RowTemplate.Height = 21;
            this.dataGridView2_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2_1.Size = new System.Drawing.Size(380, 541);
            this.dataGridView2_1.TabIndex = 10;
            this.dataGridView2_1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridView2_1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClickDataGridView);
            this.dataGridView2_1.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // col2_1Lane
            // 
            this.col2_1Lane.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_LANE;
            this.col2_1Lane.Name = "col2_1Lane";
            this.col2_1Lane.ReadOnly = true;
            this.col2_1Lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_1Lane.Width = 40;
            // 
            // col2_1Ranking
            // 
            this.col2_1Ranking.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.col2_1Ranking.Name = "col2_1Ranking";
            this.col2_1Ranking.ReadOnly = true;
            this.col2_1Ranking.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_1Ranking.Width = 60;
            // 
            // col2_1Number
            // 
            this.col2_1Number.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
            this.col2_1Number.Name = "col2_1Number";
            this.col2_1Number.ReadOnly = true;
            this.col2_1Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_1Number.Width = 60;
            // 
            // col2_1Name
            // 
            this.col2_1Name.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            this.col2_1Name.Name = "col2_1Name";
            this.col2_1Name.ReadOnly = true;
            this.col2_1Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_1Name.Width = 80;
            // 
            // col2_1Syozoku
            // 
            this.col2_1Syozoku.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
            this.col2_1Syozoku.Name = "col2_1Syozoku";
            this.col2_1Syozoku.ReadOnly = true;
            this.col2_1Syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_1Syozoku.Width = 60;
            // 
            // col2_1Syozokuti
            // 
            this.col2_1Syozokuti.HeaderText = "所属地";
            this.col2_1Syozokuti.Name = "col2_1Syozokuti";
            this.col2_1Syozokuti.ReadOnly = true;
            this.col2_1Syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2_1Syozokuti.Visible = false;
            this.col2_1Syozokuti.Width = 60;
            // 
            // col2_1Kiroku
            // 
            this.col2_1Kiroku.HeaderText = "前回記録";
            this.col2_1Kiroku.Name = "col2_1Kiroku";
            this.col2_1Kiroku.ReadOnly = true;
            this.col2_1Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label44.Location = new System.Drawing.Point(50, 8);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(22, 15);
            this.label44.TabIndex = 14;
            this.label44.Text = "組";
            // 
            // panel1Men
            // 
            this.panel1Men.Controls.Add(this.textBox1_1);
            this.panel1Men.Controls.Add(this.view1_1State);
            this.panel1Men.Controls.Add(this.label56);
            this.panel1Men.Controls.Add(this.dataGridView1_1);
            this.panel1Men.Location = new System.Drawing.Point(230, 37);
            this.panel1Men.Name = "panel1Men";
            this.panel1Men.Size = new System.Drawing.Size(772, 571);
            this.panel1Men.TabIndex = 18;
            // 
            // textBox1_1
            // 
            this.textBox1_1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.textBox1_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox1_1.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Basic;
            this.textBox1_1.Location = new System.Drawing.Point(4, 3);
            this.textBox1_1.Name = "textBox1_1";
            this.textBox1_1.Size = new System.Drawing.Size(40, 22);
            this.textBox1_1.TabIndex = 20;
            this.textBox1_1.TabStop = false;
            this.textBox1_1.Text = "1";
            this.textBox1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox1_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownTextBoxKumi);
            this.textBox1_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // view1_1State
            // 
            this.view1_1State.AutoSize = true;
            this.view1_1State.Location = new System.Drawing.Point(71, 8);
            this.view1_1State.Name = "view1_1State";
            this.view1_1State.Size = new System.Drawing.Size(68, 15);
            this.view1_1State.TabIndex = 19;
            this.view1_1State.Text = "（未完了）";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label56.Location = new System.Drawing.Point(50, 8);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(22, 15);
            this.label56.TabIndex = 14;
            this.label56.Text = "組";
            // 
            // dataGridView1_1
            // 
            this.dataGridView1_1.AllowUserToAddRows = false;
            this.dataGridView1_1.AllowUserToDeleteRows = false;
            this.dataGridView1_1.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1_1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridView1_1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1_1.ColumnHeadersHeight = 24;
            this.dataGridView1_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1_1Lane,
            this.col1_1Ranking,
            this.col1_1Number,
            this.col1_1Name,
            this.col1_1Syozoku,
            this.col1_1Syozokuti,
            this.col1_1Kiroku});
            this.dataGridView1_1.Location = new System.Drawing.Point(3, 27);
            this.dataGridView1_1.MultiSelect = false;
            this.dataGridView1_1.Name = "dataGridView1_1";
            this.dataGridView1_1.ReadOnly = true;
            this.dataGridView1_1.RowHeadersVisible = false;
            this.dataGridView1_1.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView1_1.RowTemplate.Height = 21;
            this.dataGridView1_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1_1.Size = new System.Drawing.Size(766, 541);
            this.dataGridView1_1.TabIndex = 10;
            this.dataGridView1_1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridView);
            this.dataGridView1_1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClickDataGridView);
            this.dataGridView1_1.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridView);
            // 
            // col1_1Lane
            // 
            this.col1_1Lane.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_LANE;
            this.col1_1Lane.Name = "col1_1Lane";
            this.col1_1Lane.ReadOnly = true;
            this.col1_1Lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1_1Lane.Width = 40;
            // 
            // col1_1Ranking
            // 
            this.col1_1Ranking.HeaderText = "ﾗﾝｷﾝｸﾞ";
            this.col1_1Ranking.Name = "col1_1Ranking";
            this.col1_1Ranking.ReadOnly = true;
            this.col1_1Ranking.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1_1Ranking.Width = 60;
            // 
            // col1_1Number
            // 
            this.col1_1Number.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
            this.col1_1Number.Name = "col1_1Number";
            this.col1_1Number.ReadOnly = true;
            this.col1_1Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1_1Number.Width = 60;
            // 
            // col1_1Name
            // 
            this.col1_1Name.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            this.col1_1Name.Name = "col1_1Name";
            this.col1_1Name.ReadOnly = true;
            this.col1_1Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1_1Name.Width = 120;
            // 
            // col1_1Syozoku
            // 
            this.col1_1Syozoku.HeaderText = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
            this.col1_1Syozoku.Name = "col1_1Syozoku";
            this.col1_1Syozoku.ReadOnly = true;
            this.col1_1Syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col1_1Syozokuti
            // 
            this.col1_1Syozokuti.HeaderText = "所属地";
            this.col1_1Syozokuti.Name = "col1_1Syozokuti";
            this.col1_1Syozokuti.ReadOnly = true;
            this.col1_1Syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1_1Syozokuti.Visible = false;
            // 
            // col1_1Kiroku
            // 
            this.col1_1Kiroku.HeaderText = "前回記録";
            this.col1_1Kiroku.Name = "col1_1Kiroku";
            this.col1_1Kiroku.ReadOnly = true;
            this.col1_1Kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1_1Kiroku.Width = 200;
            // 
            // panelKumiwake
            // 
            this.panelKumiwake.Controls.Add(this.panel1);
            this.panelKumiwake.Controls.Add(this.inputSyozokuBunsan);
            this.panelKumiwake.Controls.Add(this.inputSyozokutiBunsan);
            this.panelKumiwake.Controls.Add(this.buttonKumiwake);
            this.panelKumiwake.Controls.Add(this.panel2);
            this.panelKumiwake.Location = new System.Drawing.Point(6, 141);
            this.panelKumiwake.Name = "panelKumiwake";
            this.panelKumiwake.Size = new System.Drawing.Size(216, 148);
            this.panelKumiwake.TabIndex = 30;
            // 
            // panelLane
            // 
            this.panelLane.BackColor = System.Drawing.SystemColors.Control;
            this.panelLane.Controls.Add(this.inputLaneNum);
            this.panelLane.Controls.Add(this.inputStartLane);
            this.panelLane.Controls.Add(this.label4);
            this.panelLane.Controls.Add(this.label3);
            this.panelLane.Controls.Add(this.label2);
            this.panelLane.Controls.Add(this.inputComboLane);
            this.panelLane.Location = new System.Drawing.Point(7, 24);
            this.panelLane.Name = "panelLane";
            this.panelLane.Size = new System.Drawing.Size(215, 90);
            this.panelLane.TabIndex = 31;
            // 
            // pnlSaerch
            // 
            this.pnlSaerch.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSaerch.Controls.Add(this.rdoSearchByName);
            this.pnlSaerch.Controls.Add(this.rdoSearchByNumber);
            this.pnlSaerch.Controls.Add(this.btnSearch);
            this.pnlSaerch.Controls.Add(this.txtSaerchConditions);
            this.pnlSaerch.Location = new System.Drawing.Point(6, 547);
            this.pnlSaerch.Name = "pnlSaerch";
            this.pnlSaerch.Size = new System.Drawing.Size(222, 69);
            this.pnlSaerch.TabIndex = 33;
            // 
            // rdoSearchByName
            // 
            this.rdoSearchByName.AutoSize = true;
            this.rdoSearchByName.Location = new System.Drawing.Point(82, 7);
            this.rdoSearchByName.Name = "rdoSearchByName";
            this.rdoSearchByName.Size = new System.Drawing.Size(85, 19);
            this.rdoSearchByName.TabIndex = 23;
            this.rdoSearchByName.Tag = "2";
            this.rdoSearchByName.Text = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
            this.rdoSearchByName.UseVisualStyleBackColor = true;
            this.rdoSearchByName.Click += new System.EventHandler(this.rdoSearchByName_Click);
            // 
            // rdoSearchByNumber
            // 
            this.rdoSearchByNumber.AutoSize = true;
            this.rdoSearchByNumber.Checked = true;
            this.rdoSearchByNumber.Location = new System.Drawing.Point(9, 7);
            this.rdoSearchByNumber.Name = "rdoSearchByNumber";
            this.rdoSearchByNumber.Size = new System.Drawing.Size(67, 19);
            this.rdoSearchByNumber.TabIndex = 22;
            this.rdoSearchByNumber.TabStop = true;
            this.rdoSearchByNumber.Tag = "1";
            this.rdoSearchByNumber.Text = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
            this.rdoSearchByNumber.UseVisualStyleBackColor = true;
            this.rdoSearchByNumber.Click += new System.EventHandler(this.rdoSearchByName_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(150, 34);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.TabIndex = 21;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSaerchConditions
            // 
            this.txtSaerchConditions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtSaerchConditions.Location = new System.Drawing.Point(6, 34);
            this.txtSaerchConditions.MaxLength = 16;
            this.txtSaerchConditions.Name = "txtSaerchConditions";
            this.txtSaerchConditions.Size = new System.Drawing.Size(139, 22);
            this.txtSaerchConditions.TabIndex = 1;
            this.txtSaerchConditions.Tag = "1";
            this.txtSaerchConditions.Text = "9999999999999999";
            this.txtSaerchConditions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSaerch_KeyPress);
            this.txtSaerchConditions.Enter += new System.EventHandler(this.txtSaerch_Enter);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(6, 531);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 15);
            this.label31.TabIndex = 32;
            this.label31.Text = "検索条件";
            // 
            // btnFinalPage
            // 
            this.btnFinalPage.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFinalPage.Location = new System.Drawing.Point(952, 614);
            this.btnFinalPage.Name = "btnFinalPage";
            this.btnFinalPage.Size = new System.Drawing.Size(47, 25);
            this.btnFinalPage.TabIndex = 34;
            this.btnFinalPage.Text = ">>|";
            this.btnFinalPage.UseVisualStyleBackColor = true;
            this.btnFinalPage.Click += new System.EventHandler(this.OnClickButtonPage);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFirstPage.Location = new System.Drawing.Point(752, 614);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(47, 25);
            this.btnFirstPage.TabIndex = 35;
            this.btnFirstPage.Text = "|<<";
            this.btnFirstPage.UseVisualStyleBackColor = true;
            this.btnFirstPage.Click += new System.EventHandler(this.OnClickButtonPage);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 465);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(221, 2);
            this.label6.TabIndex = 36;
            // 
            // lblKyougishaHenshuu
            // 
            this.lblKyougishaHenshuu.AutoSize = true;
            this.lblKyougishaHenshuu.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lblKyougishaHenshuu.Location = new System.Drawing.Point(6, 473);
            this.lblKyougishaHenshuu.Name = "lblKyougishaHenshuu";
            this.lblKyougishaHenshuu.Size = new System.Drawing.Size(87, 15);
            this.lblKyougishaHenshuu.TabIndex = 37;
            this.lblKyougishaHenshuu.Text = global::MiteVio.DRADEBEX.CM01700.CM01700.CS_LABEL_KYOUGISHA_EDIT;
            // 
            // btnKyougisha_Shuusei
            // 
            this.btnKyougisha_Shuusei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKyougisha_Shuusei.Location = new System.Drawing.Point(125, 494);
            this.btnKyougisha_Shuusei.Name = "btnKyougisha_Shuusei";
            this.btnKyougisha_Shuusei.Size = new System.Drawing.Size(101, 25);
            this.btnKyougisha_Shuusei.TabIndex = 39;
            this.btnKyougisha_Shuusei.Text = "修正";
            this.btnKyougisha_Shuusei.UseVisualStyleBackColor = true;
            this.btnKyougisha_Shuusei.Click += new System.EventHandler(this.btnKyougisha_Shuusei_Click);
            // 
            // btnKyougisha_Shinki
            // 
            this.btnKyougisha_Shinki.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKyougisha_Shinki.Location = new System.Drawing.Point(5, 494);
            this.btnKyougisha_Shinki.Name = "btnKyougisha_Shinki";
            this.btnKyougisha_Shinki.Size = new System.Drawing.Size(101, 25);
            this.btnKyougisha_Shinki.TabIndex = 38;
            this.btnKyougisha_Shinki.Text = "新規";
            this.btnKyougisha_Shinki.UseVisualStyleBackColor = true;
            this.btnKyougisha_Shinki.Click += new System.EventHandler(this.btnKyougisha_Shinki_Click);
            // 
            // btnAddKumi
            // 
            this.btnAddKumi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddKumi.Location = new System.Drawing.Point(125, 435);
            this.btnAddKumi.Name = "btnAddKumi";
            this.btnAddKumi.Size = new System.Drawing.Size(101, 25);
            this.btnAddKumi.TabIndex = 40;
            this.btnAddKumi.Text = "組の追加";
            this.btnAddKumi.UseVisualStyleBackColor = true;
            this.btnAddKumi.Click += new System.EventHandler(this.btnAddKumi_Click);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(7, 524);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(221, 2);
            this.label7.TabIndex = 42;
            // 
            // CM01700
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnAddKumi);
            this.Controls.Add(this.btnKyougisha_Shuusei);
            this.Controls.Add(this.btnKyougisha_Shinki);
            this.Controls.Add(this.lblKyougishaHenshuu);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnFirstPage);
            this.Controls.Add(this.btnFinalPage);
            this.Controls.Add(this.pnlSaerch);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.panelLane);
            this.Controls.Add(this.panelKumiwake);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.viewPageno);
            this.Controls.Add(this.buttonAddSpaceLane);
            this.Controls.Add(this.buttonDeleteKyogisya);
            this.Controls.Add(this.buttonAddKyogisya);
            this.Controls.Add(this.buttonManual);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.inputToLane);
            this.Controls.Add(this.buttonMove);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.inputToKumi);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.inputFromLane);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.inputFromKumi);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.btnPreviousPage);
            this.Controls.Add(this.panel1Men);
            this.Controls.Add(this.panel4Men);
            this.Controls.Add(this.panel2Men);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM01700";
            this.Size = new System.Drawing.Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4_1)).EndInit();
            this.panel4Men.ResumeLayout(false);
            this.panel4Men.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4_2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2Men.ResumeLayout(false);
            this.panel2Men.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_1)).EndInit();
            this.panel1Men.ResumeLayout(false);
            this.panel1Men.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_1)).EndInit();
            this.panelKumiwake.ResumeLayout(false);
            this.panelKumiwake.PerformLayout();
            this.panelLane.ResumeLayout(false);
            this.panelLane.PerformLayout();
            this.pnlSaerch.ResumeLayout(false);
            this.pnlSaerch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
