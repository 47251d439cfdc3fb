// CM05600 (通過記録入力) is opened by CM05200 (CM05200.cs, checkpoint view) and CM05201 (MiteVio.DRADEBEX.CM05201) but was not
// shipped. Plainest working form, written from its callers: they put KIROKU (passing time in seconds, 0 when
// none), NUMBER and KYOGISYAMEI into GetSharedData("CM05600"), call PrimaryGears.ShowDialog("CM05600"), and on
// DialogResult.OK read the new KIROKU back from GetSharedData("CM05600").
using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM05600
{
    /// <summary>
    /// 通過記録入力ページクラス
    /// </summary>
    [PageDefinition(PageType.Dark, "CM05600")]
    public partial class CM05600 : Form, IPage
    {
        #region IPage メンバ

        public string PageId
        {
            get { return "CM05600"; }
        }

        public string PageName
        {
            get { return "通過記録入力"; }
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Runs only on Entered; it fills the time boxes from KIROKU and the labels from NUMBER and
        /// KYOGISYAMEI.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            try
            {
                // Convert.ToDecimal turns a null KIROKU into 0; a non-numeric value throws into
                // the catch, and the boxes keep their previous text.
                EventRecord kiroku = new EventRecord(Convert.ToDecimal(e.SharedData.Volatilly["KIROKU"]));
                // decimal.MinValue and negative values are both shown as 0.
                if (kiroku.Value == decimal.MinValue || kiroku.Value < 0) { kiroku.Value = 0; }

                // Entries 0, 1 and 2 of the returned array fill the hour, minute and second boxes.
                string[] time = kiroku.ToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code);
                this.textBoxHour.Text = time[0];
                this.textBoxMin.Text = time[1];
                this.textBoxSec.Text = time[2];
                this.viewNumber.Text = Convert.ToString(e.SharedData.Volatilly["NUMBER"]);
                this.viewKyogisyamei.Text = Convert.ToString(e.SharedData.Volatilly["KYOGISYAMEI"]);

                // Focusing the hour box with its text selected lets the user type over it straight
                // away.
                this.ActiveControl = this.textBoxHour;
                this.textBoxHour.SelectAll();
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the dialog still opens with whatever was filled in.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        public CM05600()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力された時分秒を記録(秒)にします。不正な場合は警告を出して false を返します。
        /// </summary>
        internal bool TryGetRecord(out decimal record)
        {
            // record stays 0 on every failing path.
            record = 0;
            TextBox[] boxes = { this.textBoxHour, this.textBoxMin, this.textBoxSec };
            string[] names = { "時", "分", "秒" };
            int[] limits = { 99, 59, 59 };

            for (int i = 0; i < boxes.Length; i++)
            {
                int value;
                // An empty box counts as 0 and is written back as "0".
                if (string.IsNullOrEmpty(boxes[i].Text)) { boxes[i].Text = "0"; }
                // Each part must parse as an integer from 0 to its limit: up to 99 for hours, 59
                // for minutes and seconds. For example, a minute value of "60" fails with the 分
                // warning.
                if (!int.TryParse(boxes[i].Text, out value) || value < 0 || value > limits[i])
                {
                    PrimaryGears.ShowWarning("CM05600_MSG00", "[" + names[i] + "]が不正です" + "\n" + "0～" + limits[i] + "の範囲で入力してください");
                    // Focus goes to the first bad box, and the boxes after it are not checked.
                    boxes[i].Focus();
                    return false;
                }
            }

            // Conversion runs only after all three boxes have passed, so the text it reads is
            // always a valid integer.
            record = RecordConverter.ConvertToDecimal(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code, 0,
                this.textBoxHour.Text, this.textBoxMin.Text, this.textBoxSec.Text);
            return true;
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            decimal record;

            if (!this.TryGetRecord(out record))
            {
                // DialogResult.None keeps the dialog open so the user can correct the entry.
                this.DialogResult = DialogResult.None;
                return;
            }

            // Only a valid entry gets here, so KIROKU is overwritten only on OK; Cancel leaves the
            // value that was passed in.
            PrimaryGears.GetSharedData(this.PageId).Volatilly.SetValue("KIROKU", record);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
