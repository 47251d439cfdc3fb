using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.MN01500
{
    public partial class MN01500
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.controlNormalEvent = new MiteVio.DRADEBEX.MN01500.NormalEvent();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.controlTimeRace = new MiteVio.DRADEBEX.MN01500.TimeRace();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.controlMixedRace = new MiteVio.DRADEBEX.MN01500.MixedRace.MixedRace();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(14, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(986, 618);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.controlNormalEvent);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(978, 590);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "通常競技";
            // 
            // controlNormalEvent
            // 
            this.controlNormalEvent.BackColor = System.Drawing.SystemColors.Control;
            this.controlNormalEvent.Excel = null;
            this.controlNormalEvent.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.controlNormalEvent.HostFunctions = null;
            this.controlNormalEvent.Location = new System.Drawing.Point(1, 1);
            this.controlNormalEvent.Margin = new System.Windows.Forms.Padding(4);
            this.controlNormalEvent.Name = "controlNormalEvent";
            this.controlNormalEvent.SelectedRound = null;
            this.controlNormalEvent.Size = new System.Drawing.Size(972, 584);
            this.controlNormalEvent.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.controlTimeRace);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(978, 590);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ﾀｲﾑﾚｰｽ集計";
            // 
            // controlTimeRace
            // 
            this.controlTimeRace.BackColor = System.Drawing.SystemColors.Control;
            this.controlTimeRace.Excel = null;
            this.controlTimeRace.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.controlTimeRace.HostFunctions = null;
            this.controlTimeRace.Location = new System.Drawing.Point(3, 3);
            this.controlTimeRace.Name = "controlTimeRace";
            this.controlTimeRace.Size = new System.Drawing.Size(972, 584);
            this.controlTimeRace.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.controlMixedRace);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(978, 590);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "混成集計";
            // 
            // controlMixedRace
            // 
            this.controlMixedRace.BackColor = System.Drawing.SystemColors.Control;
            this.controlMixedRace.Excel = null;
            this.controlMixedRace.HostFunctions = null;
            this.controlMixedRace.Location = new System.Drawing.Point(3, 3);
            this.controlMixedRace.Name = "controlMixedRace";
            this.controlMixedRace.Size = new System.Drawing.Size(972, 584);
            this.controlMixedRace.TabIndex = 0;
            // 
            // MN01500
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01500";
            this.Size = new System.Drawing.Size(1018, 650);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MiteVio.DRADEBEX.MN01500.MixedRace.MixedRace controlMixedRace;

        private MiteVio.DRADEBEX.MN01500.NormalEvent controlNormalEvent;

        private TimeRace controlTimeRace;

        private System.Windows.Forms.TabControl tabControl1;

        private System.Windows.Forms.TabPage tabPage1;

        private System.Windows.Forms.TabPage tabPage2;

        private System.Windows.Forms.TabPage tabPage3;

    }
}
