namespace MiteVio.DRADEBEX.CM05500
{
    partial class CM05500
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonRegist = new System.Windows.Forms.Button();
            this.panelHour = new System.Windows.Forms.Panel();
            this.textBoxHour = new System.Windows.Forms.TextBox();
            this.textBoxSec = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.viewNumber = new System.Windows.Forms.Label();
            this.viewKyogisyamei = new System.Windows.Forms.Label();
            this.viewTeammei = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grbJikoku = new System.Windows.Forms.GroupBox();
            this.btnTsukaClear = new System.Windows.Forms.Button();
            this.btnTsukaTekiyou = new System.Windows.Forms.Button();
            this.lblTsuka = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.chkJikoku = new System.Windows.Forms.CheckBox();
            this.pnlTsukaJikoku = new System.Windows.Forms.Panel();
            this.txtTsukaJikoku_hh = new System.Windows.Forms.TextBox();
            this.txtTsukaJikoku_ss = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTsukaJikoku_mm = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlStartJikoku = new System.Windows.Forms.Panel();
            this.txtStartJikoku_hh = new System.Windows.Forms.TextBox();
            this.txtStartJikoku_ss = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtStartJikoku_mm = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ttpInputType = new System.Windows.Forms.ToolTip(this.components);
            this.grpHosei = new System.Windows.Forms.GroupBox();
            this.lblStartTimeHosei = new System.Windows.Forms.Label();
            this.pnlStartTimeHosei = new System.Windows.Forms.Panel();
            this.txtHosei_hh = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHosei_mm = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panelHour.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbJikoku.SuspendLayout();
            this.pnlTsukaJikoku.SuspendLayout();
            this.pnlStartJikoku.SuspendLayout();
            this.grpHosei.SuspendLayout();
            this.pnlStartTimeHosei.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(321, 105);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(52, 26);
            this.buttonClear.TabIndex = 20;
            this.buttonClear.TabStop = false;
            this.buttonClear.Text = "クリア";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.OnClickButtonClear);
            // 
            // buttonRegist
            // 
            // OK is set by OnClickButtonRegist once the checks pass (Mono closes before the handler can reset it)
            this.buttonRegist.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonRegist.Location = new System.Drawing.Point(258, 105);
            this.buttonRegist.Name = "buttonRegist";
            this.buttonRegist.Size = new System.Drawing.Size(52, 26);
            this.buttonRegist.TabIndex = 4;
            this.buttonRegist.TabStop = false;
            this.buttonRegist.Text = "登録";
            this.buttonRegist.UseVisualStyleBackColor = true;
            this.buttonRegist.Click += new System.EventHandler(this.OnClickButtonRegist);
            // 
            // panelHour
            // 
            this.panelHour.Controls.Add(this.textBoxHour);
            this.panelHour.Controls.Add(this.textBoxSec);
            this.panelHour.Controls.Add(this.label3);
            this.panelHour.Controls.Add(this.textBoxMin);
            this.panelHour.Controls.Add(this.label4);
            this.panelHour.Controls.Add(this.label5);
            this.panelHour.Location = new System.Drawing.Point(12, 104);
            this.panelHour.Name = "panelHour";
            this.panelHour.Size = new System.Drawing.Size(240, 31);
            this.panelHour.TabIndex = 0;
            // 
            // textBoxHour
            // 
            this.textBoxHour.Location = new System.Drawing.Point(3, 3);
            this.textBoxHour.MaxLength = 2;
            this.textBoxHour.Name = "textBoxHour";
            this.textBoxHour.Size = new System.Drawing.Size(36, 22);
            this.textBoxHour.TabIndex = 1;
            this.textBoxHour.TabStop = false;
            this.textBoxHour.Tag = "時間";
            this.textBoxHour.Leave += new System.EventHandler(this.textBoxHour_Leave);
            // 
            // textBoxSec
            // 
            this.textBoxSec.Location = new System.Drawing.Point(163, 3);
            this.textBoxSec.MaxLength = 2;
            this.textBoxSec.Name = "textBoxSec";
            this.textBoxSec.Size = new System.Drawing.Size(36, 22);
            this.textBoxSec.TabIndex = 3;
            this.textBoxSec.TabStop = false;
            this.textBoxSec.Tag = "秒";
            this.textBoxSec.Leave += new System.EventHandler(this.textBoxHour_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 15);
            this.label3.TabIndex = 90;
            this.label3.Text = "時間";
            // 
            // textBoxMin
            // 
            this.textBoxMin.Location = new System.Drawing.Point(91, 3);
            this.textBoxMin.MaxLength = 2;
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.Size = new System.Drawing.Size(36, 22);
            this.textBoxMin.TabIndex = 2;
            this.textBoxMin.TabStop = false;
            this.textBoxMin.Tag = "分";
            this.textBoxMin.Leave += new System.EventHandler(this.textBoxHour_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(133, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 15);
            this.label4.TabIndex = 91;
            this.label4.Text = "分";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(205, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 15);
            this.label5.TabIndex = 92;
            this.label5.Text = "秒";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.viewNumber);
            this.panel1.Controls.Add(this.viewKyogisyamei);
            this.panel1.Controls.Add(this.viewTeammei);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 86);
            this.panel1.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(86, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 15);
            this.label10.TabIndex = 3;
            this.label10.Text = "：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(86, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 15);
            this.label9.TabIndex = 3;
            this.label9.Text = "：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(86, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "：";
            // 
            // viewNumber
            // 
            this.viewNumber.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewNumber.ForeColor = System.Drawing.Color.Navy;
            this.viewNumber.Location = new System.Drawing.Point(105, 7);
            this.viewNumber.Name = "viewNumber";
            this.viewNumber.Size = new System.Drawing.Size(246, 16);
            this.viewNumber.TabIndex = 2;
            this.viewNumber.Text = "1";
            // 
            // viewKyogisyamei
            // 
            this.viewKyogisyamei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogisyamei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogisyamei.Location = new System.Drawing.Point(108, 57);
            this.viewKyogisyamei.Name = "viewKyogisyamei";
            this.viewKyogisyamei.Size = new System.Drawing.Size(243, 16);
            this.viewKyogisyamei.TabIndex = 2;
            this.viewKyogisyamei.Text = "山田　太郎";
            // 
            // viewTeammei
            // 
            this.viewTeammei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewTeammei.ForeColor = System.Drawing.Color.Navy;
            this.viewTeammei.Location = new System.Drawing.Point(108, 32);
            this.viewTeammei.Name = "viewTeammei";
            this.viewTeammei.Size = new System.Drawing.Size(243, 16);
            this.viewTeammei.TabIndex = 2;
            this.viewTeammei.Text = "山田　太郎";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 15);
            this.label6.TabIndex = 1;
            this.label6.Text = "競技者名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "チーム名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "ﾁｰﾑﾅﾝﾊﾞｰ";
            // 
            // grbJikoku
            // 
            this.grbJikoku.Controls.Add(this.btnTsukaClear);
            this.grbJikoku.Controls.Add(this.btnTsukaTekiyou);
            this.grbJikoku.Controls.Add(this.lblTsuka);
            this.grbJikoku.Controls.Add(this.lblStart);
            this.grbJikoku.Controls.Add(this.chkJikoku);
            this.grbJikoku.Controls.Add(this.pnlTsukaJikoku);
            this.grbJikoku.Controls.Add(this.pnlStartJikoku);
            this.grbJikoku.Location = new System.Drawing.Point(12, 187);
            this.grbJikoku.Name = "grbJikoku";
            this.grbJikoku.Size = new System.Drawing.Size(373, 135);
            this.grbJikoku.TabIndex = 12;
            this.grbJikoku.TabStop = false;
            // 
            // btnTsukaClear
            // 
            this.btnTsukaClear.Location = new System.Drawing.Point(309, 99);
            this.btnTsukaClear.Name = "btnTsukaClear";
            this.btnTsukaClear.Size = new System.Drawing.Size(52, 26);
            this.btnTsukaClear.TabIndex = 4;
            this.btnTsukaClear.TabStop = false;
            this.btnTsukaClear.Text = "クリア";
            this.btnTsukaClear.UseVisualStyleBackColor = true;
            this.btnTsukaClear.Click += new System.EventHandler(this.btnTsukaClear_Click);
            // 
            // btnTsukaTekiyou
            // 
            this.btnTsukaTekiyou.Location = new System.Drawing.Point(246, 99);
            this.btnTsukaTekiyou.Name = "btnTsukaTekiyou";
            this.btnTsukaTekiyou.Size = new System.Drawing.Size(52, 26);
            this.btnTsukaTekiyou.TabIndex = 3;
            this.btnTsukaTekiyou.TabStop = false;
            this.btnTsukaTekiyou.Text = "適用";
            this.btnTsukaTekiyou.UseVisualStyleBackColor = true;
            this.btnTsukaTekiyou.Click += new System.EventHandler(this.btnTsukaTekiyou_Click);
            // 
            // lblTsuka
            // 
            this.lblTsuka.AutoSize = true;
            this.lblTsuka.Location = new System.Drawing.Point(12, 36);
            this.lblTsuka.Name = "lblTsuka";
            this.lblTsuka.Size = new System.Drawing.Size(67, 15);
            this.lblTsuka.TabIndex = 15;
            this.lblTsuka.Text = "通過時刻";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 71);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(81, 15);
            this.lblStart.TabIndex = 14;
            this.lblStart.Text = "スタート時刻";
            // 
            // chkJikoku
            // 
            this.chkJikoku.AutoSize = true;
            this.chkJikoku.Location = new System.Drawing.Point(8, 0);
            this.chkJikoku.Name = "chkJikoku";
            this.chkJikoku.Size = new System.Drawing.Size(179, 19);
            this.chkJikoku.TabIndex = 1;
            this.chkJikoku.TabStop = false;
            this.chkJikoku.Text = "通過時刻から記録を算出";
            this.ttpInputType.SetToolTip(this.chkJikoku, "常に時刻入力とする場合は、INIファイルの値を変更して下さい。");
            this.chkJikoku.UseVisualStyleBackColor = true;
            this.chkJikoku.CheckedChanged += new System.EventHandler(this.chkJikoku_CheckedChanged);
            // 
            // pnlTsukaJikoku
            // 
            this.pnlTsukaJikoku.Controls.Add(this.txtTsukaJikoku_hh);
            this.pnlTsukaJikoku.Controls.Add(this.txtTsukaJikoku_ss);
            this.pnlTsukaJikoku.Controls.Add(this.label13);
            this.pnlTsukaJikoku.Controls.Add(this.txtTsukaJikoku_mm);
            this.pnlTsukaJikoku.Controls.Add(this.label14);
            this.pnlTsukaJikoku.Controls.Add(this.label15);
            this.pnlTsukaJikoku.Location = new System.Drawing.Point(121, 28);
            this.pnlTsukaJikoku.Name = "pnlTsukaJikoku";
            this.pnlTsukaJikoku.Size = new System.Drawing.Size(240, 31);
            this.pnlTsukaJikoku.TabIndex = 2;
            // 
            // txtTsukaJikoku_hh
            // 
            this.txtTsukaJikoku_hh.Location = new System.Drawing.Point(13, 5);
            this.txtTsukaJikoku_hh.MaxLength = 2;
            this.txtTsukaJikoku_hh.Name = "txtTsukaJikoku_hh";
            this.txtTsukaJikoku_hh.Size = new System.Drawing.Size(36, 22);
            this.txtTsukaJikoku_hh.TabIndex = 1;
            this.txtTsukaJikoku_hh.TabStop = false;
            this.txtTsukaJikoku_hh.Tag = "時";
            this.txtTsukaJikoku_hh.Leave += new System.EventHandler(this.textBoxHour_Leave);
            // 
            // txtTsukaJikoku_ss
            // 
            this.txtTsukaJikoku_ss.Location = new System.Drawing.Point(169, 5);
            this.txtTsukaJikoku_ss.MaxLength = 2;
            this.txtTsukaJikoku_ss.Name = "txtTsukaJikoku_ss";
            this.txtTsukaJikoku_ss.Size = new System.Drawing.Size(36, 22);
            this.txtTsukaJikoku_ss.TabIndex = 3;
            this.txtTsukaJikoku_ss.TabStop = false;
            this.txtTsukaJikoku_ss.Tag = "秒";
            this.txtTsukaJikoku_ss.Leave += new System.EventHandler(this.textBoxHour_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(54, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 15);
            this.label13.TabIndex = 4;
            this.label13.Text = "時";
            // 
            // txtTsukaJikoku_mm
            // 
            this.txtTsukaJikoku_mm.Location = new System.Drawing.Point(97, 5);
            this.txtTsukaJikoku_mm.MaxLength = 2;
            this.txtTsukaJikoku_mm.Name = "txtTsukaJikoku_mm";
            this.txtTsukaJikoku_mm.Size = new System.Drawing.Size(36, 22);
            this.txtTsukaJikoku_mm.TabIndex = 2;
            this.txtTsukaJikoku_mm.TabStop = false;
            this.txtTsukaJikoku_mm.Tag = "分";
            this.txtTsukaJikoku_mm.Leave += new System.EventHandler(this.textBoxHour_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(139, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 15);
            this.label14.TabIndex = 5;
            this.label14.Text = "分";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(211, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(22, 15);
            this.label15.TabIndex = 6;
            this.label15.Text = "秒";
            // 
            // pnlStartJikoku
            // 
            this.pnlStartJikoku.Controls.Add(this.txtStartJikoku_hh);
            this.pnlStartJikoku.Controls.Add(this.txtStartJikoku_ss);
            this.pnlStartJikoku.Controls.Add(this.label7);
            this.pnlStartJikoku.Controls.Add(this.txtStartJikoku_mm);
            this.pnlStartJikoku.Controls.Add(this.label11);
            this.pnlStartJikoku.Controls.Add(this.label12);
            this.pnlStartJikoku.Location = new System.Drawing.Point(121, 63);
            this.pnlStartJikoku.Name = "pnlStartJikoku";
            this.pnlStartJikoku.Size = new System.Drawing.Size(240, 31);
            this.pnlStartJikoku.TabIndex = 1;
            // 
            // txtStartJikoku_hh
            // 
            this.txtStartJikoku_hh.Location = new System.Drawing.Point(13, 5);
            this.txtStartJikoku_hh.MaxLength = 2;
            this.txtStartJikoku_hh.Name = "txtStartJikoku_hh";
            this.txtStartJikoku_hh.ReadOnly = true;
            this.txtStartJikoku_hh.Size = new System.Drawing.Size(36, 22);
            this.txtStartJikoku_hh.TabIndex = 3;
            this.txtStartJikoku_hh.TabStop = false;
            // 
            // txtStartJikoku_ss
            // 
            this.txtStartJikoku_ss.AcceptsReturn = true;
            this.txtStartJikoku_ss.Location = new System.Drawing.Point(169, 5);
            this.txtStartJikoku_ss.MaxLength = 2;
            this.txtStartJikoku_ss.Name = "txtStartJikoku_ss";
            this.txtStartJikoku_ss.ReadOnly = true;
            this.txtStartJikoku_ss.Size = new System.Drawing.Size(36, 22);
            this.txtStartJikoku_ss.TabIndex = 3;
            this.txtStartJikoku_ss.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 15);
            this.label7.TabIndex = 4;
            this.label7.Text = "時";
            // 
            // txtStartJikoku_mm
            // 
            this.txtStartJikoku_mm.Location = new System.Drawing.Point(97, 5);
            this.txtStartJikoku_mm.MaxLength = 2;
            this.txtStartJikoku_mm.Name = "txtStartJikoku_mm";
            this.txtStartJikoku_mm.ReadOnly = true;
            this.txtStartJikoku_mm.Size = new System.Drawing.Size(36, 22);
            this.txtStartJikoku_mm.TabIndex = 3;
            this.txtStartJikoku_mm.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(139, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 15);
            this.label11.TabIndex = 5;
            this.label11.Text = "分";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(211, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 15);
            this.label12.TabIndex = 6;
            this.label12.Text = "秒";
            // 
            // ttpInputType
            // 
            this.ttpInputType.ToolTipTitle = "入力方法の変更について";
            // 
            // grpHosei
            // 
            this.grpHosei.Controls.Add(this.lblStartTimeHosei);
            this.grpHosei.Controls.Add(this.pnlStartTimeHosei);
            this.grpHosei.Location = new System.Drawing.Point(12, 135);
            this.grpHosei.Name = "grpHosei";
            this.grpHosei.Size = new System.Drawing.Size(373, 48);
            this.grpHosei.TabIndex = 20;
            this.grpHosei.TabStop = false;
            // 
            // lblStartTimeHosei
            // 
            this.lblStartTimeHosei.AutoSize = true;
            this.lblStartTimeHosei.Location = new System.Drawing.Point(12, 20);
            this.lblStartTimeHosei.Name = "lblStartTimeHosei";
            this.lblStartTimeHosei.Size = new System.Drawing.Size(85, 15);
            this.lblStartTimeHosei.TabIndex = 21;
            this.lblStartTimeHosei.Text = "補正時間(-)";
            // 
            // pnlStartTimeHosei
            // 
            this.pnlStartTimeHosei.Controls.Add(this.txtHosei_hh);
            this.pnlStartTimeHosei.Controls.Add(this.label16);
            this.pnlStartTimeHosei.Controls.Add(this.txtHosei_mm);
            this.pnlStartTimeHosei.Controls.Add(this.label17);
            this.pnlStartTimeHosei.Location = new System.Drawing.Point(121, 12);
            this.pnlStartTimeHosei.Name = "pnlStartTimeHosei";
            this.pnlStartTimeHosei.Size = new System.Drawing.Size(240, 31);
            this.pnlStartTimeHosei.TabIndex = 20;
            // 
            // txtHosei_hh
            // 
            this.txtHosei_hh.Location = new System.Drawing.Point(13, 5);
            this.txtHosei_hh.MaxLength = 2;
            this.txtHosei_hh.Name = "txtHosei_hh";
            this.txtHosei_hh.ReadOnly = true;
            this.txtHosei_hh.Size = new System.Drawing.Size(36, 22);
            this.txtHosei_hh.TabIndex = 3;
            this.txtHosei_hh.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(55, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 15);
            this.label16.TabIndex = 4;
            this.label16.Text = "時間";
            // 
            // txtHosei_mm
            // 
            this.txtHosei_mm.Location = new System.Drawing.Point(97, 5);
            this.txtHosei_mm.MaxLength = 2;
            this.txtHosei_mm.Name = "txtHosei_mm";
            this.txtHosei_mm.ReadOnly = true;
            this.txtHosei_mm.Size = new System.Drawing.Size(36, 22);
            this.txtHosei_mm.TabIndex = 3;
            this.txtHosei_mm.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(139, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(22, 15);
            this.label17.TabIndex = 5;
            this.label17.Text = "分";
            // 
            // CM05500
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(396, 331);
            this.Controls.Add(this.grpHosei);
            this.Controls.Add(this.grbJikoku);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonRegist);
            this.Controls.Add(this.panelHour);
            this.Controls.Add(this.panel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::MiteVio.DRADEBEX.CM05500.Properties.Settings.Default, "CM05500Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Location = global::MiteVio.DRADEBEX.CM05500.Properties.Settings.Default.CM05500Location;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM05500";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CM05500_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.panelHour.ResumeLayout(false);
            this.panelHour.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbJikoku.ResumeLayout(false);
            this.grbJikoku.PerformLayout();
            this.pnlTsukaJikoku.ResumeLayout(false);
            this.pnlTsukaJikoku.PerformLayout();
            this.pnlStartJikoku.ResumeLayout(false);
            this.pnlStartJikoku.PerformLayout();
            this.grpHosei.ResumeLayout(false);
            this.grpHosei.PerformLayout();
            this.pnlStartTimeHosei.ResumeLayout(false);
            this.pnlStartTimeHosei.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonRegist;
        private System.Windows.Forms.Panel panelHour;
        private System.Windows.Forms.TextBox textBoxHour;
        private System.Windows.Forms.TextBox textBoxSec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxMin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label viewNumber;
        private System.Windows.Forms.Label viewKyogisyamei;
        private System.Windows.Forms.Label viewTeammei;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox grbJikoku;
        private System.Windows.Forms.Panel pnlStartJikoku;
        private System.Windows.Forms.TextBox txtStartJikoku_hh;
        private System.Windows.Forms.TextBox txtStartJikoku_ss;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtStartJikoku_mm;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlTsukaJikoku;
        private System.Windows.Forms.TextBox txtTsukaJikoku_hh;
        private System.Windows.Forms.TextBox txtTsukaJikoku_ss;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTsukaJikoku_mm;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkJikoku;
        private System.Windows.Forms.ToolTip ttpInputType;
        private System.Windows.Forms.Label lblTsuka;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Button btnTsukaTekiyou;
        private System.Windows.Forms.Button btnTsukaClear;
        private System.Windows.Forms.GroupBox grpHosei;
        private System.Windows.Forms.Label lblStartTimeHosei;
        private System.Windows.Forms.Panel pnlStartTimeHosei;
        private System.Windows.Forms.TextBox txtHosei_hh;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHosei_mm;
        private System.Windows.Forms.Label label17;
    }
}
