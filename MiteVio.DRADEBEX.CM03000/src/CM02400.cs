/*
 * A comment picker dialog. On entry it loads the comment master through SEL060a into commentMaster
 * and into the checked list, and checks each entry whose number appears in the caller's
 * comma-separated COMMENT. Both are filled in the same order, so a checked index in the list is
 * also the index of its master row. OK writes the checked numbers and their abbreviations back as
 * two comma-joined strings in matching order. Cancel leaves shared data untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// コメント入力（ダイアログ）
    /// 出荷物に無かったため、呼び出し元が渡す値（COMMENT：コメントNoのカンマ区切り）と
    /// 受け取る値（COMMENT：コメントNoのカンマ区切り、COMMENTSTR：コメント略のカンマ区切り）から
    /// 書いた最も簡単な形。コメントマスタ（SEL060a）を並べ、今のコメントに印を付けて開く。
    /// 呼び出し元は CM03000 のほか 005, 006, 011, 027, 036, 053 にもある。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM02400")]
    public class CM02400 : Form, IPage
    {
        private CheckedListBox listComment;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Its index order matches the list item order; buttonOK_Click depends on that to map
        /// checked indices to master rows.
        /// </summary>
        private List<SQL_SEL060aUnit> commentMaster = new List<SQL_SEL060aUnit>();
        private SharedData sharedData;

        public CM02400()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "CM02400"; }
        }

        public string PageName
        {
            get { return "コメント入力"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            this.sharedData = e.SharedData;
            // Convert.ToString turns a missing COMMENT into an empty string, whose split is one
            // empty entry, so nothing gets checked. Matching compares whole strings: "3,12" checks
            // numbers 3 and 12 but not 1 or 2, and " 3" with a space matches nothing.
            List<string> current = new List<string>(Convert.ToString(e.SharedData.Volatilly["COMMENT"]).Split(','));

            // The master is read again on every entry, so the dialog always reflects the current
            // comment master.
            this.commentMaster = new List<SQL_SEL060aUnit>();
            this.listComment.Items.Clear();
            foreach (SQL_SEL060aUnit comment in ResultRegistration.ExecuteSQL_SEL060a())
            {
                this.commentMaster.Add(comment);
                this.listComment.Items.Add(comment.COMMENTRYAKU + "  " + comment.COMMENTMEI, current.Contains(comment.COMMENTNO.ToString()));
            }
        }

        #endregion

        /// <summary>
        /// OK：印の付いたコメントのNoと略を返す
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<string> commentNo = new List<string>();
            List<string> commentRyaku = new List<string>();
            // CheckedIndices come in ascending list order, so the output follows master order, not
            // the caller's order: with the master listing 3 before 7, a COMMENT of "7,3" comes
            // back as "3,7". With nothing checked, both values become empty strings.
            foreach (int index in this.listComment.CheckedIndices)
            {
                commentNo.Add(this.commentMaster[index].COMMENTNO.ToString());
                commentRyaku.Add(this.commentMaster[index].COMMENTRYAKU);
            }

            // COMMENT and COMMENTSTR are built in the same loop, so the n-th number and the n-th
            // abbreviation always refer to the same master row.
            this.sharedData.Volatilly.SetValue("COMMENT", string.Join(",", commentNo.ToArray()));
            this.sharedData.Volatilly.SetValue("COMMENTSTR", string.Join(",", commentRyaku.ToArray()));
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.listComment = new CheckedListBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // listComment
            // 
            this.listComment.CheckOnClick = true;
            this.listComment.Location = new Point(16, 16);
            this.listComment.Name = "listComment";
            this.listComment.Size = new Size(360, 240);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(104, 268);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(208, 268);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 28);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // CM02400
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(392, 308);
            this.Controls.Add(this.listComment);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02400";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "コメント入力";
            this.ResumeLayout(false);
        }
    }
}
