/*
 * Edits one competition entry in a modal dialog. On each Activated page event it loads the
 * discipline and category lists and reads READONLY and MODE from the calling page's volatile
 * shared data; in mode 1 it also fills every control from the stored values. Changing the
 * discipline, category or sex regenerates the four name boxes from the selected rows. The record
 * buttons pass the discipline's unit and the current value to page CM01000 and read back its
 * result. OK validates the input and writes the same keys back to the calling page, and Closed
 * clears the controls, unbinds the lists and nulls both records, so Activated must run before any
 * handler touches them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM00900
{
    /// <summary>
    /// This is the singleton dialog for creating or editing one competition. It exchanges its
    /// values with the calling page through that page's shared data.
    /// </summary>
    [PageDefinition(PageType.Singleton, "CM00900")]
    public class CM00900 : Form, IPage
    {
        #region フィールド
        /// <summary>
        /// 中継画面ページID
        /// </summary>
        private string relativePageId;

        /// <summary>
        /// 参照モードフラグ
        /// </summary>
        private bool readOnly = false;

        /// <summary>
        /// 種目コンボボックスにデータセットするデータリスト
        /// </summary>
        private SQL_SEL025e itemDataList;

        /// <summary>
        /// 種別コンボボックスにデータセットするデータリスト
        /// </summary>
        private SQL_SEL0202 classificationDataList;

        /// <summary>
        /// 記録A値
        /// </summary>
        private EventRecord mRecordA;

        /// <summary>
        /// 記録A測定方法
        /// </summary>
        private int mKirokuflgA;

        /// <summary>
        /// 記録B値
        /// </summary>
        private EventRecord mRecordB;

        /// <summary>
        /// 記録B測定方法
        /// </summary>
        private int mKirokuflgB;
        #endregion

        #region リソースマネージャ
        /// <summary>
        /// 利用されている全てのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so unless something else sets it, only
            // the base disposal runs here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region コントロール
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox itemNameCombo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox competitionKana;
        private System.Windows.Forms.TextBox competitionName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton inputButtonB;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton buttonCancel;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton buttonOk;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton inputButtonA;
        private System.Windows.Forms.Label label8;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox classificationCombo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton manRadio;
        private System.Windows.Forms.RadioButton womanRadio;
        private System.Windows.Forms.RadioButton mixtureRadio;
        /// <summary>
        /// The captions of recordALabel and recordBLabel may be replaced in the constructor from
        /// mission settings, so their designer text is only a default.
        /// </summary>
        private System.Windows.Forms.Label recordALabel;
        private System.Windows.Forms.Label recordBLabel;
        private System.Windows.Forms.TextBox recordTextB;
        private System.Windows.Forms.Panel competitionPanel;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton buttonReadOnlyOk;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox recordTextA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox competitionPersonalName;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelOKAndCancel;
        private System.Windows.Forms.Panel panelOKOnly;
        /// <summary>
        /// textBoxReadOnly1 to textBoxReadOnly4 are read-only mirrors. ChangeEnabled finds them by
        /// their Name prefix and shows them in place of the combos and record boxes in read-only
        /// mode.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxReadOnly2;
        private System.Windows.Forms.TextBox textBoxReadOnly1;
        private System.Windows.Forms.TextBox textBoxReadOnly4;
        private System.Windows.Forms.TextBox textBoxReadOnly3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox competitionEnglish;
        private System.Windows.Forms.Label lblSyumokuEng;
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.competitionKana = new System.Windows.Forms.TextBox();
            this.competitionName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.manRadio = new System.Windows.Forms.RadioButton();
            this.womanRadio = new System.Windows.Forms.RadioButton();
            this.mixtureRadio = new System.Windows.Forms.RadioButton();
            this.recordALabel = new System.Windows.Forms.Label();
            this.recordBLabel = new System.Windows.Forms.Label();
            this.recordTextB = new System.Windows.Forms.TextBox();
            this.competitionPanel = new System.Windows.Forms.Panel();
            this.lblSyumokuEng = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.competitionEnglish = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.competitionPersonalName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.inputButtonB = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.textBoxReadOnly4 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.recordTextA = new System.Windows.Forms.TextBox();
            this.inputButtonA = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.textBoxReadOnly3 = new System.Windows.Forms.TextBox();
            this.itemNameCombo = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.classificationCombo = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.textBoxReadOnly1 = new System.Windows.Forms.TextBox();
            this.textBoxReadOnly2 = new System.Windows.Forms.TextBox();
            this.panelOKAndCancel = new System.Windows.Forms.Panel();
            this.buttonOk = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.buttonCancel = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.panelOKOnly = new System.Windows.Forms.Panel();
            this.buttonReadOnlyOk = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.competitionPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelOKAndCancel.SuspendLayout();
            this.panelOKOnly.SuspendLayout();
            this.SuspendLayout();
            // 
            // competitionKana
            // 
            this.competitionKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.competitionKana.Location = new System.Drawing.Point(106, 169);
            this.competitionKana.Margin = new System.Windows.Forms.Padding(4);
            this.competitionKana.MaxLength = 64;
            this.competitionKana.Name = "competitionKana";
            this.competitionKana.Size = new System.Drawing.Size(382, 22);
            this.competitionKana.TabIndex = 7;
            this.competitionKana.TabStop = false;
            // 
            // competitionName
            // 
            this.competitionName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.competitionName.Location = new System.Drawing.Point(106, 135);
            this.competitionName.Margin = new System.Windows.Forms.Padding(4);
            this.competitionName.MaxLength = 64;
            this.competitionName.Name = "competitionName";
            this.competitionName.Size = new System.Drawing.Size(382, 22);
            this.competitionName.TabIndex = 6;
            this.competitionName.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 172);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "競技名カナ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 139);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "競技名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 21);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "種目";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(58, 53);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 15);
            this.label8.TabIndex = 15;
            this.label8.Text = "種別";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(58, 99);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = "性別";
            // 
            // manRadio
            // 
            this.manRadio.AutoSize = true;
            this.manRadio.Checked = true;
            this.manRadio.Location = new System.Drawing.Point(8, 9);
            this.manRadio.Margin = new System.Windows.Forms.Padding(4);
            this.manRadio.Name = "manRadio";
            this.manRadio.Size = new System.Drawing.Size(55, 19);
            this.manRadio.TabIndex = 18;
            this.manRadio.TabStop = true;
            this.manRadio.Text = "男子";
            this.manRadio.UseVisualStyleBackColor = true;
            this.manRadio.CheckedChanged += new System.EventHandler(this.OnSexesRadioButtonCheckedChanged);
            // 
            // womanRadio
            // 
            this.womanRadio.AutoSize = true;
            this.womanRadio.Location = new System.Drawing.Point(79, 9);
            this.womanRadio.Margin = new System.Windows.Forms.Padding(4);
            this.womanRadio.Name = "womanRadio";
            this.womanRadio.Size = new System.Drawing.Size(55, 19);
            this.womanRadio.TabIndex = 19;
            this.womanRadio.Text = "女子";
            this.womanRadio.UseVisualStyleBackColor = true;
            this.womanRadio.CheckedChanged += new System.EventHandler(this.OnSexesRadioButtonCheckedChanged);
            // 
            // mixtureRadio
            // 
            this.mixtureRadio.AutoSize = true;
            this.mixtureRadio.Location = new System.Drawing.Point(149, 9);
            this.mixtureRadio.Margin = new System.Windows.Forms.Padding(4);
            this.mixtureRadio.Name = "mixtureRadio";
            this.mixtureRadio.Size = new System.Drawing.Size(55, 19);
            this.mixtureRadio.TabIndex = 20;
            this.mixtureRadio.Text = "混合";
            this.mixtureRadio.UseVisualStyleBackColor = true;
            this.mixtureRadio.CheckedChanged += new System.EventHandler(this.OnSexesRadioButtonCheckedChanged);
            // 
            // recordALabel
            // 
            this.recordALabel.AutoSize = true;
            this.recordALabel.Location = new System.Drawing.Point(48, 279);
            this.recordALabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.recordALabel.Name = "recordALabel";
            this.recordALabel.Size = new System.Drawing.Size(46, 15);
            this.recordALabel.TabIndex = 21;
            this.recordALabel.Text = "記録A";
            // 
            // recordBLabel
            // 
            this.recordBLabel.AutoSize = true;
            this.recordBLabel.Location = new System.Drawing.Point(48, 313);
            this.recordBLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.recordBLabel.Name = "recordBLabel";
            this.recordBLabel.Size = new System.Drawing.Size(47, 15);
            this.recordBLabel.TabIndex = 22;
            this.recordBLabel.Text = "記録B";
            // 
            // recordTextB
            // 
            this.recordTextB.Location = new System.Drawing.Point(8, 6);
            this.recordTextB.Margin = new System.Windows.Forms.Padding(4);
            this.recordTextB.Name = "recordTextB";
            this.recordTextB.ReadOnly = true;
            this.recordTextB.Size = new System.Drawing.Size(150, 22);
            this.recordTextB.TabIndex = 24;
            this.recordTextB.TabStop = false;
            this.recordTextB.Text = "未入力";
            this.recordTextB.TextChanged += new System.EventHandler(this.OnRecordChanged);
            // 
            // competitionPanel
            // 
            this.competitionPanel.Controls.Add(this.lblSyumokuEng);
            this.competitionPanel.Controls.Add(this.label6);
            this.competitionPanel.Controls.Add(this.competitionEnglish);
            this.competitionPanel.Controls.Add(this.panel3);
            this.competitionPanel.Controls.Add(this.label2);
            this.competitionPanel.Controls.Add(this.competitionPersonalName);
            this.competitionPanel.Controls.Add(this.panel2);
            this.competitionPanel.Controls.Add(this.panel1);
            this.competitionPanel.Controls.Add(this.recordBLabel);
            this.competitionPanel.Controls.Add(this.recordALabel);
            this.competitionPanel.Controls.Add(this.label4);
            this.competitionPanel.Controls.Add(this.label1);
            this.competitionPanel.Controls.Add(this.itemNameCombo);
            this.competitionPanel.Controls.Add(this.label3);
            this.competitionPanel.Controls.Add(this.label5);
            this.competitionPanel.Controls.Add(this.competitionName);
            this.competitionPanel.Controls.Add(this.classificationCombo);
            this.competitionPanel.Controls.Add(this.competitionKana);
            this.competitionPanel.Controls.Add(this.label8);
            this.competitionPanel.Controls.Add(this.textBoxReadOnly1);
            this.competitionPanel.Controls.Add(this.textBoxReadOnly2);
            this.competitionPanel.Location = new System.Drawing.Point(4, 8);
            this.competitionPanel.Name = "competitionPanel";
            this.competitionPanel.Size = new System.Drawing.Size(508, 350);
            this.competitionPanel.TabIndex = 25;
            // 
            // lblSyumokuEng
            // 
            this.lblSyumokuEng.AutoEllipsis = true;
            this.lblSyumokuEng.Location = new System.Drawing.Point(277, 21);
            this.lblSyumokuEng.Name = "lblSyumokuEng";
            this.lblSyumokuEng.Size = new System.Drawing.Size(228, 23);
            this.lblSyumokuEng.TabIndex = 35;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 237);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 15);
            this.label6.TabIndex = 34;
            this.label6.Text = "競技名英字";
            // 
            // competitionEnglish
            // 
            this.competitionEnglish.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.competitionEnglish.Location = new System.Drawing.Point(106, 234);
            this.competitionEnglish.MaxLength = 64;
            this.competitionEnglish.Name = "competitionEnglish";
            this.competitionEnglish.Size = new System.Drawing.Size(382, 22);
            this.competitionEnglish.TabIndex = 33;
            this.competitionEnglish.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.manRadio);
            this.panel3.Controls.Add(this.womanRadio);
            this.panel3.Controls.Add(this.mixtureRadio);
            this.panel3.Location = new System.Drawing.Point(108, 88);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(212, 36);
            this.panel3.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 204);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 28;
            this.label2.Text = "競技正式名";
            // 
            // competitionPersonalName
            // 
            this.competitionPersonalName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.competitionPersonalName.Location = new System.Drawing.Point(106, 202);
            this.competitionPersonalName.Margin = new System.Windows.Forms.Padding(4);
            this.competitionPersonalName.MaxLength = 64;
            this.competitionPersonalName.Name = "competitionPersonalName";
            this.competitionPersonalName.Size = new System.Drawing.Size(382, 22);
            this.competitionPersonalName.TabIndex = 29;
            this.competitionPersonalName.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.recordTextB);
            this.panel2.Controls.Add(this.inputButtonB);
            this.panel2.Controls.Add(this.textBoxReadOnly4);
            this.panel2.Location = new System.Drawing.Point(97, 304);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(291, 34);
            this.panel2.TabIndex = 26;
            // 
            // inputButtonB
            // 
            this.inputButtonB.Location = new System.Drawing.Point(164, 4);
            this.inputButtonB.Margin = new System.Windows.Forms.Padding(4);
            this.inputButtonB.Name = "inputButtonB";
            this.inputButtonB.Size = new System.Drawing.Size(100, 25);
            this.inputButtonB.TabIndex = 13;
            this.inputButtonB.TabStop = false;
            this.inputButtonB.Text = "記録入力";
            this.inputButtonB.UseVisualStyleBackColor = true;
            this.inputButtonB.Click += new System.EventHandler(this.OnClickButtonInput);
            // 
            // textBoxReadOnly4
            // 
            this.textBoxReadOnly4.Location = new System.Drawing.Point(8, 6);
            this.textBoxReadOnly4.Name = "textBoxReadOnly4";
            this.textBoxReadOnly4.ReadOnly = true;
            this.textBoxReadOnly4.Size = new System.Drawing.Size(150, 22);
            this.textBoxReadOnly4.TabIndex = 25;
            this.textBoxReadOnly4.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.recordTextA);
            this.panel1.Controls.Add(this.inputButtonA);
            this.panel1.Controls.Add(this.textBoxReadOnly3);
            this.panel1.Location = new System.Drawing.Point(97, 271);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 31);
            this.panel1.TabIndex = 25;
            // 
            // recordTextA
            // 
            this.recordTextA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.recordTextA.Location = new System.Drawing.Point(8, 6);
            this.recordTextA.Margin = new System.Windows.Forms.Padding(4);
            this.recordTextA.Name = "recordTextA";
            this.recordTextA.ReadOnly = true;
            this.recordTextA.Size = new System.Drawing.Size(150, 22);
            this.recordTextA.TabIndex = 23;
            this.recordTextA.TabStop = false;
            this.recordTextA.Text = "未入力";
            this.recordTextA.TextChanged += new System.EventHandler(this.OnRecordChanged);
            // 
            // inputButtonA
            // 
            this.inputButtonA.Location = new System.Drawing.Point(164, 3);
            this.inputButtonA.Margin = new System.Windows.Forms.Padding(4);
            this.inputButtonA.Name = "inputButtonA";
            this.inputButtonA.Size = new System.Drawing.Size(100, 25);
            this.inputButtonA.TabIndex = 10;
            this.inputButtonA.TabStop = false;
            this.inputButtonA.Text = "記録入力";
            this.inputButtonA.UseVisualStyleBackColor = true;
            this.inputButtonA.Click += new System.EventHandler(this.OnClickButtonInput);
            // 
            // textBoxReadOnly3
            // 
            this.textBoxReadOnly3.Location = new System.Drawing.Point(8, 6);
            this.textBoxReadOnly3.Name = "textBoxReadOnly3";
            this.textBoxReadOnly3.ReadOnly = true;
            this.textBoxReadOnly3.Size = new System.Drawing.Size(151, 22);
            this.textBoxReadOnly3.TabIndex = 24;
            this.textBoxReadOnly3.TabStop = false;
            // 
            // itemNameCombo
            // 
            this.itemNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemNameCombo.FormattingEnabled = true;
            this.itemNameCombo.Location = new System.Drawing.Point(106, 18);
            this.itemNameCombo.Margin = new System.Windows.Forms.Padding(4);
            this.itemNameCombo.Name = "itemNameCombo";
            this.itemNameCombo.Size = new System.Drawing.Size(160, 23);
            this.itemNameCombo.TabIndex = 1;
            this.itemNameCombo.TabStop = false;
            this.itemNameCombo.SelectedIndexChanged += new System.EventHandler(this.OnItemComboBoxSelectedIndexChanged);
            // 
            // classificationCombo
            // 
            this.classificationCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.classificationCombo.FormattingEnabled = true;
            this.classificationCombo.Location = new System.Drawing.Point(106, 50);
            this.classificationCombo.Margin = new System.Windows.Forms.Padding(4);
            this.classificationCombo.Name = "classificationCombo";
            this.classificationCombo.Size = new System.Drawing.Size(160, 23);
            this.classificationCombo.TabIndex = 16;
            this.classificationCombo.TabStop = false;
            this.classificationCombo.SelectedIndexChanged += new System.EventHandler(this.OnClassificationComboBoxSelectedIndexChanged);
            // 
            // textBoxReadOnly1
            // 
            this.textBoxReadOnly1.Location = new System.Drawing.Point(106, 18);
            this.textBoxReadOnly1.Name = "textBoxReadOnly1";
            this.textBoxReadOnly1.ReadOnly = true;
            this.textBoxReadOnly1.Size = new System.Drawing.Size(160, 22);
            this.textBoxReadOnly1.TabIndex = 31;
            this.textBoxReadOnly1.TabStop = false;
            // 
            // textBoxReadOnly2
            // 
            this.textBoxReadOnly2.Location = new System.Drawing.Point(106, 50);
            this.textBoxReadOnly2.Name = "textBoxReadOnly2";
            this.textBoxReadOnly2.ReadOnly = true;
            this.textBoxReadOnly2.Size = new System.Drawing.Size(160, 22);
            this.textBoxReadOnly2.TabIndex = 32;
            this.textBoxReadOnly2.TabStop = false;
            // 
            // panelOKAndCancel
            // 
            this.panelOKAndCancel.Controls.Add(this.buttonOk);
            this.panelOKAndCancel.Controls.Add(this.buttonCancel);
            this.panelOKAndCancel.Location = new System.Drawing.Point(153, 364);
            this.panelOKAndCancel.Name = "panelOKAndCancel";
            this.panelOKAndCancel.Size = new System.Drawing.Size(210, 38);
            this.panelOKAndCancel.TabIndex = 26;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Location = new System.Drawing.Point(22, 6);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 25);
            this.buttonOk.TabIndex = 11;
            this.buttonOk.TabStop = false;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OnClickButtonOk);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(110, 6);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // panelOKOnly
            // 
            this.panelOKOnly.Controls.Add(this.buttonReadOnlyOk);
            this.panelOKOnly.Location = new System.Drawing.Point(152, 364);
            this.panelOKOnly.Name = "panelOKOnly";
            this.panelOKOnly.Size = new System.Drawing.Size(210, 37);
            this.panelOKOnly.TabIndex = 27;
            // 
            // buttonReadOnlyOk
            // 
            this.buttonReadOnlyOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonReadOnlyOk.Location = new System.Drawing.Point(67, 5);
            this.buttonReadOnlyOk.Margin = new System.Windows.Forms.Padding(4);
            this.buttonReadOnlyOk.Name = "buttonReadOnlyOk";
            this.buttonReadOnlyOk.Size = new System.Drawing.Size(80, 25);
            this.buttonReadOnlyOk.TabIndex = 25;
            this.buttonReadOnlyOk.TabStop = false;
            this.buttonReadOnlyOk.Text = "OK";
            this.buttonReadOnlyOk.UseVisualStyleBackColor = true;
            // 
            // CM00900
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 411);
            this.Controls.Add(this.competitionPanel);
            this.Controls.Add(this.panelOKOnly);
            this.Controls.Add(this.panelOKAndCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM00900";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "競技";
            // CM00900_Load runs from the Activated page event (see OnPageChanged).
            //this.Load += new System.EventHandler(this.CM00900_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.competitionPanel.ResumeLayout(false);
            this.competitionPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelOKAndCancel.ResumeLayout(false);
            this.panelOKOnly.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region IPage メンバ

        /// <summary>
        /// ページIDを取得します。
        /// </summary>
        public string PageId
        {
            // This is the same ID as the one in the PageDefinition attribute.
            get { return "CM00900"; }
        }

        /// <summary>
        /// ページ名を取得します。
        /// </summary>
        public string PageName
        {
            get { return "競技編集"; }
        }

        /// <summary>
        /// ページのコントロールを取得します。
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            // The form itself is the control the page host displays.
            get { return this; }
        }

        /// <summary>
        /// ページ状態の通知を行います。
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                // Once bound to a calling page, this dialog ignores notifications for any other
                // relative page. An empty relativePageId accepts the first one.
                if (!string.IsNullOrEmpty(relativePageId) && !e.RelativePageId.Equals(relativePageId))
                {
                    return;
                }

                if (e.OccurredEvent == PageHostEvent.Activated)
                {
                    // ページをアクティブになる直前に発生します。
                    relativePageId = e.RelativePageId;
                    // The lists load here, not in Form.Load: the host raises Activated before the
                    // form is shown (MODE 1 below needs them), and Mono raises no second Load for
                    // a dialog shown again (Windows does, Closed drops them).
                    this.CM00900_Load(this, EventArgs.Empty);
                    // The records are recreated on every activation because Closed sets them to
                    // null. Any handler that reaches them before the next activation throws, and
                    // the exception is only logged.
                    mRecordA = new EventRecord();
                    mRecordB = new EventRecord();
                    // 参照モードかどうか
                    this.readOnly = Convert.ToBoolean(e.SharedData.Volatilly["READONLY"]);

                    // Mode 1 loads an existing competition from the shared data. Any other value
                    // starts a blank entry.
                    int mode = Convert.ToInt32(e.SharedData.Volatilly["MODE"]);
                    // If MODE holds null, Convert.ToInt32 gives 0, so a missing mode falls into
                    // the blank-entry branch.
                    if (mode == 1)
                    {
                        // Each value goes through Convert. A null numeric entry becomes 0, and
                        // Convert.ToString on a null object gives string.Empty, which the text
                        // assignments below also treat as empty.
                        int syumokuno = Convert.ToInt32(e.SharedData.Volatilly["SYUMOKUNO"]);
                        int syubetuno = Convert.ToInt32(e.SharedData.Volatilly["SYUBETUNO"]);
                        int seibetuno = Convert.ToInt32(e.SharedData.Volatilly["SEIBETUNO"]);
                        string kyogimei = Convert.ToString(e.SharedData.Volatilly["KYOGIMEI"]);
                        string kyogikana = Convert.ToString(e.SharedData.Volatilly["KYOGIKANA"]);
                        string kyogiseikimei = Convert.ToString(e.SharedData.Volatilly["KYOGISEISIKIMEI"]);
                        string kyogieng = Convert.ToString(e.SharedData.Volatilly["KYOGIENG"]);
                        // The decimals go into the EventRecord objects created just above. The
                        // measurement flags are kept beside them and later passed to
                        // EventRecord.ToString together with the discipline's unit.
                        this.mRecordA.Value = Convert.ToDecimal(e.SharedData.Volatilly["KIROKUA"]);
                        this.mKirokuflgA = Convert.ToInt32(e.SharedData.Volatilly["KIROKUFLGA"]);
                        this.mRecordB.Value = Convert.ToDecimal(e.SharedData.Volatilly["KIROKUB"]);
                        this.mKirokuflgB = Convert.ToInt32(e.SharedData.Volatilly["KIROKUFLGB"]);

                        // コンボボックスを設定
                        if (this.itemDataList!=null)
                        {
                            // The loop does not stop at a match, so if SYUMOKUNO values repeat,
                            // the last matching row stays selected. Setting SelectedIndex fires
                            // OnItemComboBoxSelectedIndexChanged, which clears both record boxes
                            // and regenerates the names. That is why the stored names and records
                            // are written after this step.
                            for (int i = 0; i < this.itemDataList.Items.Length; i++)
                            {
                                if (syumokuno == this.itemDataList[i].SYUMOKUNO)
                                {
                                    this.itemNameCombo.SelectedIndex = i;
                                    // The mirror copies the displayed discipline name so that
                                    // read-only mode can show it where the hidden combo sits.
                                    this.textBoxReadOnly1.Text = this.itemNameCombo.Text;
                                }
                            }
                        }
                        // Selecting the category also fires AutoComplateCompetitionName. With the
                        // discipline already selected and a radio checked, the name boxes are
                        // filled from the lists first, and the stored texts below then replace
                        // them.
                        if (this.classificationDataList != null)
                        {
                            for (int i = 0; i < this.classificationDataList.Items.Length; i++)
                            {
                                // As with the discipline, the last row whose SYUBETUNO matches
                                // wins.
                                if (syubetuno == this.classificationDataList[i].SYUBETUNO)
                                {
                                    this.classificationCombo.SelectedIndex = i;
                                    this.textBoxReadOnly2.Text = this.classificationCombo.Text;
                                }
                            }
                        }

                        // ラジオボタンを設定
                        if (seibetuno == GenericCodeMap.GroupOf("Sexes").GetValue("Male").Code)
                        {
                            // Checking a different radio fires OnSexesRadioButtonCheckedChanged
                            // and regenerates the names again. The stored texts still win because
                            // they are assigned later.
                            this.manRadio.Checked = true;
                            this.manRadio.TabStop = true;
                            // TabStop is set on the saved sex's radio so that Tab can reach it,
                            // and focus starts there in edit mode.
                            this.manRadio.Focus();
                        }
                        else if (seibetuno == GenericCodeMap.GroupOf("Sexes").GetValue("Female").Code)
                        {
                            this.womanRadio.Checked = true;
                            this.womanRadio.TabStop = true;
                            this.womanRadio.Focus();
                        }
                        else if (seibetuno == GenericCodeMap.GroupOf("Sexes").GetValue("Mixed").Code)
                        {
                            // If SEIBETUNO matches none of the three codes, no branch runs.
                            // Whichever radio is already checked stays checked, and after a Closed
                            // event that is manRadio.
                            this.mixtureRadio.Checked = true;
                            this.mixtureRadio.TabStop = true;
                            this.mixtureRadio.Focus();
                        }

                        // テキストボックスを設定
                        this.competitionName.Text = string.IsNullOrEmpty(kyogimei) ? string.Empty : kyogimei;
                        // Null or empty stored values become string.Empty. The English name gets
                        // the same result through the separate check below.
                        this.competitionKana.Text = string.IsNullOrEmpty(kyogikana) ? string.Empty : kyogikana;
                        this.competitionPersonalName.Text = string.IsNullOrEmpty(kyogiseikimei) ? string.Empty : kyogiseikimei;
                        this.competitionEnglish.Text = string.Empty;
                        if (!string.IsNullOrEmpty(kyogieng))
                        {
                            this.competitionEnglish.Text = kyogieng;
                        }

                        // 記録Aを設定
                        if (this.mRecordA.Value != 0)
                        {
                            // SelectedValue is the item's KIROKUKUBUN, because ValueMember is set
                            // in Load. This is the same unit that is passed to CM01000 as
                            // KIROKUTANI.
                            this.recordTextA.Text = this.mRecordA.ToString(Convert.ToInt32(this.itemNameCombo.SelectedValue), this.mKirokuflgA);
                        }
                        else
                        {
                            // A value of exactly 0 means no stored record, so the text is cleared
                            // rather than formatted. A negative value is still formatted here,
                            // whereas OnClickButtonInput shows the placeholder for any value of 0
                            // or less.
                            this.recordTextA.Text = "";
                        }
                        // The TextChanged handler has already replaced an empty text with "未入力",
                        // so this copy normally holds the placeholder, not an empty string.
                        this.textBoxReadOnly3.Text = this.recordTextA.Text;

                        // 記録Bを設定
                        if (this.mRecordB.Value != 0)
                        {
                            // Record B is formatted with the same unit from SelectedValue as
                            // record A. If no discipline row matched, SelectedValue is null and
                            // Convert.ToInt32 gives 0.
                            this.recordTextB.Text = this.mRecordB.ToString(Convert.ToInt32(this.itemNameCombo.SelectedValue), this.mKirokuflgB);
                        }
                        else
                        {
                            this.recordTextB.Text = "";
                        }
                        // The mirror receives the placeholder or the formatted record for
                        // read-only display.
                        this.textBoxReadOnly4.Text = this.recordTextB.Text;

                        // In edit mode the discipline and category are locked. Closed re-enables
                        // both combo boxes.
                        this.itemNameCombo.Enabled = false;
                        // classificationCombo keeps its designer TabStop of false, while
                        // itemNameCombo is explicitly taken out of the tab order here.
                        this.classificationCombo.Enabled = false;
                        this.itemNameCombo.TabStop = false;
                    }
                    else
                    {
                        // For a new entry, focus starts on the discipline combo. The sex radios
                        // are taken out of the tab order.
                        this.itemNameCombo.TabStop = true;
                        this.itemNameCombo.Focus();
                        // An earlier mode-1 activation may have set TabStop on one radio. Clearing
                        // all three keeps the tab order of a new entry the same every time.
                        this.manRadio.TabStop = false;
                        this.womanRadio.TabStop = false;
                        this.mixtureRadio.TabStop = false;
                        // Binding in CM00900_Load fired the selection handler for the first row,
                        // and that handler wrote the row's English name. The later reset to -1
                        // returns early and does not clear the label, so it is cleared here.
                        this.lblSyumokuEng.Text = string.Empty;
                    }
                    //参照モードによって、使用不可能にするコントロールを変更
                    ChangeEnabled(this.Controls, this.readOnly);
                    // This runs after both branches, so the mode-1 mirrors already hold their
                    // texts when they become visible.
                    if (this.readOnly)
                    {
                        this.buttonReadOnlyOk.Focus();
                    }
                }
                else if (e.OccurredEvent == PageHostEvent.Closed)
                {
                    // ページを非アクティブになる直後に発生します。
                    // 状態を初期化する
                    this.relativePageId = string.Empty;
                    // Resetting the radio fires CheckedChanged. The combos are still bound at this
                    // point, so auto-completion may refill the names. The text clears that follow
                    // must therefore stay after this line.
                    this.manRadio.Checked = true;
                    this.competitionName.Text = string.Empty;
                    this.competitionKana.Text = string.Empty;
                    this.competitionPersonalName.Text = string.Empty;
                    // Clearing a record box fires OnRecordChanged, which writes the placeholder
                    // back. After Closed both boxes therefore show the placeholder, not an empty
                    // string.
                    this.recordTextA.Text = string.Empty;
                    this.recordTextB.Text = string.Empty;
                    this.lblSyumokuEng.Text = string.Empty;
                    this.competitionEnglish.Text = string.Empty;
                    // Unbinding resets the selection to -1. The selection handlers then return
                    // early, so no names are regenerated.
                    this.itemNameCombo.DataSource = null;
                    this.classificationCombo.DataSource = null;
                    // The combos are re-enabled here because mode 1 disables them and nothing else
                    // on the activation path, including ChangeEnabled, sets Enabled on them again.
                    this.itemNameCombo.Enabled = true;
                    this.classificationCombo.Enabled = true;

                    this.readOnly = false;

                    // With the lists null, the null checks in the selection handlers, in
                    // OnClickButtonInput and in AutoComplateCompetitionName return early until
                    // CM00900_Load runs again.
                    this.itemDataList = null;
                    this.classificationDataList = null;

                    // The records stay null until the next Activated event recreates them.
                    this.mRecordA = null;
                    this.mRecordB = null;
                }
            }
            catch (Exception ex)
            {
                // Any failure leaves the page partly set up. The exception is logged and not
                // rethrown.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        
        #endregion

        #region メソッド ----------------------------------------

        /// <summary>
        /// 参照モード時使用不可能にするコントロールを変更
        /// </summary>
        /// <param name="target">親パネルのコントロール</param>
        /// <param name="isReadOnly">参照モードフラグ</param>
        private void ChangeEnabled(System.Windows.Forms.Control.ControlCollection target, bool isReadOnly)
        {
            // The top-level call receives the form's collection: competitionPanel and the two
            // button panels. Because the button panels are only toggled and not walked, buttonOk,
            // buttonCancel and buttonReadOnlyOk keep their Enabled state. inputButtonA and
            // inputButtonB sit inside walked panels and are disabled in read-only mode.
            foreach (System.Windows.Forms.Control control in target)
            {
                // In read-only mode the record boxes are hidden. textBoxReadOnly3 and
                // textBoxReadOnly4 sit at the same position in the same panels and show the value
                // instead.
                if (control.Name.StartsWith("recordText"))
                {
                    // continue skips the TextBox branch below, so recordTextA and recordTextB keep
                    // their designer ReadOnly setting of true in both modes.
                    control.Visible = !isReadOnly;
                    continue;
                }
                if (control is System.Windows.Forms.Panel)
                {
                    if (control.Name.Equals("panelOKAndCancel"))
                    {
                        // OK・CANCEL時のパネルの場合
                        control.Visible = !isReadOnly;
                    }
                    else if (control.Name.Equals("panelOKOnly"))
                    {
                        // OKのみ時のパネルの場合
                        control.Visible = isReadOnly;
                    }
                    else
                    {
                        // Nested panels are walked recursively. Their own visibility is left
                        // unchanged; only the two button panels are toggled.
                        this.ChangeEnabled(((System.Windows.Forms.Panel)control).Controls, isReadOnly);
                    }
                }
                else if ((control is System.Windows.Forms.Button) || (control is System.Windows.Forms.CheckBox) || (control is System.Windows.Forms.RadioButton))
                {
                    // In edit mode this also re-enables radios and input buttons that an earlier
                    // read-only activation disabled.
                    control.Enabled = !isReadOnly;
                }
                else if (control is System.Windows.Forms.TextBox)
                {
                    ((System.Windows.Forms.TextBox)control).ReadOnly = isReadOnly;
                }
                else if (control is System.Windows.Forms.ComboBox)
                {
                    // Combos are only hidden here, not disabled, so their Enabled state from mode
                    // 1 stays until Closed restores it.
                    control.Visible = !isReadOnly;
                }

                // This runs for every control after the type branches above, so a textBoxReadOnly
                // box is both made ReadOnly and made visible. textBoxReadOnly1 and
                // textBoxReadOnly2 overlay the two combo boxes, which are hidden in read-only
                // mode.
                if (control.Name.StartsWith("textBoxReadOnly"))
                {
                    // In edit mode the TextBox branch above has already set ReadOnly to false on
                    // these mirrors, but they are hidden, so that has no visible effect.
                    control.Visible = isReadOnly;
                }
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM00900()
        {
            // InitializeComponent must run first so that the record labels exist before their
            // captions are replaced.
            this.InitializeComponent();
            
            try
            {
                // 記録ラベルを動的に変更する
                string recordNameA = PrimaryGears.MissionSettings["QualifyingStandard"]["ARecodes"].Value;
                string recordNameB = PrimaryGears.MissionSettings["QualifyingStandard"]["BRecodes"].Value;
                if (recordNameA != null)
                {
                    // 桁数制限
                    if (recordNameA.Length > 6)
                    {
                        recordNameA = recordNameA.Substring(0, 6);
                    }
                    this.recordALabel.Text = (!recordNameA.Equals("") ? recordNameA : "記録A");
                }
                if (recordNameB != null)
                {
                    // 桁数制限
                    if (recordNameB.Length > 6)
                    {
                        recordNameB = recordNameB.Substring(0, 6);
                    }
                    this.recordBLabel.Text = (!recordNameB.Equals("") ? recordNameB : "記録B");
                }
            }
            catch (Exception ex)
            {
                // If reading a setting throws, any label already set keeps its new caption, the
                // other keeps its designer text, and construction still completes.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// フォームロード時の処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CM00900_Load(object sender, EventArgs e)
        {
            // If a query throws, its list field keeps its old value, which is null after Closed.
            // The handlers that check that field then return early.
            try
            {
                //種目名コンボボックスを設定
                this.itemDataList = CompetitionManagement.ExecuteSQL_SEL025e();
                // Binding the data source selects the first row and fires the selection handler.
                // SelectedIndex is then reset to -1 so that nothing starts selected.
                this.itemNameCombo.DisplayMember = "SYUMOKUMEI";
                // DisplayMember is set before DataSource, so the first rendering already shows
                // SYUMOKUMEI.
                this.itemNameCombo.DataSource = this.itemDataList.Items;
                // With ValueMember set to KIROKUKUBUN, SelectedValue gives the record unit used
                // when formatting records.
                this.itemNameCombo.ValueMember = "KIROKUKUBUN";
                this.itemNameCombo.SelectedIndex = -1;

                // 種別コンボボックスを設定
                this.classificationDataList = CompetitionManagement.ExecuteSQL_SEL0202();
                this.classificationCombo.DisplayMember = "SYUBETUMEI";
                // Binding the category list fires OnClassificationComboBoxSelectedIndexChanged for
                // its first row. The discipline is already at -1 by then, so
                // AutoComplateCompetitionName returns without writing anything.
                this.classificationCombo.DataSource = this.classificationDataList.Items;
                // The category combo has no ValueMember. Its number is always read from the
                // selected SQL_SEL0202Unit.
                this.classificationCombo.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 種目コンボボックスの選択項目変更時の処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This guard also catches the -1 reset from CM00900_Load and the unbinding in
                // Closed.
                if (this.itemNameCombo.SelectedIndex == -1) return;

                if (this.itemDataList == null || this.itemDataList.Items.Length == 0) return;

                // SelectedItem is the bound SQL_SEL025eUnit row. The as-cast gives null for any
                // other object, and the handler then stops.
                SQL_SEL025eUnit itemData = this.itemNameCombo.SelectedItem as SQL_SEL025eUnit;
                if (itemData == null) return;

                // Only the displayed record text is cleared here. OnRecordChanged then turns it
                // into the placeholder.
                this.recordTextA.Text = string.Empty;
                this.recordTextB.Text = string.Empty;
                this.lblSyumokuEng.Text = itemData.SYUMOKUMEI_E;

                // This runs after the record boxes are cleared. It writes nothing while the
                // category is still unselected.
                this.AutoComplateCompetitionName();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 種別コンボボックスの選択項目変更時の処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClassificationComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This fires on binding, on the mode-1 selection and on user changes.
                // AutoComplateCompetitionName itself checks that a discipline, a category and a
                // sex are all chosen.
                this.AutoComplateCompetitionName();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 性別ラジオボタンの変更時の処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSexesRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A change of checked radio raises CheckedChanged on both the radio being cleared
                // and the one being checked. Each pass reads whichever radio is checked at that
                // moment.
                this.AutoComplateCompetitionName();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 記録入力ボタンのClick時の処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonInput(object sender, EventArgs e)
        {
            try
            {
                // The record unit comes from the selected discipline, so no input dialog opens
                // until a discipline is chosen.
                if (this.itemNameCombo.SelectedIndex == -1) return;

                if (this.itemDataList == null || this.itemDataList.Items.Length == 0) return;

                SQL_SEL025eUnit itemData = this.itemNameCombo.SelectedItem as SQL_SEL025eUnit;
                if (itemData == null) return;

                TextBox targetTextBox = null;
                // The clicked button's panel also holds a textBoxReadOnly box. Only names starting
                // with "record" match, so this picks recordTextA or recordTextB. If none is found,
                // targetTextBox stays null, the access below throws, and the exception is logged.
                foreach (Control control in ((Control)sender).Parent.Controls)
                {
                    if (control is TextBox && control.Name.StartsWith("record"))
                    {
                        targetTextBox = control as TextBox;
                    }
                }

                // KIROKUTANI is written on every click. KIROKU and SOKUTEI are written only under
                // the condition below, and nothing here removes values set earlier.
                SharedData currentSharedData = PrimaryGears.GetSharedData("CM01000");
                // KIROKUKUBUN is the same field bound as ValueMember, so the unit sent here
                // matches the one used to format records in mode 1.
                int kirokutani = Convert.ToInt32(itemData.KIROKUKUBUN);
                currentSharedData.Volatilly.SetValue("KIROKUTANI", kirokutani);//識別
                // KIROKU and SOKUTEI are sent only when the box shows a real record, not the
                // placeholder.
                if (!string.IsNullOrEmpty(targetTextBox.Text) && !targetTextBox.Text.Equals("未入力"))
                {
                    if (targetTextBox.Name.Equals("recordTextA"))
                    {
                        currentSharedData.Volatilly.SetValue("KIROKU", this.mRecordA.Value);
                        currentSharedData.Volatilly.SetValue("SOKUTEI", this.mKirokuflgA);
                    }
                    else if (targetTextBox.Name.Equals("recordTextB"))
                    {
                        currentSharedData.Volatilly.SetValue("KIROKU", this.mRecordB.Value);
                        currentSharedData.Volatilly.SetValue("SOKUTEI", this.mKirokuflgB);
                    }
                }
                // ShowDialog blocks until CM01000 closes. Any result other than OK leaves the
                // record, its flag and its text unchanged.
                DialogResult dialogResult = PrimaryGears.ShowDialog("CM01000");
                if (dialogResult == DialogResult.OK)
                {
                    // The shared data is fetched again after CM01000 closes, so the record it
                    // returned is read.
                    currentSharedData = PrimaryGears.GetSharedData("CM01000");
                    // A null KIROKU converts to 0 and so lands in the no-record branch below.
                    decimal eventRecordValue = Convert.ToDecimal(currentSharedData.Volatilly["KIROKU"]);
                    int eventRecordSokuteiFlg = Convert.ToInt32(currentSharedData.Volatilly["SOKUTEI"]);

                    // The returned value and flag are stored even when the value is zero or
                    // negative. Only the display and the flag reset depend on the sign.
                    if (targetTextBox.Name.Equals("recordTextA"))
                    {
                        this.mRecordA.Value = eventRecordValue;
                        this.mKirokuflgA = eventRecordSokuteiFlg;
                    }
                    else if (targetTextBox.Name.Equals("recordTextB"))
                    {
                        this.mRecordB.Value = eventRecordValue;
                        this.mKirokuflgB = eventRecordSokuteiFlg;
                    }

                    // Zero or a negative value counts as no record. The text shows the
                    // placeholder, and the measurement flag is reset to 0, while the value itself
                    // is kept as returned.
                    if (eventRecordValue > 0)
                    {
                        // A positive value is formatted with the current discipline's unit and the
                        // flag just returned, and the resulting text switches the button to its
                        // edit caption through OnRecordChanged.
                        if (targetTextBox.Name.Equals("recordTextA"))
                        {
                            // kirokutani comes from the selected item's KIROKUKUBUN, so the
                            // display format follows the current discipline.
                            targetTextBox.Text = mRecordA.ToString(kirokutani, this.mKirokuflgA);
                        }
                        else if (targetTextBox.Name.Equals("recordTextB"))
                        {
                            targetTextBox.Text = mRecordB.ToString(kirokutani, this.mKirokuflgB);
                        }
                    }
                    else
                    {
                        // Writing the placeholder directly still runs OnRecordChanged, which
                        // applies the grey colours and the input caption to the button.
                        targetTextBox.Text = "未入力";
                        if (targetTextBox.Name.Equals("recordTextA"))
                        {
                            this.mKirokuflgA = 0;
                        }
                        else if (targetTextBox.Name.Equals("recordTextB"))
                        {
                            this.mKirokuflgB = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// OKボタンClick時の処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonOk(object sender, EventArgs e)
        {
            try
            {
                if (this.readOnly)
                {
                    // Read-only mode never returns data. It closes as Cancel.
                    this.DialogResult = DialogResult.Cancel;
                }
                else if (this.InputValidation())
                {
                    // buttonOk carries no DialogResult: Mono closes a modal form as soon as a
                    // button sets it, before this check runs (Windows keeps it open after None).
                    this.DialogResult = DialogResult.OK;
                    // Results go to the calling page's shared data. They use the same keys that
                    // OnPageChanged reads in mode 1.
                    SharedData ownSharedData = PrimaryGears.GetSharedData(relativePageId);

                    // The casts rely on InputValidation, which has just confirmed that both combo
                    // boxes have a selection.
                    ownSharedData.Volatilly.SetValue("SYUMOKUNO", (this.itemNameCombo.SelectedItem as SQL_SEL025eUnit).SYUMOKUNO);
                    ownSharedData.Volatilly.SetValue("SYUBETUNO", (this.classificationCombo.SelectedItem as SQL_SEL0202Unit).SYUBETUNO);
                    // If no radio is checked, SEIBETUNO is not written on this click.
                    if (this.manRadio.Checked)
                    {
                        ownSharedData.Volatilly.SetValue("SEIBETUNO", GenericCodeMap.GroupOf("Sexes").GetValue("Male").Code);
                    }
                    else if (this.womanRadio.Checked)
                    {
                        ownSharedData.Volatilly.SetValue("SEIBETUNO", GenericCodeMap.GroupOf("Sexes").GetValue("Female").Code);
                    }
                    else if (this.mixtureRadio.Checked)
                    {
                        ownSharedData.Volatilly.SetValue("SEIBETUNO", GenericCodeMap.GroupOf("Sexes").GetValue("Mixed").Code);
                    }

                    ownSharedData.Volatilly.SetValue("KYOGIMEI", string.IsNullOrEmpty(this.competitionName.Text) ? string.Empty : this.competitionName.Text);
                    ownSharedData.Volatilly.SetValue("KYOGIKANA", string.IsNullOrEmpty(this.competitionKana.Text) ? string.Empty : this.competitionKana.Text);
                    ownSharedData.Volatilly.SetValue("KYOGISEISIKIMEI", string.IsNullOrEmpty(this.competitionPersonalName.Text) ? string.Empty : this.competitionPersonalName.Text);
                    ownSharedData.Volatilly.SetValue("KYOGIENG", string.IsNullOrEmpty(this.competitionEnglish.Text) ? string.Empty : this.competitionEnglish.Text);
                    // Records go back as raw decimal values with their flags. A value of 0 reads
                    // as no record when OnPageChanged loads it in mode 1.
                    ownSharedData.Volatilly.SetValue("KIROKUA", this.mRecordA.Value);
                    ownSharedData.Volatilly.SetValue("KIROKUFLGA", this.mKirokuflgA);
                    ownSharedData.Volatilly.SetValue("KIROKUB", this.mRecordB.Value);
                    ownSharedData.Volatilly.SetValue("KIROKUFLGB", this.mKirokuflgB);
                }
                else
                {
                    // buttonOk carries DialogResult.OK, so the form closes with OK by default.
                    // Setting None keeps the dialog open after a failed validation.
                    this.DialogResult = DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 入力チェックを行います。
        /// </summary>
        /// <returns></returns>
        private bool InputValidation()
        {
            // Every check runs and shows its own warning, so several messages can appear for one
            // click. The result is false if any check failed.
            bool result = true;

            // Example: with no discipline, no category and an empty name, three warnings appear
            // one after another and the method returns false.
            if (this.itemNameCombo.SelectedIndex < 0)
            {
                PrimaryGears.ShowWarning("CM00900_MSG01", "種目が選択されていません");
                result = false;
            }
            if (this.classificationCombo.SelectedIndex < 0)
            {
                PrimaryGears.ShowWarning("CM00900_MSG02", "種別が選択されていません");
                result = false;
            }
            // The name is required, so its length check runs only when it is filled. The kana,
            // official and English names are optional and are checked only when non-empty.
            if (string.IsNullOrEmpty(this.competitionName.Text))
            {
                PrimaryGears.ShowWarning("CM00900_MSG03", "競技名が入力されていません");
                result = false;
            }
            else if (!CommonFunctions.CheckByteCounts(this.competitionName.Text, 64))
            {
                // The message cites 64 half-width and 32 full-width characters. The same 64 is
                // passed to CheckByteCounts and set as MaxLength on each of the four name boxes.
                PrimaryGears.ShowWarning("CM00900_MSG04", string.Format("競技名で入力文字数が制限値を越えています\r\n半角{0}文字、全角{1}文字までの範囲で入力して下さい", 64, 32));
                result = false;
            }
            if (!string.IsNullOrEmpty(this.competitionKana.Text) && !CommonFunctions.CheckByteCounts(this.competitionKana.Text, 64))
            {
                PrimaryGears.ShowWarning("CM00900_MSG05", string.Format("競技名カナで入力文字数が制限値を越えています\r\n半角{0}文字、全角{1}文字までの範囲で入力して下さい", 64, 32));
                result = false;
            }
            if (!string.IsNullOrEmpty(this.competitionPersonalName.Text) && !CommonFunctions.CheckByteCounts(this.competitionPersonalName.Text, 64))
            {
                PrimaryGears.ShowWarning("CM00900_MSG06", string.Format("競技正式名で入力文字数が制限値を越えています\r\n半角{0}文字、全角{1}文字までの範囲で入力して下さい", 64, 32));
                result = false;
            }
            if (!string.IsNullOrEmpty(this.competitionEnglish.Text))
            {
                if (!CommonFunctions.CheckByteCounts(this.competitionEnglish.Text, 64))
                {
                    PrimaryGears.ShowWarning("CM00900_MSG07", string.Format("競技名英字で入力文字数が制限値を越えています\r\n半角{0}文字、全角{1}文字までの範囲で入力して下さい", 64, 32));
                    result = false;
                }
                if (CommonFunctions.IsValidHankakuEisu(this.competitionEnglish.Text))
                {
                    PrimaryGears.ShowWarning("CM00900_MSG08", "競技名英字に半角英数以外が使用されています");
                    result = false;
                }
                // A comma is rejected in the English name independently of the other two English
                // checks, so it can add a third warning.
                if (this.competitionEnglish.Text.Contains(","))
                {
                    PrimaryGears.ShowWarning("CM00900_MSG09", "競技名英字に[ , ]は使用できません");
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 記録変更時の処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRecordChanged(object sender, EventArgs e)
        {
            try
            {
                Button targetButton = null;
                // sender is recordTextA or recordTextB, the only controls wired to this handler in
                // InitializeComponent.
                TextBox targetTextBox = sender as TextBox;
                // The last Button found in the text box's panel is the input button. Its caption
                // tracks whether a record exists.
                foreach (Control control in targetTextBox.Parent.Controls)
                {
                    if (control is Button)
                    {
                        targetButton = control as Button;
                    }
                }

                // 文字列が空白、もしくは未入力に場合、入力ボックスの色を調整する
                if (string.IsNullOrEmpty(targetTextBox.Text) || targetTextBox.Text.Equals("未入力"))
                {
                    targetTextBox.BackColor = SystemColors.Control;
                    targetTextBox.ForeColor = SystemColors.GrayText;
                    // An empty box shows "記録入力" on the button and a record shows "修正". Empty text
                    // and the placeholder are treated as the same state.
                    targetButton.Text = "記録入力";
                    // Writing the placeholder re-enters this handler. The second pass takes the
                    // same branch and assigns the same text, which raises no further TextChanged,
                    // so the recursion ends there.
                    targetTextBox.Text = "未入力";
                }
                else
                {
                    targetTextBox.BackColor = SystemColors.Window;
                    targetTextBox.ForeColor = SystemColors.WindowText;
                    // A non-empty, non-placeholder text counts as a stored record, so the button
                    // switches to its edit caption and the box gets normal window colours.
                    targetButton.Text = "修正";
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 競技名を自動補填します。
        /// </summary>
        private void AutoComplateCompetitionName()
        {
            // Names are generated only when a discipline, a category and a sex are all chosen.
            // Each run overwrites all four name boxes and discards manual edits.
            if (this.itemNameCombo.SelectedIndex == -1 || this.classificationCombo.SelectedIndex == -1) return;

            if (this.itemDataList == null || this.classificationDataList == null) return;

            if (this.itemDataList.Items.Length == 0 || this.classificationDataList.Items.Length == 0) return;

            SQL_SEL025eUnit itemData = this.itemNameCombo.SelectedItem as SQL_SEL025eUnit;

            SQL_SEL0202Unit classificationData = this.classificationCombo.SelectedItem as SQL_SEL0202Unit;

            if (itemData == null || classificationData == null) return;

            // If no radio is checked, sexes stays null and the method returns before touching any
            // box.
            GenericCodeValue sexes = null;
            string englishSuffix = string.Empty;
            if (this.manRadio.Checked)
            {
                sexes = GenericCodeMap.GroupOf("Sexes").GetValue("Male");
                englishSuffix = " Men";
            }
            else if (this.womanRadio.Checked)
            {
                sexes = GenericCodeMap.GroupOf("Sexes").GetValue("Female");
                englishSuffix = " Women";
            }
            else if (this.mixtureRadio.Checked)
            {
                sexes = GenericCodeMap.GroupOf("Sexes").GetValue("Mixed");
                englishSuffix = " Mixed";
            }

            if (sexes == null) return;

            // Example: category "X", sex title "Y" and discipline "Z" give the name "XYZ", which
            // is also copied to the official name. The English name is SYUMOKUMEI_E followed by "
            // Men", " Women" or " Mixed". These boxes have no TextChanged handlers in this form,
            // so the writes trigger nothing further here.
            try
            {
                // 競技名を自動的に名付ける
                competitionName.Text = classificationData.SYUBETUMEI + sexes.Title + itemData.SYUMOKUMEI;

                // 競技名カナを自動的に名付ける
                competitionKana.Text = classificationData.SYUBETUKANA + sexes.OptionalValueOf("TitleKana") + itemData.SYUMOKUKANA;

                // 競技正式名を自動的に名付ける
                competitionPersonalName.Text = this.competitionName.Text;

                // 競技名英字を自動的に名付ける
                competitionEnglish.Text = itemData.SYUMOKUMEI_E + englishSuffix;
            }
            catch (Exception ex)
            {
                // A failure part-way through leaves the boxes written before it already
                // overwritten.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// フォームのキー押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus in a fixed order: discipline, category, sex, name, kana,
                // official name, English name, then OK. Any of the three radios moves on to the
                // name.
                if (e.KeyCode == Keys.Return || e.KeyData == Keys.Return)
                {
                    // Enter on any control not listed here, such as a record input button, does
                    // not move focus.
                    if (this.ActiveControl.Equals(this.itemNameCombo))
                    {
                        this.classificationCombo.Focus();
                    }
                    else if (this.ActiveControl.Equals(this.classificationCombo))
                    {
                        this.manRadio.Focus();
                    }
                    else if (this.ActiveControl.Equals(this.manRadio) || this.ActiveControl.Equals(this.womanRadio) || this.ActiveControl.Equals(this.mixtureRadio))
                    {
                        this.competitionName.Focus();
                    }
                    else if (this.ActiveControl.Equals(this.competitionName))
                    {
                        this.competitionKana.Focus();
                    }
                    else if (this.ActiveControl.Equals(this.competitionKana))
                    {
                        this.competitionPersonalName.Focus();
                    }
                    else if (this.ActiveControl.Equals(this.competitionPersonalName))
                    {
                        this.competitionEnglish.Focus();
                    }
                    else if (this.ActiveControl.Equals(this.competitionEnglish))
                    {
                        // Enter on the English name moves focus to OK but does not click it.
                        this.buttonOk.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// フォームのキー押下(押し続け)時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPreview lets the form intercept the Enter character before the focused text
                // box or combo receives it.
                if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Return)
                {
                    // KeyPreview is on, so the form sees Enter first. Marking it handled keeps the
                    // character from reaching the focused control.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
    }
}
