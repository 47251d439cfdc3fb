/*
 * Lets the user edit the title of a jump-off entry through a page-hosted dialog. On entry it keeps
 * a reference to the "Storage" dictionary from the permanent shared data and shows that
 * dictionary's "EventLabel" entry. OK writes the trimmed text back into that same dictionary and
 * then closes the dialog. The caller therefore sees the result only by reading the dictionary it
 * supplied once the dialog returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// ジャンプオフ タイトル変更（ダイアログ）
    /// 出荷物に無かったため、呼び出し元 CM03000.PlaceAndJumpOffButtons.cs が渡す値（共有データ Eternally の
    /// Storage：EventName 既定のタイトル、EventLabel 今のタイトル）と受け取る値（Storage の EventLabel）
    /// から書いた最も簡単な形。空欄で OK のときは既定のタイトルに戻す。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM03201")]
    public class CM03201 : Form, IPage
    {
        private TextBox textBoxTitle;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Set from shared data on the Entered event; OK edits this dictionary in place, so an
        /// Entered event must come before OK is clicked.
        /// </summary>
        private Dictionary<string, string> storage;

        public CM03201()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "CM03201"; }
        }

        public string PageName
        {
            get { return "タイトル変更"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only the Entered event loads values; other host events leave the field and the text
            // box as they are.
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            this.storage = e.SharedData.Eternally.GetValue("Storage") as Dictionary<string, string>;
            // If Storage is null or is not a string dictionary, the box starts empty.
            this.textBoxTitle.Text = this.storage == null ? string.Empty : this.storage["EventLabel"];
        }

        #endregion

        /// <summary>
        /// OK：入力されたタイトルを返す
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Trimming makes input of only spaces count as blank, so "  " becomes "" and the
            // EventName value is stored.
            string title = this.textBoxTitle.Text.Trim();
            this.storage["EventLabel"] = string.IsNullOrEmpty(title) ? this.storage["EventName"] : title;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without touching the dictionary, so the previous EventLabel stays.
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.textBoxTitle = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new Point(16, 16);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new Size(300, 22);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(74, 52);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(178, 52);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 28);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // CM03201
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(332, 92);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM03201";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "タイトル変更";
            this.ResumeLayout(false);
        }
    }
}
