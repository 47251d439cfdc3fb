/*
 * A dialog that edits one record value. On entry it reads the record unit, the measurement kind
 * and the current value from the caller's shared data, splits the value into parts with
 * RecordConverter, and shows one text box per part. OK turns the trimmed parts back into a value
 * through RecordConverter and writes KIROKU and SOKUTEI to the same shared data. A conversion
 * failure shows a warning and leaves the dialog open. Cancel only sets DialogResult, so the
 * caller's shared values stay as they were. OnPageChanged has to run before OK, because
 * buttonOK_Click uses the shared data and the boxes that entry sets up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// 記録入力（ダイアログ）
    /// 出荷物に無かったため、呼び出し元が渡す値（KIROKUTANI：記録区分、KIROKU：今の記録、
    /// SOKUTEI：測定区分）と受け取る値（KIROKU、SOKUTEI）から書いた最も簡単な形。記録区分の区切り
    /// （メートルなら m と cm）ごとに入力欄を並べ、OK で RecordConverter の値にして共有データ KIROKU に戻す。
    /// 呼び出し元は CM03000 のほか 001, 002, 005, 006, 027, 036, 042 にもある。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM01000")]
    public class CM01000 : Form, IPage
    {
        private FlowLayoutPanel panelKiroku;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Starts as an empty array, so an OK before any entry passes zero parts to the converter.
        /// </summary>
        private TextBox[] textBoxParts = new TextBox[0];
        /// <summary>
        /// Kept from the Entered event, so OK writes its result into the same shared data the
        /// caller passed in.
        /// </summary>
        private SharedData sharedData;
        private int kirokuTani;
        private int sokutei;

        public CM01000()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "CM01000"; }
        }

        public string PageName
        {
            get { return "記録入力"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only Entered rebuilds the boxes; any other event leaves the fields and boxes from
            // the last entry untouched.
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            this.sharedData = e.SharedData;
            // Convert.ToInt32 turns a missing (null) KIROKUTANI into 0 instead of throwing.
            this.kirokuTani = Convert.ToInt32(e.SharedData.Volatilly["KIROKUTANI"]);
            // A missing SOKUTEI becomes 0, and a missing KIROKU falls back to
            // RecordConverter.S_DEFAULT, the same value used for records of 0 or less just below.
            this.sokutei = e.SharedData.Volatilly["SOKUTEI"] == null ? 0 : Convert.ToInt32(e.SharedData.Volatilly["SOKUTEI"]);
            decimal kiroku = e.SharedData.Volatilly["KIROKU"] == null ? RecordConverter.S_DEFAULT : Convert.ToDecimal(e.SharedData.Volatilly["KIROKU"]);

            // 記録が無い（0 以下）ときは空欄で開く
            string[] parts = RecordConverter.ConvertToStringArray(this.kirokuTani, this.sokutei, kiroku > 0 ? kiroku : RecordConverter.S_DEFAULT);

            // Old boxes are removed first, so opening the dialog again does not stack a second set
            // of boxes on the first.
            this.panelKiroku.Controls.Clear();
            this.textBoxParts = new TextBox[parts.Length];
            // Box i holds parts[i]; OK reads the boxes back in the same index order, so the part
            // order from ConvertToStringArray is the order ConvertToDecimal receives.
            for (int i = 0; i < parts.Length; i++)
            {
                TextBox textBox = new TextBox();
                textBox.Name = "textBoxKiroku" + i;
                textBox.Width = 60;
                textBox.TextAlign = HorizontalAlignment.Right;
                textBox.Text = parts[i];
                this.textBoxParts[i] = textBox;
                this.panelKiroku.Controls.Add(textBox);
            }
        }

        #endregion

        /// <summary>
        /// OK：入力を記録の値にして呼び出し元へ戻す
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string[] parts = new string[this.textBoxParts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = this.textBoxParts[i].Text.Trim();
            }

            decimal kiroku;
            try
            {
                // Any exception from the conversion counts as bad input; the early return keeps
                // DialogResult unset, so the form stays open for correction.
                kiroku = RecordConverter.ConvertToDecimal(this.kirokuTani, this.sokutei, parts);
            }
            catch (Exception)
            {
                PrimaryGears.ShowWarning("CM01000_MSG00", "記録が不正です");
                return;
            }

            this.sharedData.Volatilly.SetValue("KIROKU", kiroku);
            // SOKUTEI goes back unchanged, because the dialog has no control that edits it.
            this.sharedData.Volatilly.SetValue("SOKUTEI", this.sokutei);
            // Setting DialogResult on a modally shown form closes it, so the two values above must
            // be written before this line.
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// AcceptButton and CancelButton bind Enter to OK and Esc to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelKiroku = new FlowLayoutPanel();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // panelKiroku
            // 
            this.panelKiroku.Location = new Point(16, 16);
            this.panelKiroku.Name = "panelKiroku";
            this.panelKiroku.Size = new Size(280, 32);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(64, 60);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(160, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 28);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // CM01000
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(312, 100);
            this.Controls.Add(this.panelKiroku);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM01000";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "記録入力";
            this.ResumeLayout(false);
        }
    }
}
