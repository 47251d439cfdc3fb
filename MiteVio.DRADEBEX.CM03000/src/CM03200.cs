/*
 * A jump-off selection dialog. On entry it takes the tied competitors from the shared LIST value
 * and shows them all pre-checked. OK replaces LIST with the competitor numbers of those still
 * checked, so the same key holds CM03000DataUnit objects going in and Int32 numbers coming out.
 * Cancel leaves LIST as the caller set it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// ジャンプオフ選出（ダイアログ）
    /// 出荷物に無かったため、呼び出し元 CM03000.PlaceAndJumpOffButtons.cs が渡す値（LIST：同順位の競技者
    /// List&lt;CM03000DataUnit&gt;）と受け取る値（LIST：選ばれた競技者の競技者No List&lt;Int32&gt;）から
    /// 書いた最も簡単な形。同順位の競技者を全員選んだ状態で並べ、OK で選ばれている競技者を返す。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM03200")]
    public class CM03200 : Form, IPage
    {
        private CheckedListBox listKyogisya;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Item i of the checked list shows kyogisyaList[i], so a checked index picks its
        /// competitor directly.
        /// </summary>
        private List<CM03000DataUnit> kyogisyaList = new List<CM03000DataUnit>();
        private SharedData sharedData;

        public CM03200()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "CM03200"; }
        }

        public string PageName
        {
            get { return "ジャンプオフ選出"; }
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
            // The as/?? pair turns a missing LIST, or one of another type, into an empty list, so
            // the dialog opens with no rows instead of failing.
            this.kyogisyaList = e.SharedData.Volatilly["LIST"] as List<CM03000DataUnit> ?? new List<CM03000DataUnit>();

            this.listKyogisya.Items.Clear();
            foreach (CM03000DataUnit kyogisya in this.kyogisyaList)
            {
                // The second argument checks every row at the start; the user unchecks those who
                // are not taking part in the jump-off.
                this.listKyogisya.Items.Add(kyogisya.NUMBER2 + "  " + kyogisya.KYOGISYAMEI + "  " + kyogisya.SYOZOKUMEI, true);
            }
        }

        #endregion

        /// <summary>
        /// OK：選ばれている競技者の競技者Noを返す
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<Int32> kyogisyanoList = new List<Int32>();
            // CheckedIndices follow list order, which is the caller's order. If every row is
            // unchecked, an empty list is written back and the dialog still closes with OK.
            foreach (int index in this.listKyogisya.CheckedIndices)
            {
                kyogisyanoList.Add(this.kyogisyaList[index].KYOGISYANO);
            }

            // The competitor units under LIST are replaced here by a List<Int32>, so after OK the
            // caller has to read LIST as numbers.
            this.sharedData.Volatilly.SetValue("LIST", kyogisyanoList);
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.listKyogisya = new CheckedListBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // listKyogisya
            // 
            this.listKyogisya.CheckOnClick = true;
            this.listKyogisya.Location = new Point(16, 16);
            this.listKyogisya.Name = "listKyogisya";
            this.listKyogisya.Size = new Size(360, 200);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(104, 228);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(208, 228);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 28);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // CM03200
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(392, 268);
            this.Controls.Add(this.listKyogisya);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM03200";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ジャンプオフ選出";
            this.ResumeLayout(false);
        }
    }
}
