namespace MiteVio.DRADEBEX.CM03700
{
    partial class CM03700
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SyukeiKyogiMei = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomCheckedListBox();
            this.AllCheck = new System.Windows.Forms.Button();
            this.cbxManCombine = new System.Windows.Forms.CheckBox();
            this.cbxManRoad = new System.Windows.Forms.CheckBox();
            this.cbxManField = new System.Windows.Forms.CheckBox();
            this.cbxManTrack = new System.Windows.Forms.CheckBox();
            this.cbxMix = new System.Windows.Forms.CheckBox();
            this.cbxWoman = new System.Windows.Forms.CheckBox();
            this.cbxMan = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SyukeiMei = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.SyukeiHouhou = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.JyuniSelect = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Syubetu = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomCheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SyukeiKyogiMeiWoman = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomCheckedListBox();
            this.SyukeiKyogiMeiMix = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomCheckedListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbxWomanCombine = new System.Windows.Forms.CheckBox();
            this.cbxWomanRoad = new System.Windows.Forms.CheckBox();
            this.cbxWomanField = new System.Windows.Forms.CheckBox();
            this.cbxWomanTrack = new System.Windows.Forms.CheckBox();
            this.cbxMixCombine = new System.Windows.Forms.CheckBox();
            this.cbxMixRoad = new System.Windows.Forms.CheckBox();
            this.cbxMixField = new System.Windows.Forms.CheckBox();
            this.cbxMixTrack = new System.Windows.Forms.CheckBox();
            this.pnlManCheckBox = new System.Windows.Forms.Panel();
            this.pnlWomanCheckBox = new System.Windows.Forms.Panel();
            this.pnlMixCheckBox = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.pnlManCheckBox.SuspendLayout();
            this.pnlWomanCheckBox.SuspendLayout();
            this.pnlMixCheckBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            // OK is set by buttonOk_Click once the checks pass (Mono closes before the handler can reset it)
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOk.Location = new System.Drawing.Point(424, 553);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 25);
            this.buttonOk.TabIndex = 8;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCancel.Location = new System.Drawing.Point(510, 553);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SyukeiKyogiMei
            // 
            this.SyukeiKyogiMei.CheckOnClick = true;
            this.SyukeiKyogiMei.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SyukeiKyogiMei.FormattingEnabled = true;
            this.SyukeiKyogiMei.Location = new System.Drawing.Point(208, 103);
            this.SyukeiKyogiMei.Name = "SyukeiKyogiMei";
            this.SyukeiKyogiMei.Size = new System.Drawing.Size(260, 436);
            this.SyukeiKyogiMei.TabIndex = 3;
            this.SyukeiKyogiMei.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
            // 
            // AllCheck
            // 
            this.AllCheck.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AllCheck.Location = new System.Drawing.Point(208, 555);
            this.AllCheck.Name = "AllCheck";
            this.AllCheck.Size = new System.Drawing.Size(124, 24);
            this.AllCheck.TabIndex = 0;
            this.AllCheck.TabStop = false;
            this.AllCheck.Text = "一括チェック　>>";
            this.AllCheck.UseVisualStyleBackColor = true;
            this.AllCheck.Visible = false;
            this.AllCheck.Click += new System.EventHandler(this.AllCheck_Click);
            // 
            // cbxManCombine
            // 
            this.cbxManCombine.AutoSize = true;
            this.cbxManCombine.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxManCombine.Location = new System.Drawing.Point(138, 27);
            this.cbxManCombine.Name = "cbxManCombine";
            this.cbxManCombine.Size = new System.Drawing.Size(56, 19);
            this.cbxManCombine.TabIndex = 4;
            this.cbxManCombine.Text = "混成";
            // ThreeState off on every group box: Mono cycles a three-state box Unchecked -> Indeterminate, which the
            // MouseClick handlers fold back to Unchecked; the handlers still set Indeterminate themselves.
            this.cbxManCombine.ThreeState = false;
            this.cbxManCombine.UseVisualStyleBackColor = true;
            this.cbxManCombine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxManCombine_MouseClick);
            // 
            // cbxManRoad
            // 
            this.cbxManRoad.AutoSize = true;
            this.cbxManRoad.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxManRoad.Location = new System.Drawing.Point(138, 50);
            this.cbxManRoad.Name = "cbxManRoad";
            this.cbxManRoad.Size = new System.Drawing.Size(56, 19);
            this.cbxManRoad.TabIndex = 5;
            this.cbxManRoad.Text = "道路";
            this.cbxManRoad.ThreeState = false;
            this.cbxManRoad.UseVisualStyleBackColor = true;
            this.cbxManRoad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxManRoad_MouseClick);
            // 
            // cbxManField
            // 
            this.cbxManField.AutoSize = true;
            this.cbxManField.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxManField.Location = new System.Drawing.Point(24, 50);
            this.cbxManField.Name = "cbxManField";
            this.cbxManField.Size = new System.Drawing.Size(79, 19);
            this.cbxManField.TabIndex = 3;
            this.cbxManField.Text = "フィールド";
            this.cbxManField.ThreeState = false;
            this.cbxManField.UseVisualStyleBackColor = true;
            this.cbxManField.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxManField_MouseClick);
            // 
            // cbxManTrack
            // 
            this.cbxManTrack.AutoSize = true;
            this.cbxManTrack.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxManTrack.Location = new System.Drawing.Point(24, 27);
            this.cbxManTrack.Name = "cbxManTrack";
            this.cbxManTrack.Size = new System.Drawing.Size(66, 19);
            this.cbxManTrack.TabIndex = 2;
            this.cbxManTrack.Text = "トラック";
            this.cbxManTrack.ThreeState = false;
            this.cbxManTrack.UseVisualStyleBackColor = true;
            this.cbxManTrack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxManTrack_MouseClick);
            // 
            // cbxMix
            // 
            this.cbxMix.AutoSize = true;
            this.cbxMix.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxMix.Location = new System.Drawing.Point(3, 3);
            this.cbxMix.Name = "cbxMix";
            this.cbxMix.Size = new System.Drawing.Size(86, 19);
            this.cbxMix.TabIndex = 1;
            this.cbxMix.Text = "混合競技";
            this.cbxMix.ThreeState = false;
            this.cbxMix.UseVisualStyleBackColor = true;
            this.cbxMix.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxMix_MouseClick);
            // 
            // cbxWoman
            // 
            this.cbxWoman.AutoSize = true;
            this.cbxWoman.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxWoman.Location = new System.Drawing.Point(3, 4);
            this.cbxWoman.Name = "cbxWoman";
            this.cbxWoman.Size = new System.Drawing.Size(86, 19);
            this.cbxWoman.TabIndex = 1;
            this.cbxWoman.Text = "女子競技";
            this.cbxWoman.ThreeState = false;
            this.cbxWoman.UseVisualStyleBackColor = true;
            this.cbxWoman.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxWoman_MouseClick);
            // 
            // cbxMan
            // 
            this.cbxMan.AutoSize = true;
            this.cbxMan.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxMan.Location = new System.Drawing.Point(4, 4);
            this.cbxMan.Name = "cbxMan";
            this.cbxMan.Size = new System.Drawing.Size(86, 19);
            this.cbxMan.TabIndex = 1;
            this.cbxMan.Text = "男子競技";
            this.cbxMan.ThreeState = false;
            this.cbxMan.UseVisualStyleBackColor = true;
            this.cbxMan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxMan_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.SyukeiMei);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.SyukeiHouhou);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.JyuniSelect);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Syubetu);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(183, 515);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "集計名";
            // 
            // SyukeiMei
            // 
            this.SyukeiMei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.SyukeiMei.ImeMode = System.Windows.Forms.ImeMode.On;
            this.SyukeiMei.Location = new System.Drawing.Point(10, 32);
            this.SyukeiMei.Name = "SyukeiMei";
            this.SyukeiMei.Size = new System.Drawing.Size(163, 22);
            this.SyukeiMei.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Label2.Location = new System.Drawing.Point(10, 63);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(67, 15);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "集計方法";
            // 
            // SyukeiHouhou
            // 
            this.SyukeiHouhou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SyukeiHouhou.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.SyukeiHouhou.FormattingEnabled = true;
            this.SyukeiHouhou.Location = new System.Drawing.Point(10, 82);
            this.SyukeiHouhou.Name = "SyukeiHouhou";
            this.SyukeiHouhou.Size = new System.Drawing.Size(162, 23);
            this.SyukeiHouhou.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label3.Location = new System.Drawing.Point(10, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "順位選択";
            // 
            // JyuniSelect
            // 
            this.JyuniSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.JyuniSelect.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.JyuniSelect.FormattingEnabled = true;
            this.JyuniSelect.Location = new System.Drawing.Point(10, 133);
            this.JyuniSelect.Name = "JyuniSelect";
            this.JyuniSelect.Size = new System.Drawing.Size(162, 23);
            this.JyuniSelect.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label4.Location = new System.Drawing.Point(10, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "種別";
            // 
            // Syubetu
            // 
            this.Syubetu.CheckOnClick = true;
            this.Syubetu.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Syubetu.FormattingEnabled = true;
            this.Syubetu.Location = new System.Drawing.Point(10, 187);
            this.Syubetu.Name = "Syubetu";
            this.Syubetu.Size = new System.Drawing.Size(163, 310);
            this.Syubetu.TabIndex = 4;
            this.Syubetu.TabStop = false;
            this.Syubetu.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Syubetu_ItemCheck);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(9, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "設定条件";
            // 
            // SyukeiKyogiMeiWoman
            // 
            this.SyukeiKyogiMeiWoman.CheckOnClick = true;
            this.SyukeiKyogiMeiWoman.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SyukeiKyogiMeiWoman.FormattingEnabled = true;
            this.SyukeiKyogiMeiWoman.Location = new System.Drawing.Point(474, 103);
            this.SyukeiKyogiMeiWoman.Name = "SyukeiKyogiMeiWoman";
            this.SyukeiKyogiMeiWoman.Size = new System.Drawing.Size(260, 436);
            this.SyukeiKyogiMeiWoman.TabIndex = 5;
            this.SyukeiKyogiMeiWoman.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
            // 
            // SyukeiKyogiMeiMix
            // 
            this.SyukeiKyogiMeiMix.CheckOnClick = true;
            this.SyukeiKyogiMeiMix.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SyukeiKyogiMeiMix.FormattingEnabled = true;
            this.SyukeiKyogiMeiMix.Location = new System.Drawing.Point(740, 103);
            this.SyukeiKyogiMeiMix.Name = "SyukeiKyogiMeiMix";
            this.SyukeiKyogiMeiMix.Size = new System.Drawing.Size(260, 436);
            this.SyukeiKyogiMeiMix.TabIndex = 7;
            this.SyukeiKyogiMeiMix.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(205, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "集計対象競技";
            // 
            // cbxWomanCombine
            // 
            this.cbxWomanCombine.AutoSize = true;
            this.cbxWomanCombine.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxWomanCombine.Location = new System.Drawing.Point(137, 27);
            this.cbxWomanCombine.Name = "cbxWomanCombine";
            this.cbxWomanCombine.Size = new System.Drawing.Size(56, 19);
            this.cbxWomanCombine.TabIndex = 4;
            this.cbxWomanCombine.Text = "混成";
            this.cbxWomanCombine.ThreeState = false;
            this.cbxWomanCombine.UseVisualStyleBackColor = true;
            this.cbxWomanCombine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxWomanCombine_MouseClick);
            // 
            // cbxWomanRoad
            // 
            this.cbxWomanRoad.AutoSize = true;
            this.cbxWomanRoad.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxWomanRoad.Location = new System.Drawing.Point(137, 50);
            this.cbxWomanRoad.Name = "cbxWomanRoad";
            this.cbxWomanRoad.Size = new System.Drawing.Size(56, 19);
            this.cbxWomanRoad.TabIndex = 5;
            this.cbxWomanRoad.Text = "道路";
            this.cbxWomanRoad.ThreeState = false;
            this.cbxWomanRoad.UseVisualStyleBackColor = true;
            this.cbxWomanRoad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxWomanRoad_MouseClick);
            // 
            // cbxWomanField
            // 
            this.cbxWomanField.AutoSize = true;
            this.cbxWomanField.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxWomanField.Location = new System.Drawing.Point(23, 50);
            this.cbxWomanField.Name = "cbxWomanField";
            this.cbxWomanField.Size = new System.Drawing.Size(79, 19);
            this.cbxWomanField.TabIndex = 3;
            this.cbxWomanField.Text = "フィールド";
            this.cbxWomanField.ThreeState = false;
            this.cbxWomanField.UseVisualStyleBackColor = true;
            this.cbxWomanField.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxWomanField_MouseClick);
            // 
            // cbxWomanTrack
            // 
            this.cbxWomanTrack.AutoSize = true;
            this.cbxWomanTrack.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxWomanTrack.Location = new System.Drawing.Point(23, 27);
            this.cbxWomanTrack.Name = "cbxWomanTrack";
            this.cbxWomanTrack.Size = new System.Drawing.Size(66, 19);
            this.cbxWomanTrack.TabIndex = 2;
            this.cbxWomanTrack.Text = "トラック";
            this.cbxWomanTrack.ThreeState = false;
            this.cbxWomanTrack.UseVisualStyleBackColor = true;
            this.cbxWomanTrack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxWomanTrack_MouseClick);
            // 
            // cbxMixCombine
            // 
            this.cbxMixCombine.AutoSize = true;
            this.cbxMixCombine.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxMixCombine.Location = new System.Drawing.Point(137, 26);
            this.cbxMixCombine.Name = "cbxMixCombine";
            this.cbxMixCombine.Size = new System.Drawing.Size(56, 19);
            this.cbxMixCombine.TabIndex = 4;
            this.cbxMixCombine.Text = "混成";
            this.cbxMixCombine.ThreeState = false;
            this.cbxMixCombine.UseVisualStyleBackColor = true;
            this.cbxMixCombine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxMixCombine_MouseClick);
            // 
            // cbxMixRoad
            // 
            this.cbxMixRoad.AutoSize = true;
            this.cbxMixRoad.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxMixRoad.Location = new System.Drawing.Point(137, 49);
            this.cbxMixRoad.Name = "cbxMixRoad";
            this.cbxMixRoad.Size = new System.Drawing.Size(56, 19);
            this.cbxMixRoad.TabIndex = 5;
            this.cbxMixRoad.Text = "道路";
            this.cbxMixRoad.ThreeState = false;
            this.cbxMixRoad.UseVisualStyleBackColor = true;
            this.cbxMixRoad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxMixRoad_MouseClick);
            // 
            // cbxMixField
            // 
            this.cbxMixField.AutoSize = true;
            this.cbxMixField.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxMixField.Location = new System.Drawing.Point(23, 49);
            this.cbxMixField.Name = "cbxMixField";
            this.cbxMixField.Size = new System.Drawing.Size(79, 19);
            this.cbxMixField.TabIndex = 3;
            this.cbxMixField.Text = "フィールド";
            this.cbxMixField.ThreeState = false;
            this.cbxMixField.UseVisualStyleBackColor = true;
            this.cbxMixField.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxMixField_MouseClick);
            // 
            // cbxMixTrack
            // 
            this.cbxMixTrack.AutoSize = true;
            this.cbxMixTrack.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxMixTrack.Location = new System.Drawing.Point(23, 26);
            this.cbxMixTrack.Name = "cbxMixTrack";
            this.cbxMixTrack.Size = new System.Drawing.Size(66, 19);
            this.cbxMixTrack.TabIndex = 2;
            this.cbxMixTrack.Text = "トラック";
            this.cbxMixTrack.ThreeState = false;
            this.cbxMixTrack.UseVisualStyleBackColor = true;
            this.cbxMixTrack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxMixTrack_MouseClick);
            // 
            // pnlManCheckBox
            // 
            this.pnlManCheckBox.Controls.Add(this.cbxMan);
            this.pnlManCheckBox.Controls.Add(this.cbxManTrack);
            this.pnlManCheckBox.Controls.Add(this.cbxManField);
            this.pnlManCheckBox.Controls.Add(this.cbxManRoad);
            this.pnlManCheckBox.Controls.Add(this.cbxManCombine);
            this.pnlManCheckBox.Location = new System.Drawing.Point(208, 27);
            this.pnlManCheckBox.Name = "pnlManCheckBox";
            this.pnlManCheckBox.Size = new System.Drawing.Size(240, 75);
            this.pnlManCheckBox.TabIndex = 2;
            this.pnlManCheckBox.TabStop = true;
            // 
            // pnlWomanCheckBox
            // 
            this.pnlWomanCheckBox.Controls.Add(this.cbxWoman);
            this.pnlWomanCheckBox.Controls.Add(this.cbxWomanTrack);
            this.pnlWomanCheckBox.Controls.Add(this.cbxWomanField);
            this.pnlWomanCheckBox.Controls.Add(this.cbxWomanRoad);
            this.pnlWomanCheckBox.Controls.Add(this.cbxWomanCombine);
            this.pnlWomanCheckBox.Location = new System.Drawing.Point(474, 27);
            this.pnlWomanCheckBox.Name = "pnlWomanCheckBox";
            this.pnlWomanCheckBox.Size = new System.Drawing.Size(240, 75);
            this.pnlWomanCheckBox.TabIndex = 4;
            this.pnlWomanCheckBox.TabStop = true;
            // 
            // pnlMixCheckBox
            // 
            this.pnlMixCheckBox.Controls.Add(this.cbxMix);
            this.pnlMixCheckBox.Controls.Add(this.cbxMixTrack);
            this.pnlMixCheckBox.Controls.Add(this.cbxMixField);
            this.pnlMixCheckBox.Controls.Add(this.cbxMixCombine);
            this.pnlMixCheckBox.Controls.Add(this.cbxMixRoad);
            this.pnlMixCheckBox.Location = new System.Drawing.Point(740, 27);
            this.pnlMixCheckBox.Name = "pnlMixCheckBox";
            this.pnlMixCheckBox.Size = new System.Drawing.Size(240, 75);
            this.pnlMixCheckBox.TabIndex = 6;
            this.pnlMixCheckBox.TabStop = true;
            // 
            // CM03700
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1014, 591);
            this.Controls.Add(this.pnlMixCheckBox);
            this.Controls.Add(this.pnlWomanCheckBox);
            this.Controls.Add(this.pnlManCheckBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SyukeiKyogiMeiMix);
            this.Controls.Add(this.SyukeiKyogiMeiWoman);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AllCheck);
            this.Controls.Add(this.SyukeiKyogiMei);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM03700";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "集計設定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlManCheckBox.ResumeLayout(false);
            this.pnlManCheckBox.PerformLayout();
            this.pnlWomanCheckBox.ResumeLayout(false);
            this.pnlWomanCheckBox.PerformLayout();
            this.pnlMixCheckBox.ResumeLayout(false);
            this.pnlMixCheckBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button AllCheck;
        private CoreGadgets.CustomControl.CustomCheckedListBox SyukeiKyogiMei;
        private System.Windows.Forms.CheckBox cbxManCombine;
        private System.Windows.Forms.CheckBox cbxManRoad;
        private System.Windows.Forms.CheckBox cbxManField;
        private System.Windows.Forms.CheckBox cbxManTrack;
        private System.Windows.Forms.CheckBox cbxMix;
        private System.Windows.Forms.CheckBox cbxWoman;
        private System.Windows.Forms.CheckBox cbxMan;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SyukeiMei;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ComboBox SyukeiHouhou;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox JyuniSelect;
        private System.Windows.Forms.Label label4;
        private CoreGadgets.CustomControl.CustomCheckedListBox Syubetu;
        private System.Windows.Forms.Label label9;
        private CoreGadgets.CustomControl.CustomCheckedListBox SyukeiKyogiMeiWoman;
        private CoreGadgets.CustomControl.CustomCheckedListBox SyukeiKyogiMeiMix;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbxWomanCombine;
        private System.Windows.Forms.CheckBox cbxWomanRoad;
        private System.Windows.Forms.CheckBox cbxWomanField;
        private System.Windows.Forms.CheckBox cbxWomanTrack;
        private System.Windows.Forms.CheckBox cbxMixCombine;
        private System.Windows.Forms.CheckBox cbxMixRoad;
        private System.Windows.Forms.CheckBox cbxMixField;
        private System.Windows.Forms.CheckBox cbxMixTrack;
        private System.Windows.Forms.Panel pnlManCheckBox;
        private System.Windows.Forms.Panel pnlWomanCheckBox;
        private System.Windows.Forms.Panel pnlMixCheckBox;
    }
}
