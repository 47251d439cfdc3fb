/*
 * A fixed-size dialog previews and edits a display record made of two headings and eight rows of
 * three columns, laid out as white-on-black text boxes over a dark panel. The caller sets
 * mDispInfo before showing the form. On Load, the record's titles and rows are copied into the
 * text boxes. When the send button is clicked, the box contents are written back into the same
 * record. On write-back, every value is fitted to a fixed Shift_JIS byte width (2, 12 or 10) by
 * CheckStringLengthPadRight and StrLeft, and a single half-width digit in the first column becomes
 * its full-width form first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System.Drawing;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// Holds one record in m_Denko20_DispInfo, which Load reads from and btnSend_Click writes into;
    /// the caller reads it back through mDispInfo after the dialog returns.
    /// </summary>
    public class MN01909 : Form
    {
        //==========================================================================================
        // 定数
        //==========================================================================================
        /// <summary>
        /// コントロールMaxByte
        /// </summary>
        private const int CS_INT_COLUMN_01_MAX_BYTE = 2;
        /// <summary>
        /// Byte width of the second column and of the first heading; the matching text boxes have
        /// MaxLength 12, but MaxLength counts characters, so full-width input can exceed 12 bytes
        /// and is cut back on send.
        /// </summary>
        private const int CS_INT_COLUMN_02_MAX_BYTE = 12;
        /// <summary>
        /// Byte width of the third column and of the second heading; for example ten half-width
        /// letters fill it exactly, while six full-width letters (12 bytes) are cut to five.
        /// </summary>
        private const int CS_INT_COLUMN_03_MAX_BYTE = 10;
        /// <summary>
        /// 明細行数
        /// </summary>
        private const int CS_INT_ROW_NUMBER = 8;

        #region コントロール
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label lblKotei08;
        private System.Windows.Forms.Label lblKotei07;
        private System.Windows.Forms.Label lblKotei06;
        private System.Windows.Forms.Label lblKotei05;
        private System.Windows.Forms.Label lblKotei04;
        private System.Windows.Forms.Label lblKotei03;
        private System.Windows.Forms.Label lblKotei02;
        private System.Windows.Forms.Label lblKotei01;
        private System.Windows.Forms.TextBox txtTitle01;
        private System.Windows.Forms.TextBox txtRow06Col02;
        private System.Windows.Forms.TextBox txtRow04Col02;
        private System.Windows.Forms.TextBox txtRow03Col02;
        private System.Windows.Forms.TextBox txtRow02Col02;
        private System.Windows.Forms.TextBox txtRow01Col02;
        private System.Windows.Forms.Label lblRow08Col03;
        private System.Windows.Forms.Label lblRow07Col03;
        private System.Windows.Forms.Label lblRow06Col03;
        private System.Windows.Forms.Label lblRow05Col03;
        private System.Windows.Forms.Label lblRow04Col03;
        private System.Windows.Forms.Label lblRow03Col03;
        private System.Windows.Forms.Label lblRow02Col03;
        private System.Windows.Forms.Label lblRow01Col03;
        private System.Windows.Forms.Label lblRow08Col02;
        private System.Windows.Forms.Label lblRow07Col02;
        private System.Windows.Forms.Label lblRow06Col02;
        private System.Windows.Forms.Label lblRow05Col02;
        private System.Windows.Forms.Label lblRow04Col02;
        private System.Windows.Forms.Label lblRow03Col02;
        private System.Windows.Forms.Label lblRow02Col02;
        private System.Windows.Forms.Label lblRow01Col02;
        private System.Windows.Forms.Label lblRow08Col01;
        private System.Windows.Forms.Label lblRow07Col01;
        private System.Windows.Forms.Label lblRow06Col01;
        private System.Windows.Forms.Label lblRow05Col01;
        private System.Windows.Forms.Label lblRow04Col01;
        private System.Windows.Forms.Label lblRow03Col01;
        private System.Windows.Forms.Label lblRow02Col01;
        private System.Windows.Forms.Label lblRow01Col01;
        private System.Windows.Forms.Label lblTitle02;
        private System.Windows.Forms.Label lblTitle01;
        private System.Windows.Forms.TextBox txtRow05Col02;
        private System.Windows.Forms.TextBox txtRow08Col02;
        private System.Windows.Forms.TextBox txtRow07Col02;
        private System.Windows.Forms.TextBox txtRow01Col01;
        private System.Windows.Forms.TextBox txtRow08Col03;
        private System.Windows.Forms.TextBox txtRow07Col03;
        private System.Windows.Forms.TextBox txtRow06Col03;
        private System.Windows.Forms.TextBox txtRow05Col03;
        private System.Windows.Forms.TextBox txtRow03Col03;
        private System.Windows.Forms.TextBox txtRow01Col03;
        private System.Windows.Forms.TextBox txtTitle02;
        private System.Windows.Forms.TextBox txtRow08Col01;
        private System.Windows.Forms.TextBox txtRow07Col01;
        private System.Windows.Forms.TextBox txtRow06Col01;
        private System.Windows.Forms.TextBox txtRow05Col01;
        private System.Windows.Forms.TextBox txtRow04Col01;
        private System.Windows.Forms.TextBox txtRow03Col01;
        private System.Windows.Forms.TextBox txtRow02Col01;
        private System.Windows.Forms.TextBox txtRow04Col03;
        private System.Windows.Forms.TextBox txtRow02Col03;
        /// <summary>
        /// Receives focus at the end of Load so that no editable row box starts focused.
        /// </summary>
        private System.Windows.Forms.TextBox txtDummy;
        /// <summary>
        /// Added to pnlPreview before txtDummy, so it sits in front of it in the z-order and covers
        /// the box that takes the initial focus.
        /// </summary>
        private System.Windows.Forms.Panel pnlDummy;
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the container when disposing from managed code and the container was
            // created; the base class then releases the form's own handle and child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Each row is laid out at 55-pixel steps starting at y=70, and each text box sits 12
        /// pixels inside a label of the same row and column so that the box appears drawn on the
        /// label; the labels carry no text of their own. The send button has DialogResult.OK, so
        /// after its Click handler runs, a modally shown form closes with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.txtRow08Col01 = new System.Windows.Forms.TextBox();
            this.txtRow07Col01 = new System.Windows.Forms.TextBox();
            this.txtRow06Col01 = new System.Windows.Forms.TextBox();
            this.txtRow05Col01 = new System.Windows.Forms.TextBox();
            this.txtRow04Col01 = new System.Windows.Forms.TextBox();
            this.txtRow03Col01 = new System.Windows.Forms.TextBox();
            this.txtRow02Col01 = new System.Windows.Forms.TextBox();
            this.txtRow01Col01 = new System.Windows.Forms.TextBox();
            this.txtRow08Col03 = new System.Windows.Forms.TextBox();
            this.txtRow07Col03 = new System.Windows.Forms.TextBox();
            this.txtRow06Col03 = new System.Windows.Forms.TextBox();
            this.txtRow05Col03 = new System.Windows.Forms.TextBox();
            this.txtRow04Col03 = new System.Windows.Forms.TextBox();
            this.txtRow03Col03 = new System.Windows.Forms.TextBox();
            this.txtRow02Col03 = new System.Windows.Forms.TextBox();
            this.txtRow01Col03 = new System.Windows.Forms.TextBox();
            this.txtTitle02 = new System.Windows.Forms.TextBox();
            this.txtRow08Col02 = new System.Windows.Forms.TextBox();
            this.txtRow07Col02 = new System.Windows.Forms.TextBox();
            this.txtRow05Col02 = new System.Windows.Forms.TextBox();
            this.txtRow06Col02 = new System.Windows.Forms.TextBox();
            this.txtRow04Col02 = new System.Windows.Forms.TextBox();
            this.txtRow03Col02 = new System.Windows.Forms.TextBox();
            this.txtRow02Col02 = new System.Windows.Forms.TextBox();
            this.txtRow01Col02 = new System.Windows.Forms.TextBox();
            this.txtTitle01 = new System.Windows.Forms.TextBox();
            this.lblRow08Col03 = new System.Windows.Forms.Label();
            this.lblRow07Col03 = new System.Windows.Forms.Label();
            this.lblRow06Col03 = new System.Windows.Forms.Label();
            this.lblRow05Col03 = new System.Windows.Forms.Label();
            this.lblRow04Col03 = new System.Windows.Forms.Label();
            this.lblRow03Col03 = new System.Windows.Forms.Label();
            this.lblRow02Col03 = new System.Windows.Forms.Label();
            this.lblRow01Col03 = new System.Windows.Forms.Label();
            this.lblRow08Col02 = new System.Windows.Forms.Label();
            this.lblRow07Col02 = new System.Windows.Forms.Label();
            this.lblRow06Col02 = new System.Windows.Forms.Label();
            this.lblRow05Col02 = new System.Windows.Forms.Label();
            this.lblRow04Col02 = new System.Windows.Forms.Label();
            this.lblRow03Col02 = new System.Windows.Forms.Label();
            this.lblRow02Col02 = new System.Windows.Forms.Label();
            this.lblRow01Col02 = new System.Windows.Forms.Label();
            this.lblRow08Col01 = new System.Windows.Forms.Label();
            this.lblRow07Col01 = new System.Windows.Forms.Label();
            this.lblRow06Col01 = new System.Windows.Forms.Label();
            this.lblRow05Col01 = new System.Windows.Forms.Label();
            this.lblRow04Col01 = new System.Windows.Forms.Label();
            this.lblRow03Col01 = new System.Windows.Forms.Label();
            this.lblRow02Col01 = new System.Windows.Forms.Label();
            this.lblRow01Col01 = new System.Windows.Forms.Label();
            this.lblTitle02 = new System.Windows.Forms.Label();
            this.lblTitle01 = new System.Windows.Forms.Label();
            this.lblKotei08 = new System.Windows.Forms.Label();
            this.lblKotei07 = new System.Windows.Forms.Label();
            this.lblKotei06 = new System.Windows.Forms.Label();
            this.lblKotei05 = new System.Windows.Forms.Label();
            this.lblKotei04 = new System.Windows.Forms.Label();
            this.lblKotei03 = new System.Windows.Forms.Label();
            this.lblKotei02 = new System.Windows.Forms.Label();
            this.lblKotei01 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.txtDummy = new System.Windows.Forms.TextBox();
            this.pnlDummy = new System.Windows.Forms.Panel();
            this.pnlPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPreview
            // 
            this.pnlPreview.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pnlPreview.Controls.Add(this.pnlDummy);
            this.pnlPreview.Controls.Add(this.txtDummy);
            this.pnlPreview.Controls.Add(this.txtRow08Col01);
            this.pnlPreview.Controls.Add(this.txtRow07Col01);
            this.pnlPreview.Controls.Add(this.txtRow06Col01);
            this.pnlPreview.Controls.Add(this.txtRow05Col01);
            this.pnlPreview.Controls.Add(this.txtRow04Col01);
            this.pnlPreview.Controls.Add(this.txtRow03Col01);
            this.pnlPreview.Controls.Add(this.txtRow02Col01);
            this.pnlPreview.Controls.Add(this.txtRow01Col01);
            this.pnlPreview.Controls.Add(this.txtRow08Col03);
            this.pnlPreview.Controls.Add(this.txtRow07Col03);
            this.pnlPreview.Controls.Add(this.txtRow06Col03);
            this.pnlPreview.Controls.Add(this.txtRow05Col03);
            this.pnlPreview.Controls.Add(this.txtRow04Col03);
            this.pnlPreview.Controls.Add(this.txtRow03Col03);
            this.pnlPreview.Controls.Add(this.txtRow02Col03);
            this.pnlPreview.Controls.Add(this.txtRow01Col03);
            this.pnlPreview.Controls.Add(this.txtTitle02);
            this.pnlPreview.Controls.Add(this.txtRow08Col02);
            this.pnlPreview.Controls.Add(this.txtRow07Col02);
            this.pnlPreview.Controls.Add(this.txtRow05Col02);
            this.pnlPreview.Controls.Add(this.txtRow06Col02);
            this.pnlPreview.Controls.Add(this.txtRow04Col02);
            this.pnlPreview.Controls.Add(this.txtRow03Col02);
            this.pnlPreview.Controls.Add(this.txtRow02Col02);
            this.pnlPreview.Controls.Add(this.txtRow01Col02);
            this.pnlPreview.Controls.Add(this.txtTitle01);
            this.pnlPreview.Controls.Add(this.lblRow08Col03);
            this.pnlPreview.Controls.Add(this.lblRow07Col03);
            this.pnlPreview.Controls.Add(this.lblRow06Col03);
            this.pnlPreview.Controls.Add(this.lblRow05Col03);
            this.pnlPreview.Controls.Add(this.lblRow04Col03);
            this.pnlPreview.Controls.Add(this.lblRow03Col03);
            this.pnlPreview.Controls.Add(this.lblRow02Col03);
            this.pnlPreview.Controls.Add(this.lblRow01Col03);
            this.pnlPreview.Controls.Add(this.lblRow08Col02);
            this.pnlPreview.Controls.Add(this.lblRow07Col02);
            this.pnlPreview.Controls.Add(this.lblRow06Col02);
            this.pnlPreview.Controls.Add(this.lblRow05Col02);
            this.pnlPreview.Controls.Add(this.lblRow04Col02);
            this.pnlPreview.Controls.Add(this.lblRow03Col02);
            this.pnlPreview.Controls.Add(this.lblRow02Col02);
            this.pnlPreview.Controls.Add(this.lblRow01Col02);
            this.pnlPreview.Controls.Add(this.lblRow08Col01);
            this.pnlPreview.Controls.Add(this.lblRow07Col01);
            this.pnlPreview.Controls.Add(this.lblRow06Col01);
            this.pnlPreview.Controls.Add(this.lblRow05Col01);
            this.pnlPreview.Controls.Add(this.lblRow04Col01);
            this.pnlPreview.Controls.Add(this.lblRow03Col01);
            this.pnlPreview.Controls.Add(this.lblRow02Col01);
            this.pnlPreview.Controls.Add(this.lblRow01Col01);
            this.pnlPreview.Controls.Add(this.lblTitle02);
            this.pnlPreview.Controls.Add(this.lblTitle01);
            this.pnlPreview.Controls.Add(this.lblKotei08);
            this.pnlPreview.Controls.Add(this.lblKotei07);
            this.pnlPreview.Controls.Add(this.lblKotei06);
            this.pnlPreview.Controls.Add(this.lblKotei05);
            this.pnlPreview.Controls.Add(this.lblKotei04);
            this.pnlPreview.Controls.Add(this.lblKotei03);
            this.pnlPreview.Controls.Add(this.lblKotei02);
            this.pnlPreview.Controls.Add(this.lblKotei01);
            this.pnlPreview.Location = new System.Drawing.Point(2, 3);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(410, 515);
            this.pnlPreview.TabIndex = 0;
            // 
            // txtRow08Col01
            // 
            this.txtRow08Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow08Col01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow08Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow08Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow08Col01.Location = new System.Drawing.Point(76, 467);
            this.txtRow08Col01.MaxLength = 2;
            this.txtRow08Col01.Multiline = true;
            this.txtRow08Col01.Name = "txtRow08Col01";
            this.txtRow08Col01.Size = new System.Drawing.Size(28, 23);
            this.txtRow08Col01.TabIndex = 57;
            this.txtRow08Col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRow08Col01.WordWrap = false;
            // 
            // txtRow07Col01
            // 
            this.txtRow07Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow07Col01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow07Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow07Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow07Col01.Location = new System.Drawing.Point(76, 412);
            this.txtRow07Col01.MaxLength = 2;
            this.txtRow07Col01.Multiline = true;
            this.txtRow07Col01.Name = "txtRow07Col01";
            this.txtRow07Col01.Size = new System.Drawing.Size(28, 23);
            this.txtRow07Col01.TabIndex = 50;
            this.txtRow07Col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRow07Col01.WordWrap = false;
            // 
            // txtRow06Col01
            // 
            this.txtRow06Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow06Col01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow06Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow06Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow06Col01.Location = new System.Drawing.Point(76, 357);
            this.txtRow06Col01.MaxLength = 2;
            this.txtRow06Col01.Multiline = true;
            this.txtRow06Col01.Name = "txtRow06Col01";
            this.txtRow06Col01.Size = new System.Drawing.Size(28, 23);
            this.txtRow06Col01.TabIndex = 42;
            this.txtRow06Col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRow06Col01.WordWrap = false;
            // 
            // txtRow05Col01
            // 
            this.txtRow05Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow05Col01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow05Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow05Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow05Col01.Location = new System.Drawing.Point(76, 302);
            this.txtRow05Col01.MaxLength = 2;
            this.txtRow05Col01.Multiline = true;
            this.txtRow05Col01.Name = "txtRow05Col01";
            this.txtRow05Col01.Size = new System.Drawing.Size(28, 23);
            this.txtRow05Col01.TabIndex = 35;
            this.txtRow05Col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRow05Col01.WordWrap = false;
            // 
            // txtRow04Col01
            // 
            this.txtRow04Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow04Col01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow04Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow04Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow04Col01.Location = new System.Drawing.Point(76, 247);
            this.txtRow04Col01.MaxLength = 2;
            this.txtRow04Col01.Multiline = true;
            this.txtRow04Col01.Name = "txtRow04Col01";
            this.txtRow04Col01.Size = new System.Drawing.Size(28, 23);
            this.txtRow04Col01.TabIndex = 28;
            this.txtRow04Col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRow04Col01.WordWrap = false;
            // 
            // txtRow03Col01
            // 
            this.txtRow03Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow03Col01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow03Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow03Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow03Col01.Location = new System.Drawing.Point(76, 192);
            this.txtRow03Col01.MaxLength = 2;
            this.txtRow03Col01.Multiline = true;
            this.txtRow03Col01.Name = "txtRow03Col01";
            this.txtRow03Col01.Size = new System.Drawing.Size(28, 23);
            this.txtRow03Col01.TabIndex = 21;
            this.txtRow03Col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRow03Col01.WordWrap = false;
            // 
            // txtRow02Col01
            // 
            this.txtRow02Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow02Col01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow02Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow02Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow02Col01.Location = new System.Drawing.Point(76, 137);
            this.txtRow02Col01.MaxLength = 2;
            this.txtRow02Col01.Multiline = true;
            this.txtRow02Col01.Name = "txtRow02Col01";
            this.txtRow02Col01.Size = new System.Drawing.Size(28, 23);
            this.txtRow02Col01.TabIndex = 14;
            this.txtRow02Col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRow02Col01.WordWrap = false;
            // 
            // txtRow01Col01
            // 
            this.txtRow01Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow01Col01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow01Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow01Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow01Col01.Location = new System.Drawing.Point(76, 82);
            this.txtRow01Col01.MaxLength = 2;
            this.txtRow01Col01.Multiline = true;
            this.txtRow01Col01.Name = "txtRow01Col01";
            this.txtRow01Col01.Size = new System.Drawing.Size(28, 23);
            this.txtRow01Col01.TabIndex = 7;
            this.txtRow01Col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRow01Col01.WordWrap = false;
            // 
            // txtRow08Col03
            // 
            this.txtRow08Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow08Col03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow08Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow08Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow08Col03.Location = new System.Drawing.Point(279, 467);
            this.txtRow08Col03.MaxLength = 10;
            this.txtRow08Col03.Multiline = true;
            this.txtRow08Col03.Name = "txtRow08Col03";
            this.txtRow08Col03.Size = new System.Drawing.Size(115, 23);
            this.txtRow08Col03.TabIndex = 61;
            this.txtRow08Col03.WordWrap = false;
            // 
            // txtRow07Col03
            // 
            this.txtRow07Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow07Col03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow07Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow07Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow07Col03.Location = new System.Drawing.Point(279, 412);
            this.txtRow07Col03.MaxLength = 10;
            this.txtRow07Col03.Multiline = true;
            this.txtRow07Col03.Name = "txtRow07Col03";
            this.txtRow07Col03.Size = new System.Drawing.Size(115, 23);
            this.txtRow07Col03.TabIndex = 54;
            this.txtRow07Col03.WordWrap = false;
            // 
            // txtRow06Col03
            // 
            this.txtRow06Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow06Col03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow06Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow06Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow06Col03.Location = new System.Drawing.Point(279, 357);
            this.txtRow06Col03.MaxLength = 10;
            this.txtRow06Col03.Multiline = true;
            this.txtRow06Col03.Name = "txtRow06Col03";
            this.txtRow06Col03.Size = new System.Drawing.Size(115, 23);
            this.txtRow06Col03.TabIndex = 47;
            this.txtRow06Col03.WordWrap = false;
            // 
            // txtRow05Col03
            // 
            this.txtRow05Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow05Col03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow05Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow05Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow05Col03.Location = new System.Drawing.Point(279, 302);
            this.txtRow05Col03.MaxLength = 10;
            this.txtRow05Col03.Multiline = true;
            this.txtRow05Col03.Name = "txtRow05Col03";
            this.txtRow05Col03.Size = new System.Drawing.Size(115, 23);
            this.txtRow05Col03.TabIndex = 39;
            this.txtRow05Col03.WordWrap = false;
            // 
            // txtRow04Col03
            // 
            this.txtRow04Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow04Col03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow04Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow04Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow04Col03.Location = new System.Drawing.Point(279, 247);
            this.txtRow04Col03.MaxLength = 10;
            this.txtRow04Col03.Multiline = true;
            this.txtRow04Col03.Name = "txtRow04Col03";
            this.txtRow04Col03.Size = new System.Drawing.Size(115, 23);
            this.txtRow04Col03.TabIndex = 32;
            this.txtRow04Col03.WordWrap = false;
            // 
            // txtRow03Col03
            // 
            this.txtRow03Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow03Col03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow03Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow03Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow03Col03.Location = new System.Drawing.Point(279, 192);
            this.txtRow03Col03.MaxLength = 10;
            this.txtRow03Col03.Multiline = true;
            this.txtRow03Col03.Name = "txtRow03Col03";
            this.txtRow03Col03.Size = new System.Drawing.Size(115, 23);
            this.txtRow03Col03.TabIndex = 25;
            this.txtRow03Col03.WordWrap = false;
            // 
            // txtRow02Col03
            // 
            this.txtRow02Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow02Col03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow02Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow02Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow02Col03.Location = new System.Drawing.Point(279, 137);
            this.txtRow02Col03.MaxLength = 10;
            this.txtRow02Col03.Multiline = true;
            this.txtRow02Col03.Name = "txtRow02Col03";
            this.txtRow02Col03.Size = new System.Drawing.Size(115, 23);
            this.txtRow02Col03.TabIndex = 18;
            this.txtRow02Col03.WordWrap = false;
            // 
            // txtRow01Col03
            // 
            this.txtRow01Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow01Col03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow01Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow01Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow01Col03.Location = new System.Drawing.Point(279, 82);
            this.txtRow01Col03.MaxLength = 10;
            this.txtRow01Col03.Multiline = true;
            this.txtRow01Col03.Name = "txtRow01Col03";
            this.txtRow01Col03.Size = new System.Drawing.Size(115, 23);
            this.txtRow01Col03.TabIndex = 11;
            this.txtRow01Col03.WordWrap = false;
            // 
            // txtTitle02
            // 
            this.txtTitle02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtTitle02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitle02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitle02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtTitle02.Location = new System.Drawing.Point(279, 27);
            this.txtTitle02.MaxLength = 10;
            this.txtTitle02.Multiline = true;
            this.txtTitle02.Name = "txtTitle02";
            this.txtTitle02.Size = new System.Drawing.Size(115, 23);
            this.txtTitle02.TabIndex = 4;
            this.txtTitle02.WordWrap = false;
            // 
            // txtRow08Col02
            // 
            this.txtRow08Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow08Col02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow08Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow08Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow08Col02.Location = new System.Drawing.Point(125, 467);
            this.txtRow08Col02.MaxLength = 12;
            this.txtRow08Col02.Multiline = true;
            this.txtRow08Col02.Name = "txtRow08Col02";
            this.txtRow08Col02.Size = new System.Drawing.Size(140, 23);
            this.txtRow08Col02.TabIndex = 59;
            this.txtRow08Col02.WordWrap = false;
            // 
            // txtRow07Col02
            // 
            this.txtRow07Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow07Col02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow07Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow07Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow07Col02.Location = new System.Drawing.Point(125, 412);
            this.txtRow07Col02.MaxLength = 12;
            this.txtRow07Col02.Multiline = true;
            this.txtRow07Col02.Name = "txtRow07Col02";
            this.txtRow07Col02.Size = new System.Drawing.Size(140, 23);
            this.txtRow07Col02.TabIndex = 52;
            this.txtRow07Col02.WordWrap = false;
            // 
            // txtRow05Col02
            // 
            this.txtRow05Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow05Col02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow05Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow05Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow05Col02.Location = new System.Drawing.Point(125, 302);
            this.txtRow05Col02.MaxLength = 12;
            this.txtRow05Col02.Multiline = true;
            this.txtRow05Col02.Name = "txtRow05Col02";
            this.txtRow05Col02.Size = new System.Drawing.Size(140, 23);
            this.txtRow05Col02.TabIndex = 37;
            this.txtRow05Col02.WordWrap = false;
            // 
            // txtRow06Col02
            // 
            this.txtRow06Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow06Col02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow06Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow06Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow06Col02.Location = new System.Drawing.Point(125, 357);
            this.txtRow06Col02.MaxLength = 12;
            this.txtRow06Col02.Multiline = true;
            this.txtRow06Col02.Name = "txtRow06Col02";
            this.txtRow06Col02.Size = new System.Drawing.Size(140, 23);
            this.txtRow06Col02.TabIndex = 44;
            this.txtRow06Col02.WordWrap = false;
            // 
            // txtRow04Col02
            // 
            this.txtRow04Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow04Col02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow04Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow04Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow04Col02.Location = new System.Drawing.Point(125, 247);
            this.txtRow04Col02.MaxLength = 12;
            this.txtRow04Col02.Multiline = true;
            this.txtRow04Col02.Name = "txtRow04Col02";
            this.txtRow04Col02.Size = new System.Drawing.Size(140, 23);
            this.txtRow04Col02.TabIndex = 30;
            this.txtRow04Col02.WordWrap = false;
            // 
            // txtRow03Col02
            // 
            this.txtRow03Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow03Col02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow03Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow03Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow03Col02.Location = new System.Drawing.Point(125, 192);
            this.txtRow03Col02.MaxLength = 12;
            this.txtRow03Col02.Multiline = true;
            this.txtRow03Col02.Name = "txtRow03Col02";
            this.txtRow03Col02.Size = new System.Drawing.Size(140, 23);
            this.txtRow03Col02.TabIndex = 23;
            this.txtRow03Col02.WordWrap = false;
            // 
            // txtRow02Col02
            // 
            this.txtRow02Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow02Col02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow02Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow02Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow02Col02.Location = new System.Drawing.Point(125, 137);
            this.txtRow02Col02.MaxLength = 12;
            this.txtRow02Col02.Multiline = true;
            this.txtRow02Col02.Name = "txtRow02Col02";
            this.txtRow02Col02.Size = new System.Drawing.Size(140, 23);
            this.txtRow02Col02.TabIndex = 16;
            this.txtRow02Col02.WordWrap = false;
            // 
            // txtRow01Col02
            // 
            this.txtRow01Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtRow01Col02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow01Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRow01Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.txtRow01Col02.Location = new System.Drawing.Point(125, 82);
            this.txtRow01Col02.MaxLength = 12;
            this.txtRow01Col02.Multiline = true;
            this.txtRow01Col02.Name = "txtRow01Col02";
            this.txtRow01Col02.Size = new System.Drawing.Size(140, 23);
            this.txtRow01Col02.TabIndex = 9;
            this.txtRow01Col02.WordWrap = false;
            // 
            // txtTitle01
            // 
            this.txtTitle01.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtTitle01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitle01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitle01.ForeColor = System.Drawing.SystemColors.Window;
            this.txtTitle01.Location = new System.Drawing.Point(125, 27);
            this.txtTitle01.MaxLength = 12;
            this.txtTitle01.Multiline = true;
            this.txtTitle01.Name = "txtTitle01";
            this.txtTitle01.Size = new System.Drawing.Size(140, 23);
            this.txtTitle01.TabIndex = 2;
            this.txtTitle01.WordWrap = false;
            // 
            // lblRow08Col03
            // 
            this.lblRow08Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow08Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow08Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow08Col03.Location = new System.Drawing.Point(275, 455);
            this.lblRow08Col03.Name = "lblRow08Col03";
            this.lblRow08Col03.Size = new System.Drawing.Size(120, 45);
            this.lblRow08Col03.TabIndex = 60;
            this.lblRow08Col03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow07Col03
            // 
            this.lblRow07Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow07Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow07Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow07Col03.Location = new System.Drawing.Point(275, 400);
            this.lblRow07Col03.Name = "lblRow07Col03";
            this.lblRow07Col03.Size = new System.Drawing.Size(120, 45);
            this.lblRow07Col03.TabIndex = 53;
            this.lblRow07Col03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow06Col03
            // 
            this.lblRow06Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow06Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow06Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow06Col03.Location = new System.Drawing.Point(275, 345);
            this.lblRow06Col03.Name = "lblRow06Col03";
            this.lblRow06Col03.Size = new System.Drawing.Size(120, 45);
            this.lblRow06Col03.TabIndex = 46;
            this.lblRow06Col03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow05Col03
            // 
            this.lblRow05Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow05Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow05Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow05Col03.Location = new System.Drawing.Point(275, 290);
            this.lblRow05Col03.Name = "lblRow05Col03";
            this.lblRow05Col03.Size = new System.Drawing.Size(120, 45);
            this.lblRow05Col03.TabIndex = 38;
            this.lblRow05Col03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow04Col03
            // 
            this.lblRow04Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow04Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow04Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow04Col03.Location = new System.Drawing.Point(275, 235);
            this.lblRow04Col03.Name = "lblRow04Col03";
            this.lblRow04Col03.Size = new System.Drawing.Size(120, 45);
            this.lblRow04Col03.TabIndex = 31;
            this.lblRow04Col03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow03Col03
            // 
            this.lblRow03Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow03Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow03Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow03Col03.Location = new System.Drawing.Point(275, 180);
            this.lblRow03Col03.Name = "lblRow03Col03";
            this.lblRow03Col03.Size = new System.Drawing.Size(120, 45);
            this.lblRow03Col03.TabIndex = 24;
            this.lblRow03Col03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow02Col03
            // 
            this.lblRow02Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow02Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow02Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow02Col03.Location = new System.Drawing.Point(275, 125);
            this.lblRow02Col03.Name = "lblRow02Col03";
            this.lblRow02Col03.Size = new System.Drawing.Size(120, 45);
            this.lblRow02Col03.TabIndex = 17;
            this.lblRow02Col03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow01Col03
            // 
            this.lblRow01Col03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow01Col03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow01Col03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow01Col03.Location = new System.Drawing.Point(275, 70);
            this.lblRow01Col03.Name = "lblRow01Col03";
            this.lblRow01Col03.Size = new System.Drawing.Size(120, 45);
            this.lblRow01Col03.TabIndex = 10;
            this.lblRow01Col03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow08Col02
            // 
            this.lblRow08Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow08Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow08Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow08Col02.Location = new System.Drawing.Point(123, 455);
            this.lblRow08Col02.Name = "lblRow08Col02";
            this.lblRow08Col02.Size = new System.Drawing.Size(142, 45);
            this.lblRow08Col02.TabIndex = 58;
            this.lblRow08Col02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow07Col02
            // 
            this.lblRow07Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow07Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow07Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow07Col02.Location = new System.Drawing.Point(123, 400);
            this.lblRow07Col02.Name = "lblRow07Col02";
            this.lblRow07Col02.Size = new System.Drawing.Size(142, 45);
            this.lblRow07Col02.TabIndex = 51;
            this.lblRow07Col02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow06Col02
            // 
            this.lblRow06Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow06Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow06Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow06Col02.Location = new System.Drawing.Point(123, 345);
            this.lblRow06Col02.Name = "lblRow06Col02";
            this.lblRow06Col02.Size = new System.Drawing.Size(142, 45);
            this.lblRow06Col02.TabIndex = 43;
            this.lblRow06Col02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow05Col02
            // 
            this.lblRow05Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow05Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow05Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow05Col02.Location = new System.Drawing.Point(123, 290);
            this.lblRow05Col02.Name = "lblRow05Col02";
            this.lblRow05Col02.Size = new System.Drawing.Size(142, 45);
            this.lblRow05Col02.TabIndex = 36;
            this.lblRow05Col02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow04Col02
            // 
            this.lblRow04Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow04Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow04Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow04Col02.Location = new System.Drawing.Point(123, 235);
            this.lblRow04Col02.Name = "lblRow04Col02";
            this.lblRow04Col02.Size = new System.Drawing.Size(142, 45);
            this.lblRow04Col02.TabIndex = 29;
            this.lblRow04Col02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow03Col02
            // 
            this.lblRow03Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow03Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow03Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow03Col02.Location = new System.Drawing.Point(123, 180);
            this.lblRow03Col02.Name = "lblRow03Col02";
            this.lblRow03Col02.Size = new System.Drawing.Size(142, 45);
            this.lblRow03Col02.TabIndex = 22;
            this.lblRow03Col02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow02Col02
            // 
            this.lblRow02Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow02Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow02Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow02Col02.Location = new System.Drawing.Point(123, 125);
            this.lblRow02Col02.Name = "lblRow02Col02";
            this.lblRow02Col02.Size = new System.Drawing.Size(142, 45);
            this.lblRow02Col02.TabIndex = 15;
            this.lblRow02Col02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow01Col02
            // 
            this.lblRow01Col02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow01Col02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow01Col02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow01Col02.Location = new System.Drawing.Point(123, 70);
            this.lblRow01Col02.Name = "lblRow01Col02";
            this.lblRow01Col02.Size = new System.Drawing.Size(142, 45);
            this.lblRow01Col02.TabIndex = 8;
            this.lblRow01Col02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRow08Col01
            // 
            this.lblRow08Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow08Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow08Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow08Col01.Location = new System.Drawing.Point(68, 455);
            this.lblRow08Col01.Name = "lblRow08Col01";
            this.lblRow08Col01.Size = new System.Drawing.Size(45, 45);
            this.lblRow08Col01.TabIndex = 56;
            this.lblRow08Col01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow07Col01
            // 
            this.lblRow07Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow07Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow07Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow07Col01.Location = new System.Drawing.Point(68, 400);
            this.lblRow07Col01.Name = "lblRow07Col01";
            this.lblRow07Col01.Size = new System.Drawing.Size(45, 45);
            this.lblRow07Col01.TabIndex = 49;
            this.lblRow07Col01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow06Col01
            // 
            this.lblRow06Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow06Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow06Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow06Col01.Location = new System.Drawing.Point(68, 345);
            this.lblRow06Col01.Name = "lblRow06Col01";
            this.lblRow06Col01.Size = new System.Drawing.Size(45, 45);
            this.lblRow06Col01.TabIndex = 41;
            this.lblRow06Col01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow05Col01
            // 
            this.lblRow05Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow05Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow05Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow05Col01.Location = new System.Drawing.Point(68, 290);
            this.lblRow05Col01.Name = "lblRow05Col01";
            this.lblRow05Col01.Size = new System.Drawing.Size(45, 45);
            this.lblRow05Col01.TabIndex = 34;
            this.lblRow05Col01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow04Col01
            // 
            this.lblRow04Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow04Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow04Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow04Col01.Location = new System.Drawing.Point(68, 235);
            this.lblRow04Col01.Name = "lblRow04Col01";
            this.lblRow04Col01.Size = new System.Drawing.Size(45, 45);
            this.lblRow04Col01.TabIndex = 27;
            this.lblRow04Col01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow03Col01
            // 
            this.lblRow03Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow03Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow03Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow03Col01.Location = new System.Drawing.Point(68, 180);
            this.lblRow03Col01.Name = "lblRow03Col01";
            this.lblRow03Col01.Size = new System.Drawing.Size(45, 45);
            this.lblRow03Col01.TabIndex = 20;
            this.lblRow03Col01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow02Col01
            // 
            this.lblRow02Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow02Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow02Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow02Col01.Location = new System.Drawing.Point(68, 125);
            this.lblRow02Col01.Name = "lblRow02Col01";
            this.lblRow02Col01.Size = new System.Drawing.Size(45, 45);
            this.lblRow02Col01.TabIndex = 13;
            this.lblRow02Col01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow01Col01
            // 
            this.lblRow01Col01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblRow01Col01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRow01Col01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblRow01Col01.Location = new System.Drawing.Point(68, 70);
            this.lblRow01Col01.Name = "lblRow01Col01";
            this.lblRow01Col01.Size = new System.Drawing.Size(45, 45);
            this.lblRow01Col01.TabIndex = 6;
            this.lblRow01Col01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle02
            // 
            this.lblTitle02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblTitle02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTitle02.Location = new System.Drawing.Point(275, 15);
            this.lblTitle02.Name = "lblTitle02";
            this.lblTitle02.Size = new System.Drawing.Size(120, 45);
            this.lblTitle02.TabIndex = 3;
            this.lblTitle02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle01
            // 
            this.lblTitle01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblTitle01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTitle01.Location = new System.Drawing.Point(123, 15);
            this.lblTitle01.Name = "lblTitle01";
            this.lblTitle01.Size = new System.Drawing.Size(142, 45);
            this.lblTitle01.TabIndex = 1;
            this.lblTitle01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKotei08
            // 
            this.lblKotei08.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblKotei08.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKotei08.ForeColor = System.Drawing.SystemColors.Window;
            this.lblKotei08.Location = new System.Drawing.Point(13, 455);
            this.lblKotei08.Name = "lblKotei08";
            this.lblKotei08.Size = new System.Drawing.Size(45, 45);
            this.lblKotei08.TabIndex = 55;
            this.lblKotei08.Text = "８";
            this.lblKotei08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKotei07
            // 
            this.lblKotei07.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblKotei07.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKotei07.ForeColor = System.Drawing.SystemColors.Window;
            this.lblKotei07.Location = new System.Drawing.Point(13, 400);
            this.lblKotei07.Name = "lblKotei07";
            this.lblKotei07.Size = new System.Drawing.Size(45, 45);
            this.lblKotei07.TabIndex = 48;
            this.lblKotei07.Text = "７";
            this.lblKotei07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKotei06
            // 
            this.lblKotei06.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblKotei06.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKotei06.ForeColor = System.Drawing.SystemColors.Window;
            this.lblKotei06.Location = new System.Drawing.Point(13, 345);
            this.lblKotei06.Name = "lblKotei06";
            this.lblKotei06.Size = new System.Drawing.Size(45, 45);
            this.lblKotei06.TabIndex = 40;
            this.lblKotei06.Text = "６";
            this.lblKotei06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKotei05
            // 
            this.lblKotei05.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblKotei05.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKotei05.ForeColor = System.Drawing.SystemColors.Window;
            this.lblKotei05.Location = new System.Drawing.Point(13, 290);
            this.lblKotei05.Name = "lblKotei05";
            this.lblKotei05.Size = new System.Drawing.Size(45, 45);
            this.lblKotei05.TabIndex = 33;
            this.lblKotei05.Text = "５";
            this.lblKotei05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKotei04
            // 
            this.lblKotei04.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblKotei04.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKotei04.ForeColor = System.Drawing.SystemColors.Window;
            this.lblKotei04.Location = new System.Drawing.Point(13, 235);
            this.lblKotei04.Name = "lblKotei04";
            this.lblKotei04.Size = new System.Drawing.Size(45, 45);
            this.lblKotei04.TabIndex = 26;
            this.lblKotei04.Text = "４";
            this.lblKotei04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKotei03
            // 
            this.lblKotei03.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblKotei03.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKotei03.ForeColor = System.Drawing.SystemColors.Window;
            this.lblKotei03.Location = new System.Drawing.Point(13, 180);
            this.lblKotei03.Name = "lblKotei03";
            this.lblKotei03.Size = new System.Drawing.Size(45, 45);
            this.lblKotei03.TabIndex = 19;
            this.lblKotei03.Text = "３";
            this.lblKotei03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKotei02
            // 
            this.lblKotei02.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblKotei02.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKotei02.ForeColor = System.Drawing.SystemColors.Window;
            this.lblKotei02.Location = new System.Drawing.Point(13, 125);
            this.lblKotei02.Name = "lblKotei02";
            this.lblKotei02.Size = new System.Drawing.Size(45, 45);
            this.lblKotei02.TabIndex = 12;
            this.lblKotei02.Text = "２";
            this.lblKotei02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKotei01
            // 
            this.lblKotei01.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblKotei01.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKotei01.ForeColor = System.Drawing.SystemColors.Window;
            this.lblKotei01.Location = new System.Drawing.Point(13, 70);
            this.lblKotei01.Name = "lblKotei01";
            this.lblKotei01.Size = new System.Drawing.Size(45, 45);
            this.lblKotei01.TabIndex = 5;
            this.lblKotei01.Text = "1";
            this.lblKotei01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSend
            // 
            this.btnSend.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSend.Location = new System.Drawing.Point(162, 527);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 27);
            this.btnSend.TabIndex = 62;
            this.btnSend.Text = "送信";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtDummy
            // 
            this.txtDummy.BackColor = System.Drawing.SystemColors.WindowText;
            this.txtDummy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDummy.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDummy.ForeColor = System.Drawing.SystemColors.Window;
            this.txtDummy.Location = new System.Drawing.Point(30, 27);
            this.txtDummy.MaxLength = 2;
            this.txtDummy.Multiline = true;
            this.txtDummy.Name = "txtDummy";
            this.txtDummy.Size = new System.Drawing.Size(28, 23);
            this.txtDummy.TabIndex = 1;
            this.txtDummy.Text = "A";
            this.txtDummy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDummy.WordWrap = false;
            // 
            // pnlDummy
            // 
            this.pnlDummy.Location = new System.Drawing.Point(10, 15);
            this.pnlDummy.Name = "pnlDummy";
            this.pnlDummy.Size = new System.Drawing.Size(103, 45);
            this.pnlDummy.TabIndex = 62;
            // 
            // MN01909
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 562);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.pnlPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MN01909";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "プレビュー";
            this.Load += new System.EventHandler(this.MN01909_Load);
            this.pnlPreview.ResumeLayout(false);
            this.pnlPreview.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region フィールド
        /// <summary>
        /// Setting this before showing the form decides what Load puts into the boxes; reading it
        /// after the dialog closes gives the padded values written by btnSend_Click.
        /// </summary>
        public UM00100.TDataUnit.DENKO20_DISP_INFO mDispInfo
        {
            set { m_Denko20_DispInfo = value; }
            get { return m_Denko20_DispInfo; }
        }
        /// <summary>
        /// 電光掲示板20情報格納変数（旧）
        /// </summary>
        private UM00100.TDataUnit.DENKO20_DISP_INFO m_Denko20_DispInfo =
        new UM00100.TDataUnit.DENKO20_DISP_INFO();
        #endregion

        /// <summary>
        /// Only builds the controls; no data is shown until Load runs after mDispInfo has been set.
        /// </summary>
        public MN01909()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the boxes from the stored record, so anything typed into the boxes before Load is
        /// overwritten by the record's titles and rows.
        /// </summary>
        private void MN01909_Load(object sender, EventArgs e)
        {
            //------------------------------------------
            // プレビュー画面Load時の編集は上書きされるのでTextboxのとDispInforのTitleを連動させる
            //------------------------------------------
            try
            {
                // Values saved by an earlier send are already space-padded, so the boxes can show
                // trailing spaces.
                this.txtTitle01.Text = m_Denko20_DispInfo.Title01;
                this.txtTitle02.Text = m_Denko20_DispInfo.Title02;
                // With no list, the row boxes keep their empty designer text. With a list, indexes
                // 0 to 7 are read directly, so a list shorter than eight entries throws on the
                // first missing index. The rows before that index stay filled, the focus move is
                // skipped, and the exception is logged.
                if (m_Denko20_DispInfo.MeisaiList != null)
                {
                    this.txtRow01Col01.Text = m_Denko20_DispInfo.MeisaiList[0].Column01;
                    this.txtRow01Col02.Text = m_Denko20_DispInfo.MeisaiList[0].Column02;
                    this.txtRow01Col03.Text = m_Denko20_DispInfo.MeisaiList[0].Column03;
                    this.txtRow02Col01.Text = m_Denko20_DispInfo.MeisaiList[1].Column01;
                    this.txtRow02Col02.Text = m_Denko20_DispInfo.MeisaiList[1].Column02;
                    this.txtRow02Col03.Text = m_Denko20_DispInfo.MeisaiList[1].Column03;
                    this.txtRow03Col01.Text = m_Denko20_DispInfo.MeisaiList[2].Column01;
                    this.txtRow03Col02.Text = m_Denko20_DispInfo.MeisaiList[2].Column02;
                    this.txtRow03Col03.Text = m_Denko20_DispInfo.MeisaiList[2].Column03;
                    this.txtRow04Col01.Text = m_Denko20_DispInfo.MeisaiList[3].Column01;
                    this.txtRow04Col02.Text = m_Denko20_DispInfo.MeisaiList[3].Column02;
                    this.txtRow04Col03.Text = m_Denko20_DispInfo.MeisaiList[3].Column03;
                    this.txtRow05Col01.Text = m_Denko20_DispInfo.MeisaiList[4].Column01;
                    this.txtRow05Col02.Text = m_Denko20_DispInfo.MeisaiList[4].Column02;
                    this.txtRow05Col03.Text = m_Denko20_DispInfo.MeisaiList[4].Column03;
                    this.txtRow06Col01.Text = m_Denko20_DispInfo.MeisaiList[5].Column01;
                    this.txtRow06Col02.Text = m_Denko20_DispInfo.MeisaiList[5].Column02;
                    this.txtRow06Col03.Text = m_Denko20_DispInfo.MeisaiList[5].Column03;
                    this.txtRow07Col01.Text = m_Denko20_DispInfo.MeisaiList[6].Column01;
                    this.txtRow07Col02.Text = m_Denko20_DispInfo.MeisaiList[6].Column02;
                    this.txtRow07Col03.Text = m_Denko20_DispInfo.MeisaiList[6].Column03;
                    this.txtRow08Col01.Text = m_Denko20_DispInfo.MeisaiList[7].Column01;
                    this.txtRow08Col02.Text = m_Denko20_DispInfo.MeisaiList[7].Column02;
                    this.txtRow08Col03.Text = m_Denko20_DispInfo.MeisaiList[7].Column03;
                }

                //------------------------------------------
                // フォーカス移動
                //------------------------------------------
                this.txtDummy.Focus();
            }
            catch (Exception ex)
            {
                // The error is only logged; the form still opens with whatever boxes were filled.
                LogSender.SendTraceLog(TraceType.ERR, ex);
            }
        }

        /// <summary>
        /// Runs before the dialog closes with OK and copies every box back into the record, so the
        /// caller sees the edited, width-fitted values.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            //------------------------------------------
            // [送信]クリック時の処理
            //------------------------------------------
            try
            {
                //------------------------------------------
                // 明細情報生成
                //------------------------------------------
                if (m_Denko20_DispInfo.MeisaiList == null)
                {
                    // Creates exactly CS_INT_ROW_NUMBER rows, pre-filled with spaces to their byte
                    // widths, so the index writes below have entries to assign into; the blanks
                    // are overwritten immediately.
                    m_Denko20_DispInfo.MeisaiList = new List<UM00100.TDataUnit.DENKO20_MEISAI_INFO>();
                    for (int index_Cou = 0; index_Cou < CS_INT_ROW_NUMBER; index_Cou++)
                    {
                        UM00100.TDataUnit.DENKO20_MEISAI_INFO Meisai = new UM00100.TDataUnit.DENKO20_MEISAI_INFO();
                        Meisai.Column01 = "  ";
                        Meisai.Column02 = "            ";
                        Meisai.Column03 = "          ";

                        m_Denko20_DispInfo.MeisaiList.Add(Meisai);
                    }
                }

                // 見出し格納
                m_Denko20_DispInfo.Title01 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtTitle01.Text);
                // Headings use the same widths as their columns: the first heading is 12 bytes and
                // the second is 10.
                m_Denko20_DispInfo.Title02 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtTitle02.Text);
                // 行情報格納
                m_Denko20_DispInfo.MeisaiList[0].Column01 = CheckStringLengthPadRight(CS_INT_COLUMN_01_MAX_BYTE, ConvertNumberToZennkaku(txtRow01Col01.Text));
                // Row n of the form is stored in MeisaiList[n-1]; every row follows the same
                // pattern of column widths 2, 12 and 10.
                m_Denko20_DispInfo.MeisaiList[0].Column02 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtRow01Col02.Text);
                m_Denko20_DispInfo.MeisaiList[0].Column03 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtRow01Col03.Text);
                // The first column is converted before it is fitted, so "5" becomes "５", which is
                // two Shift_JIS bytes and fills width 2 exactly; "12" stays as two half-width
                // bytes, and an empty box becomes two spaces.
                m_Denko20_DispInfo.MeisaiList[1].Column01 = CheckStringLengthPadRight(CS_INT_COLUMN_01_MAX_BYTE, ConvertNumberToZennkaku(txtRow02Col01.Text));
                m_Denko20_DispInfo.MeisaiList[1].Column02 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtRow02Col02.Text);
                m_Denko20_DispInfo.MeisaiList[1].Column03 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtRow02Col03.Text);
                m_Denko20_DispInfo.MeisaiList[2].Column01 = CheckStringLengthPadRight(CS_INT_COLUMN_01_MAX_BYTE, ConvertNumberToZennkaku(txtRow03Col01.Text));
                m_Denko20_DispInfo.MeisaiList[2].Column02 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtRow03Col02.Text);
                m_Denko20_DispInfo.MeisaiList[2].Column03 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtRow03Col03.Text);
                m_Denko20_DispInfo.MeisaiList[3].Column01 = CheckStringLengthPadRight(CS_INT_COLUMN_01_MAX_BYTE, ConvertNumberToZennkaku(txtRow04Col01.Text));
                m_Denko20_DispInfo.MeisaiList[3].Column02 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtRow04Col02.Text);
                m_Denko20_DispInfo.MeisaiList[3].Column03 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtRow04Col03.Text);
                m_Denko20_DispInfo.MeisaiList[4].Column01 = CheckStringLengthPadRight(CS_INT_COLUMN_01_MAX_BYTE, ConvertNumberToZennkaku(txtRow05Col01.Text));
                m_Denko20_DispInfo.MeisaiList[4].Column02 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtRow05Col02.Text);
                m_Denko20_DispInfo.MeisaiList[4].Column03 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtRow05Col03.Text);
                m_Denko20_DispInfo.MeisaiList[5].Column01 = CheckStringLengthPadRight(CS_INT_COLUMN_01_MAX_BYTE, ConvertNumberToZennkaku(txtRow06Col01.Text));
                m_Denko20_DispInfo.MeisaiList[5].Column02 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtRow06Col02.Text);
                m_Denko20_DispInfo.MeisaiList[5].Column03 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtRow06Col03.Text);
                m_Denko20_DispInfo.MeisaiList[6].Column01 = CheckStringLengthPadRight(CS_INT_COLUMN_01_MAX_BYTE, ConvertNumberToZennkaku(txtRow07Col01.Text));
                m_Denko20_DispInfo.MeisaiList[6].Column02 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtRow07Col02.Text);
                m_Denko20_DispInfo.MeisaiList[6].Column03 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtRow07Col03.Text);
                m_Denko20_DispInfo.MeisaiList[7].Column01 = CheckStringLengthPadRight(CS_INT_COLUMN_01_MAX_BYTE, ConvertNumberToZennkaku(txtRow08Col01.Text));
                m_Denko20_DispInfo.MeisaiList[7].Column02 = CheckStringLengthPadRight(CS_INT_COLUMN_02_MAX_BYTE, txtRow08Col02.Text);
                // If any assignment above throws, the fields already written keep their new
                // values, and the dialog still closes with OK because the exception is caught
                // here.
                m_Denko20_DispInfo.MeisaiList[7].Column03 = CheckStringLengthPadRight(CS_INT_COLUMN_03_MAX_BYTE, txtRow08Col03.Text);
            }
            catch (Exception ex)
            {
                // Only logs; the caller gets a partly updated record and no error result.
                LogSender.SendTraceLog(TraceType.ERR, ex);
            }
        }

        /// <summary>
        /// 文字列サイズチェック（カラムの属性以上の場合は、あふれる分を切り捨てる。カラムの属性以下の場合は、足りない分をスペース付加）
        /// </summary>
        /// <param name="intParamLengthMax">カラム属性</param>
        /// <param name="strParamSource">項目文字列</param>
        /// <returns>配信文字列</returns>
        private string CheckStringLengthPadRight(int intParamLengthMax, string strParamSource)
        {
            // Returns a string whose Shift_JIS byte length equals intParamLengthMax whenever the
            // input encodes; a null input makes GetByteCount throw, so the catch returns an empty
            // string instead of a padded one.
            try
            {
                string strRetValue = string.Empty;
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                // Bytes are counted, not characters: "ＡＢ" counts 4 and "AB" counts 2, so
                // full-width text uses the width twice as fast.
                int intMojiCnt = enc.GetByteCount(strParamSource);

                // Over-long text is cut by bytes in StrLeft; since this branch needs the byte
                // count to exceed the width, StrLeft always has enough bytes to return.
                if (intParamLengthMax < intMojiCnt)
                {
                    // MAXサイズを超えるときは切り捨て
                    strRetValue = StrLeft(strParamSource, intParamLengthMax);
                }
                else if (intMojiCnt < intParamLengthMax)
                {
                    // サイズが足りないときはスペースパディング
                    for (int index_Cou = intMojiCnt; index_Cou < intParamLengthMax; index_Cou++)
                    {
                        // A half-width space is one Shift_JIS byte, so one space per missing byte
                        // brings the total to the width, for example "ABC" at width 10 gains seven
                        // spaces.
                        strParamSource = strParamSource + " ";
                    }
                    strRetValue = strParamSource;
                }
                else
                {
                    // Exact fits are returned unchanged.
                    strRetValue = strParamSource;
                }

                return strRetValue;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERR, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 文字列の先頭から指定バイト数を切り出す（全角文字が分断される場合はスペースに置換）
        /// </summary>
        /// <param name="strParamSource">切り出し元文字列</param>
        /// <param name="intParamCount">切り出しバイト数</param>
        /// <returns>切り出し後文字列</returns>
        public static string StrLeft(string strParamSource, int intParamCount)
        {
            // Works on the Shift_JIS bytes so that the cut point is a byte offset; the scan below
            // only decides whether that offset falls inside a two-byte character.
            byte[] bytSource = System.Text.Encoding.GetEncoding("shift-jis").GetBytes(strParamSource);

            // Walks character by character, treating values 129–159 and 224–252 as Shift_JIS lead
            // bytes and 64–126 and 128–252 as trail bytes.
            for (int index_Cou = 0; index_Cou < bytSource.Length; index_Cou++)
            {
                // 全角文字の1バイト目か判定
                if ((129 <= bytSource[index_Cou] && bytSource[index_Cou] <= 159) || (224 <= bytSource[index_Cou] && bytSource[index_Cou] <= 252))
                {
                    // 全角文字の2バイト目か判定
                    if ((64 <= bytSource[index_Cou + 1] && bytSource[index_Cou + 1] <= 126) || (128 <= bytSource[index_Cou + 1] && bytSource[index_Cou + 1] <= 252))
                    {
                        // A pair starting at the last kept byte would be split by the cut, so both
                        // of its bytes become spaces; for example, "aＡＡＡＡＡＡ" (13 bytes) cut to 12
                        // gives "a", five full-width letters and one space.
                        if (index_Cou == intParamCount - 1)
                        {
                            // 切り出し位置で全角文字が分断されるときはスペースに置換
                            bytSource[index_Cou] = 32;
                            bytSource[index_Cou + 1] = 32;
                            break;
                        }
                        // Steps past the trail byte so that it is not tested again as a possible
                        // lead byte.
                        index_Cou++;
                    }
                }
            }

            // Decodes exactly the requested number of bytes; when no pair is split, the cut lands
            // on a character boundary, as with seven full-width letters cut to 12, which gives
            // six.
            return System.Text.Encoding.GetEncoding("shift-jis").GetString(bytSource, 0, intParamCount);
        }

        /// <summary>
        /// 半角数字を全角へ変換
        /// </summary>
        /// <param name="strParamSource">変換元文字列</param>
        /// <returns>半角数字変換済み文字列</returns>
        private string ConvertNumberToZennkaku(string strParamSource)
        {
            // Maps only a string that is exactly one ASCII digit to its full-width form; anything
            // else, including "12", "A" or an empty string, is returned unchanged.
            string strRetValue = string.Empty;

            // Matches on the whole string rather than on each character, so digits inside longer
            // text are left half-width.
            switch (strParamSource)
            {
                case "0":
                    {
                        strRetValue = "０";
                        break;
                    }
                case "1":
                    {
                        strRetValue = "１";
                        break;
                    }
                case "2":
                    {
                        strRetValue = "２";
                        break;
                    }
                case "3":
                    {
                        strRetValue = "３";
                        break;
                    }
                case "4":
                    {
                        strRetValue = "４";
                        break;
                    }
                case "5":
                    {
                        strRetValue = "５";
                        break;
                    }
                case "6":
                    {
                        strRetValue = "６";
                        break;
                    }
                case "7":
                    {
                        strRetValue = "７";
                        break;
                    }
                case "8":
                    {
                        strRetValue = "８";
                        break;
                    }
                case "9":
                    {
                        strRetValue = "９";
                        break;
                    }
                // Non-digit input passes through unchanged, and CheckStringLengthPadRight then
                // fits it to width 2.
                default:
                    {
                        strRetValue = strParamSource;
                        break;
                    }
            }

            return strRetValue;
        }
    }
}
