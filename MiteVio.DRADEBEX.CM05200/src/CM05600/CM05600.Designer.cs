namespace MiteVio.DRADEBEX.CM05600
{
    partial class CM05600
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelNumber = new System.Windows.Forms.Label();
            this.viewNumber = new System.Windows.Forms.Label();
            this.labelKyogisyamei = new System.Windows.Forms.Label();
            this.viewKyogisyamei = new System.Windows.Forms.Label();
            this.labelKiroku = new System.Windows.Forms.Label();
            this.textBoxHour = new System.Windows.Forms.TextBox();
            this.labelHour = new System.Windows.Forms.Label();
            this.textBoxMin = new System.Windows.Forms.TextBox();
            this.labelMin = new System.Windows.Forms.Label();
            this.textBoxSec = new System.Windows.Forms.TextBox();
            this.labelSec = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.labelNumber.Location = new System.Drawing.Point(12, 15);
            this.labelNumber.Size = new System.Drawing.Size(80, 20);
            this.labelNumber.Text = "ナンバー";
            this.viewNumber.Location = new System.Drawing.Point(100, 15);
            this.viewNumber.Size = new System.Drawing.Size(200, 20);
            this.viewNumber.Name = "viewNumber";
            this.labelKyogisyamei.Location = new System.Drawing.Point(12, 42);
            this.labelKyogisyamei.Size = new System.Drawing.Size(80, 20);
            this.labelKyogisyamei.Text = "競技者名";
            this.viewKyogisyamei.Location = new System.Drawing.Point(100, 42);
            this.viewKyogisyamei.Size = new System.Drawing.Size(200, 20);
            this.viewKyogisyamei.Name = "viewKyogisyamei";
            this.labelKiroku.Location = new System.Drawing.Point(12, 72);
            this.labelKiroku.Size = new System.Drawing.Size(80, 20);
            this.labelKiroku.Text = "通過記録";
            this.textBoxHour.Location = new System.Drawing.Point(100, 70);
            this.textBoxHour.Size = new System.Drawing.Size(40, 20);
            this.textBoxHour.Name = "textBoxHour";
            this.textBoxHour.TabIndex = 0;
            this.labelHour.Location = new System.Drawing.Point(142, 72);
            this.labelHour.Size = new System.Drawing.Size(20, 20);
            this.labelHour.Text = "時";
            this.textBoxMin.Location = new System.Drawing.Point(165, 70);
            this.textBoxMin.Size = new System.Drawing.Size(40, 20);
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.TabIndex = 1;
            this.labelMin.Location = new System.Drawing.Point(207, 72);
            this.labelMin.Size = new System.Drawing.Size(20, 20);
            this.labelMin.Text = "分";
            this.textBoxSec.Location = new System.Drawing.Point(230, 70);
            this.textBoxSec.Size = new System.Drawing.Size(40, 20);
            this.textBoxSec.Name = "textBoxSec";
            this.textBoxSec.TabIndex = 2;
            this.labelSec.Location = new System.Drawing.Point(272, 72);
            this.labelSec.Size = new System.Drawing.Size(20, 20);
            this.labelSec.Text = "秒";
            this.buttonOK.Location = new System.Drawing.Point(130, 110);
            this.buttonOK.Size = new System.Drawing.Size(80, 28);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            this.buttonCancel.Location = new System.Drawing.Point(220, 110);
            this.buttonCancel.Size = new System.Drawing.Size(80, 28);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.OnClickButtonCancel);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.viewNumber);
            this.Controls.Add(this.labelKyogisyamei);
            this.Controls.Add(this.viewKyogisyamei);
            this.Controls.Add(this.labelKiroku);
            this.Controls.Add(this.textBoxHour);
            this.Controls.Add(this.labelHour);
            this.Controls.Add(this.textBoxMin);
            this.Controls.Add(this.labelMin);
            this.Controls.Add(this.textBoxSec);
            this.Controls.Add(this.labelSec);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM05600";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通過記録入力";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelNumber;
        private System.Windows.Forms.Label viewNumber;
        private System.Windows.Forms.Label labelKyogisyamei;
        private System.Windows.Forms.Label viewKyogisyamei;
        private System.Windows.Forms.Label labelKiroku;
        private System.Windows.Forms.TextBox textBoxHour;
        private System.Windows.Forms.Label labelHour;
        private System.Windows.Forms.TextBox textBoxMin;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.TextBox textBoxSec;
        private System.Windows.Forms.Label labelSec;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
