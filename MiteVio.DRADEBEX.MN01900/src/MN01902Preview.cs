/*
 * Shows a board preview dialog when the page host enters it. Settings and grids stored under fixed
 * keys in the volatile shared data are copied onto a new CSousin. Its Preview builds the board
 * content through MakePreview without sending, and the built rich text box is then shown
 * read-only. The close button only sets DialogResult to OK.
 */
#region 使用する名前空間
using System;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
#endregion

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// 電光掲示盤プレビュー（ダイアログ）
    /// 出荷物に無かったため、呼び出し元 MN01900.OnShowPreview が共有データ "MN01902" に
    /// 渡す値（SYUBETUNO, LAYOUTNO と各タブのグリッド：CSousin の設定項目と同じ名前）から書いた
    /// 最も簡単な形。送信と同じ CSousin で掲示盤の内容を作り、送らずに表示する。
    /// </summary>
    [PageDefinition(PageType.Dialog, "MN01902")]
    public class MN01902Preview : Form, IPage
    {
        private RichTextBox richPreview;
        private Button buttonClose;

        public MN01902Preview()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "MN01902"; }
        }

        public string PageName
        {
            get { return "プレビュー"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only the Entered event builds the preview; any other event does nothing.
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            SharedData.Store data = e.SharedData.Volatilly;
            CSousin cClass = new CSousin();

            // Convert.ToInt32 and Convert.ToString turn a null value into 0 or an empty string,
            // and the grid keys use as, so a value of another type becomes null instead of
            // throwing.
            cClass.SyubetuNo = Convert.ToInt32(data["SYUBETUNO"]);
            cClass.LayoutNo = Convert.ToInt32(data["LAYOUTNO"]);
            cClass.RichDenko = data["richDenko"] as RichTextBox;
            cClass.TblCondition = data["tblCondition"] as DataGridView;
            cClass.TblKyougiResult = data["tblKyougiResult"] as DataGridView;
            cClass.TblKanmonResult = data["tblKanmonResult"] as DataGridView;
            cClass.TblKukanResult = data["tblKukanResult"] as DataGridView;
            cClass.TblKyougiRekidai = data["tblKyougiRekidai"] as DataGridView;
            cClass.TblKyougiOrder = data["tblKyougiOrder"] as DataGridView;
            cClass.TblKyougiPlus = data["tblKyougiPlus"] as DataGridView;
            cClass.TblKyougiLap = data["tblKyougiLap"] as DataGridView;
            cClass.SelectedGroup = Convert.ToString(data["SelectedGroup"]);
            cClass.SelectedRoundData = data["SelectedRound"] as ViewRoundData;
            cClass.TblTimeRace = data["tblTimeRace"] as DataGridView;
            cClass.TblTimeRaceRekidai = data["tblTimeRaceRekidai"] as DataGridView;
            cClass.TblTimeRaceOrder = data["tblTimeRaceOrder"] as DataGridView;
            cClass.TblTimeRaceKyogi = data["tblTimeRaceKyogi"] as DataGridView;
            cClass.TblKonsei = data["tblKonsei"] as DataGridView;
            cClass.TblKonseiRekidai = data["tblKonseiRekidai"] as DataGridView;
            cClass.TblKonseiKyogi = data["tblKonseiKyogi"] as DataGridView;
            cClass.TblTaiko = data["tblTaiko"] as DataGridView;
            cClass.TblTaikoKyogi = data["tblTaikoKyogi"] as DataGridView;
            cClass.TblTimeTable = data["tblTimeTable"] as DataGridView;
            cClass.Kyogihiduke = data["KYOGIHIDUKE"];
            cClass.Kyogisyumoku = Convert.ToString(data["KYOGISYUMOKU"]);
            cClass.Kyogiseibetu = Convert.ToString(data["KYOGISEIBETU"]);
            cClass.TaikaiMeiForRTF = Convert.ToString(data["TaikaiMeiForRTF"]);
            cClass.FileNameForRTF = Convert.ToString(data["FileNameForRTF"]);
            cClass.DispKbnForRTF = Convert.ToInt32(data["DispKbnForRTF"]);

            // Preview works on the grids and rich text box handed over above, so all these
            // assignments must come first.
            RichTextBox preview = cClass.Preview();
            // Takes the colours from the built box so the preview keeps the board's background and
            // default text colour.
            this.richPreview.BackColor = preview.BackColor;
            this.richPreview.ForeColor = preview.ForeColor;  // Mono draws RTF text in the box's own colour
            // The text goes through TDenko.ToRtf rather than the box's Rtf property, the same
            // conversion MN02000 uses when it saves a layout body.
            this.richPreview.Rtf = UM00100.TDenko.ToRtf(preview);
        }

        #endregion

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; this is its only button.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.richPreview = new RichTextBox();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // richPreview
            // 
            this.richPreview.Location = new Point(12, 12);
            this.richPreview.Name = "richPreview";
            this.richPreview.ReadOnly = true;
            this.richPreview.Size = new Size(800, 500);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new Point(732, 524);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(80, 28);
            this.buttonClose.Text = "閉じる";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // MN01902Preview
            // 
            this.ClientSize = new Size(824, 564);
            this.Controls.Add(this.richPreview);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MN01902Preview";
            this.Text = "プレビュー";
            this.ResumeLayout(false);
        }
    }

    public partial class CSousin
    {
        /// <summary>
        /// 送信せずに掲示盤の内容（プレビュー）を作る（MN01902 プレビュー用）
        /// </summary>
        internal RichTextBox Preview()
        {
            // MakePreview fills richDenko, which is returned as is, so the caller gets the box
            // that CSousin holds.
            MakePreview();
            return richDenko;
        }
    }
}
