namespace MiteVio.DRADEBEX.CM01300
{
    partial class CM01300
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.labelInputNumber1 = new System.Windows.Forms.Label();
            this.inputNumber1 = new System.Windows.Forms.TextBox();
            this.labelInputNumber2 = new System.Windows.Forms.Label();
            this.inputNumber2 = new System.Windows.Forms.TextBox();
            this.labelInputKyogisyamei = new System.Windows.Forms.Label();
            this.inputKyogisyamei = new System.Windows.Forms.TextBox();
            this.labelInputKyogisyakana = new System.Windows.Forms.Label();
            this.inputKyogisyakana = new System.Windows.Forms.TextBox();
            this.labelInputKyogisyaryaku = new System.Windows.Forms.Label();
            this.inputKyogisyaryaku = new System.Windows.Forms.TextBox();
            this.labelInputKyogisyaeng = new System.Windows.Forms.Label();
            this.inputKyogisyaeng = new System.Windows.Forms.TextBox();
            this.labelInputCountry = new System.Windows.Forms.Label();
            this.inputCountry = new System.Windows.Forms.TextBox();
            this.labelInputRikuren = new System.Windows.Forms.Label();
            this.inputRikuren = new System.Windows.Forms.TextBox();
            this.labelComboSeibetu = new System.Windows.Forms.Label();
            this.comboSeibetu = new System.Windows.Forms.ComboBox();
            this.labelComboSyozoku1 = new System.Windows.Forms.Label();
            this.comboSyozoku1 = new System.Windows.Forms.ComboBox();
            this.labelComboSyozoku2 = new System.Windows.Forms.Label();
            this.comboSyozoku2 = new System.Windows.Forms.ComboBox();
            this.labelInputKojinsyozokutimei = new System.Windows.Forms.Label();
            this.inputKojinsyozokutimei = new System.Windows.Forms.TextBox();
            this.labelInputGakunen = new System.Windows.Forms.Label();
            this.inputGakunen = new System.Windows.Forms.TextBox();
            this.labelInputSeinen = new System.Windows.Forms.Label();
            this.inputSeinen = new System.Windows.Forms.TextBox();
            this.labelInputGappi = new System.Windows.Forms.Label();
            this.inputGappi = new System.Windows.Forms.TextBox();
            this.dgvEntry = new System.Windows.Forms.DataGridView();
            this.colKyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOpen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonMixed = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntry)).BeginInit();
            this.SuspendLayout();
            //
            // labelInputNumber1
            //
            this.labelInputNumber1.AutoSize = true;
            this.labelInputNumber1.Location = new System.Drawing.Point(12, 16);
            this.labelInputNumber1.Name = "labelInputNumber1";
            this.labelInputNumber1.Text = "ナンバー1";
            //
            // inputNumber1
            //
            this.inputNumber1.Location = new System.Drawing.Point(130, 12);
            this.inputNumber1.Name = "inputNumber1";
            this.inputNumber1.Size = new System.Drawing.Size(260, 22);
            this.inputNumber1.TabIndex = 0;
            //
            // labelInputNumber2
            //
            this.labelInputNumber2.AutoSize = true;
            this.labelInputNumber2.Location = new System.Drawing.Point(12, 44);
            this.labelInputNumber2.Name = "labelInputNumber2";
            this.labelInputNumber2.Text = "ナンバー2";
            //
            // inputNumber2
            //
            this.inputNumber2.Location = new System.Drawing.Point(130, 40);
            this.inputNumber2.Name = "inputNumber2";
            this.inputNumber2.Size = new System.Drawing.Size(260, 22);
            this.inputNumber2.TabIndex = 1;
            //
            // labelInputKyogisyamei
            //
            this.labelInputKyogisyamei.AutoSize = true;
            this.labelInputKyogisyamei.Location = new System.Drawing.Point(12, 72);
            this.labelInputKyogisyamei.Name = "labelInputKyogisyamei";
            this.labelInputKyogisyamei.Text = "競技者名";
            //
            // inputKyogisyamei
            //
            this.inputKyogisyamei.Location = new System.Drawing.Point(130, 68);
            this.inputKyogisyamei.Name = "inputKyogisyamei";
            this.inputKyogisyamei.Size = new System.Drawing.Size(260, 22);
            this.inputKyogisyamei.TabIndex = 2;
            //
            // labelInputKyogisyakana
            //
            this.labelInputKyogisyakana.AutoSize = true;
            this.labelInputKyogisyakana.Location = new System.Drawing.Point(12, 100);
            this.labelInputKyogisyakana.Name = "labelInputKyogisyakana";
            this.labelInputKyogisyakana.Text = "カナ";
            //
            // inputKyogisyakana
            //
            this.inputKyogisyakana.Location = new System.Drawing.Point(130, 96);
            this.inputKyogisyakana.Name = "inputKyogisyakana";
            this.inputKyogisyakana.Size = new System.Drawing.Size(260, 22);
            this.inputKyogisyakana.TabIndex = 3;
            //
            // labelInputKyogisyaryaku
            //
            this.labelInputKyogisyaryaku.AutoSize = true;
            this.labelInputKyogisyaryaku.Location = new System.Drawing.Point(12, 128);
            this.labelInputKyogisyaryaku.Name = "labelInputKyogisyaryaku";
            this.labelInputKyogisyaryaku.Text = "略称";
            //
            // inputKyogisyaryaku
            //
            this.inputKyogisyaryaku.Location = new System.Drawing.Point(130, 124);
            this.inputKyogisyaryaku.Name = "inputKyogisyaryaku";
            this.inputKyogisyaryaku.Size = new System.Drawing.Size(260, 22);
            this.inputKyogisyaryaku.TabIndex = 4;
            //
            // labelInputKyogisyaeng
            //
            this.labelInputKyogisyaeng.AutoSize = true;
            this.labelInputKyogisyaeng.Location = new System.Drawing.Point(12, 156);
            this.labelInputKyogisyaeng.Name = "labelInputKyogisyaeng";
            this.labelInputKyogisyaeng.Text = "英字名";
            //
            // inputKyogisyaeng
            //
            this.inputKyogisyaeng.Location = new System.Drawing.Point(130, 152);
            this.inputKyogisyaeng.Name = "inputKyogisyaeng";
            this.inputKyogisyaeng.Size = new System.Drawing.Size(260, 22);
            this.inputKyogisyaeng.TabIndex = 5;
            //
            // labelInputCountry
            //
            this.labelInputCountry.AutoSize = true;
            this.labelInputCountry.Location = new System.Drawing.Point(12, 184);
            this.labelInputCountry.Name = "labelInputCountry";
            this.labelInputCountry.Text = "国";
            //
            // inputCountry
            //
            this.inputCountry.Location = new System.Drawing.Point(130, 180);
            this.inputCountry.Name = "inputCountry";
            this.inputCountry.Size = new System.Drawing.Size(260, 22);
            this.inputCountry.TabIndex = 6;
            //
            // labelInputRikuren
            //
            this.labelInputRikuren.AutoSize = true;
            this.labelInputRikuren.Location = new System.Drawing.Point(12, 212);
            this.labelInputRikuren.Name = "labelInputRikuren";
            this.labelInputRikuren.Text = "陸連登録番号";
            //
            // inputRikuren
            //
            this.inputRikuren.Location = new System.Drawing.Point(130, 208);
            this.inputRikuren.Name = "inputRikuren";
            this.inputRikuren.Size = new System.Drawing.Size(260, 22);
            this.inputRikuren.TabIndex = 7;
            //
            // labelComboSeibetu
            //
            this.labelComboSeibetu.AutoSize = true;
            this.labelComboSeibetu.Location = new System.Drawing.Point(12, 240);
            this.labelComboSeibetu.Name = "labelComboSeibetu";
            this.labelComboSeibetu.Text = "性別";
            //
            // comboSeibetu
            //
            this.comboSeibetu.Location = new System.Drawing.Point(130, 236);
            this.comboSeibetu.Name = "comboSeibetu";
            this.comboSeibetu.Size = new System.Drawing.Size(260, 22);
            this.comboSeibetu.TabIndex = 8;
            this.comboSeibetu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSeibetu.Items.AddRange(new object[] { "男子", "女子" });
            //
            // labelComboSyozoku1
            //
            this.labelComboSyozoku1.AutoSize = true;
            this.labelComboSyozoku1.Location = new System.Drawing.Point(12, 268);
            this.labelComboSyozoku1.Name = "labelComboSyozoku1";
            this.labelComboSyozoku1.Text = "所属1";
            //
            // comboSyozoku1
            //
            this.comboSyozoku1.Location = new System.Drawing.Point(130, 264);
            this.comboSyozoku1.Name = "comboSyozoku1";
            this.comboSyozoku1.Size = new System.Drawing.Size(260, 22);
            this.comboSyozoku1.TabIndex = 9;
            this.comboSyozoku1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // labelComboSyozoku2
            //
            this.labelComboSyozoku2.AutoSize = true;
            this.labelComboSyozoku2.Location = new System.Drawing.Point(12, 296);
            this.labelComboSyozoku2.Name = "labelComboSyozoku2";
            this.labelComboSyozoku2.Text = "所属2";
            //
            // comboSyozoku2
            //
            this.comboSyozoku2.Location = new System.Drawing.Point(130, 292);
            this.comboSyozoku2.Name = "comboSyozoku2";
            this.comboSyozoku2.Size = new System.Drawing.Size(260, 22);
            this.comboSyozoku2.TabIndex = 10;
            this.comboSyozoku2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // labelInputKojinsyozokutimei
            //
            this.labelInputKojinsyozokutimei.AutoSize = true;
            this.labelInputKojinsyozokutimei.Location = new System.Drawing.Point(12, 324);
            this.labelInputKojinsyozokutimei.Name = "labelInputKojinsyozokutimei";
            this.labelInputKojinsyozokutimei.Text = "個人所属";
            //
            // inputKojinsyozokutimei
            //
            this.inputKojinsyozokutimei.Location = new System.Drawing.Point(130, 320);
            this.inputKojinsyozokutimei.Name = "inputKojinsyozokutimei";
            this.inputKojinsyozokutimei.Size = new System.Drawing.Size(260, 22);
            this.inputKojinsyozokutimei.TabIndex = 11;
            //
            // labelInputGakunen
            //
            this.labelInputGakunen.AutoSize = true;
            this.labelInputGakunen.Location = new System.Drawing.Point(12, 352);
            this.labelInputGakunen.Name = "labelInputGakunen";
            this.labelInputGakunen.Text = "学年";
            //
            // inputGakunen
            //
            this.inputGakunen.Location = new System.Drawing.Point(130, 348);
            this.inputGakunen.Name = "inputGakunen";
            this.inputGakunen.Size = new System.Drawing.Size(260, 22);
            this.inputGakunen.TabIndex = 12;
            //
            // labelInputSeinen
            //
            this.labelInputSeinen.AutoSize = true;
            this.labelInputSeinen.Location = new System.Drawing.Point(12, 380);
            this.labelInputSeinen.Name = "labelInputSeinen";
            this.labelInputSeinen.Text = "生年";
            //
            // inputSeinen
            //
            this.inputSeinen.Location = new System.Drawing.Point(130, 376);
            this.inputSeinen.Name = "inputSeinen";
            this.inputSeinen.Size = new System.Drawing.Size(260, 22);
            this.inputSeinen.TabIndex = 13;
            //
            // labelInputGappi
            //
            this.labelInputGappi.AutoSize = true;
            this.labelInputGappi.Location = new System.Drawing.Point(12, 408);
            this.labelInputGappi.Name = "labelInputGappi";
            this.labelInputGappi.Text = "月日";
            //
            // inputGappi
            //
            this.inputGappi.Location = new System.Drawing.Point(130, 404);
            this.inputGappi.Name = "inputGappi";
            this.inputGappi.Size = new System.Drawing.Size(260, 22);
            this.inputGappi.TabIndex = 14;
            //
            // dgvEntry
            //
            this.dgvEntry.AllowUserToAddRows = false;
            this.dgvEntry.AllowUserToDeleteRows = false;
            this.dgvEntry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogimei,
            this.colKiroku,
            this.colOpen});
            this.dgvEntry.Location = new System.Drawing.Point(410, 12);
            this.dgvEntry.MultiSelect = false;
            this.dgvEntry.Name = "dgvEntry";
            this.dgvEntry.RowHeadersVisible = false;
            this.dgvEntry.Size = new System.Drawing.Size(360, 370);
            this.dgvEntry.TabIndex = 20;
            //
            // colKyogimei
            //
            this.colKyogimei.HeaderText = "参加競技";
            this.colKyogimei.Name = "colKyogimei";
            this.colKyogimei.ReadOnly = true;
            this.colKyogimei.Width = 180;
            //
            // colKiroku
            //
            this.colKiroku.HeaderText = "資格記録";
            this.colKiroku.Name = "colKiroku";
            this.colKiroku.Width = 100;
            //
            // colOpen
            //
            this.colOpen.HeaderText = "OP";
            this.colOpen.Name = "colOpen";
            this.colOpen.Width = 50;
            //
            // buttonMixed
            //
            this.buttonMixed.Location = new System.Drawing.Point(410, 390);
            this.buttonMixed.Name = "buttonMixed";
            this.buttonMixed.Size = new System.Drawing.Size(120, 30);
            this.buttonMixed.TabIndex = 21;
            this.buttonMixed.Text = "混成内訳";
            this.buttonMixed.UseVisualStyleBackColor = true;
            this.buttonMixed.Click += new System.EventHandler(this.OnClickButtonMixed);
            //
            // buttonOK
            //
            this.buttonOK.Location = new System.Drawing.Point(570, 440);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(95, 30);
            this.buttonOK.TabIndex = 22;
            this.buttonOK.Text = "登録";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(675, 440);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(95, 30);
            this.buttonCancel.TabIndex = 23;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // CM01300
            //
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(784, 482);
            this.Controls.Add(this.labelInputNumber1);
            this.Controls.Add(this.inputNumber1);
            this.Controls.Add(this.labelInputNumber2);
            this.Controls.Add(this.inputNumber2);
            this.Controls.Add(this.labelInputKyogisyamei);
            this.Controls.Add(this.inputKyogisyamei);
            this.Controls.Add(this.labelInputKyogisyakana);
            this.Controls.Add(this.inputKyogisyakana);
            this.Controls.Add(this.labelInputKyogisyaryaku);
            this.Controls.Add(this.inputKyogisyaryaku);
            this.Controls.Add(this.labelInputKyogisyaeng);
            this.Controls.Add(this.inputKyogisyaeng);
            this.Controls.Add(this.labelInputCountry);
            this.Controls.Add(this.inputCountry);
            this.Controls.Add(this.labelInputRikuren);
            this.Controls.Add(this.inputRikuren);
            this.Controls.Add(this.labelComboSeibetu);
            this.Controls.Add(this.comboSeibetu);
            this.Controls.Add(this.labelComboSyozoku1);
            this.Controls.Add(this.comboSyozoku1);
            this.Controls.Add(this.labelComboSyozoku2);
            this.Controls.Add(this.comboSyozoku2);
            this.Controls.Add(this.labelInputKojinsyozokutimei);
            this.Controls.Add(this.inputKojinsyozokutimei);
            this.Controls.Add(this.labelInputGakunen);
            this.Controls.Add(this.inputGakunen);
            this.Controls.Add(this.labelInputSeinen);
            this.Controls.Add(this.inputSeinen);
            this.Controls.Add(this.labelInputGappi);
            this.Controls.Add(this.inputGappi);
            this.Controls.Add(this.dgvEntry);
            this.Controls.Add(this.buttonMixed);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM01300";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "競技者情報登録";
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelInputNumber1;
        private System.Windows.Forms.TextBox inputNumber1;
        private System.Windows.Forms.Label labelInputNumber2;
        private System.Windows.Forms.TextBox inputNumber2;
        private System.Windows.Forms.Label labelInputKyogisyamei;
        private System.Windows.Forms.TextBox inputKyogisyamei;
        private System.Windows.Forms.Label labelInputKyogisyakana;
        private System.Windows.Forms.TextBox inputKyogisyakana;
        private System.Windows.Forms.Label labelInputKyogisyaryaku;
        private System.Windows.Forms.TextBox inputKyogisyaryaku;
        private System.Windows.Forms.Label labelInputKyogisyaeng;
        private System.Windows.Forms.TextBox inputKyogisyaeng;
        private System.Windows.Forms.Label labelInputCountry;
        private System.Windows.Forms.TextBox inputCountry;
        private System.Windows.Forms.Label labelInputRikuren;
        private System.Windows.Forms.TextBox inputRikuren;
        private System.Windows.Forms.Label labelComboSeibetu;
        private System.Windows.Forms.ComboBox comboSeibetu;
        private System.Windows.Forms.Label labelComboSyozoku1;
        private System.Windows.Forms.ComboBox comboSyozoku1;
        private System.Windows.Forms.Label labelComboSyozoku2;
        private System.Windows.Forms.ComboBox comboSyozoku2;
        private System.Windows.Forms.Label labelInputKojinsyozokutimei;
        private System.Windows.Forms.TextBox inputKojinsyozokutimei;
        private System.Windows.Forms.Label labelInputGakunen;
        private System.Windows.Forms.TextBox inputGakunen;
        private System.Windows.Forms.Label labelInputSeinen;
        private System.Windows.Forms.TextBox inputSeinen;
        private System.Windows.Forms.Label labelInputGappi;
        private System.Windows.Forms.TextBox inputGappi;
        private System.Windows.Forms.DataGridView dgvEntry;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyogimei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKiroku;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOpen;
        private System.Windows.Forms.Button buttonMixed;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
