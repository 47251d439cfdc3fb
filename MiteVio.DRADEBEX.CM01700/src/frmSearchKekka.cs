// 検索結果／チェック結果ダイアログ: the callers' (CM01700.Search ShowSearchKekkaDialog, CM01700.Checks
// ShowCheckKekkaDialog) form, missing from the tree, written in its plainest working form from what
// they hand it (icon, mode, caption, search text, rows, title and button texts) and take back
// (DialogResult and SelectRow, the chosen row with the table's columns in order).
namespace MiteVio.DRADEBEX.CM01700
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 検索結果選択
    /// </summary>
    public class frmSearchKekka : Form
    {
        /// <summary>
        /// Each of these five controls is created in InitializeComponent, and the constructor sets
        /// them up afterwards.
        /// </summary>
        private PictureBox pictureIcon;
        private Label labelTitle;
        private DataGridView dataGridKekka;
        private Button buttonOk;
        private Button buttonCancel;

        /// <summary>
        /// 検索結果（複数件）から１件を選ぶ
        /// </summary>
        /// <param name="icnParamIcon">アイコン</param>
        /// <param name="intParamMode">0:個人競技 1:チーム競技</param>
        /// <param name="strParamSearch">検索条件</param>
        /// <param name="dtbParamSource">検索結果</param>
        public frmSearchKekka(Icon icnParamIcon, int intParamMode, string strParamSearch, DataTable dtbParamSource)
            : this(icnParamIcon, intParamMode, "検索結果", strParamSearch, dtbParamSource,
                string.Format("「{0}」に該当する{1}が複数あります。移動する{1}を選択してください。", strParamSearch, intParamMode == 1 ? "チーム" : "競技者"),
                "OK", "キャンセル", true, true)
        {
        }

        /// <summary>
        /// 検索結果・チェック結果を表示する
        /// </summary>
        public frmSearchKekka(Icon icnParamIcon, int intParamMode, string strParamFormCaption, string strParamSearch,
            DataTable dtbParamSource, string strParamTitle, string strParamOKTitle, string strParamCANCELTitle,
            bool blnParamIsVisible_OK, bool blnParamIsVisible_Cancel)
        {
            // This call has to come first, because every line below writes to controls that are
            // created here and are still null before it runs.
            InitializeComponent();
            this.Text = strParamFormCaption;
            // A null icon leaves the picture box empty, so ToBitmap is never called on null.
            this.pictureIcon.Image = icnParamIcon == null ? null : icnParamIcon.ToBitmap();
            this.labelTitle.Text = strParamTitle;
            this.buttonOk.Text = strParamOKTitle;
            this.buttonCancel.Text = strParamCANCELTitle;
            // Hiding the OK button also turns off double-click acceptance, because the
            // CellDoubleClick handler checks buttonOk.Visible.
            this.buttonOk.Visible = blnParamIsVisible_OK;
            this.buttonCancel.Visible = blnParamIsVisible_Cancel;
            // Binding the table makes the grid build its columns from the DataTable's columns, in
            // table order, so the cells of SelectRow line up with the caller's columns.
            this.dataGridKekka.DataSource = dtbParamSource;
        }

        /// <summary>選択された行（OK時）</summary>
        public DataGridViewRow SelectRow
        {
            // With single, full-row selection this is the highlighted row. It is null when the
            // table has no rows.
            get { return this.dataGridKekka.CurrentRow; }
        }

        /// <summary>
        /// Enter maps to OK and Esc to Cancel. A double-click on a data row returns OK, but a
        /// double-click on the header (RowIndex -1) does not.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureIcon = new PictureBox();
            this.labelTitle = new Label();
            this.dataGridKekka = new DataGridView();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridKekka)).BeginInit();
            this.SuspendLayout();

            this.pictureIcon.Location = new Point(12, 12);
            this.pictureIcon.Size = new Size(32, 32);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Location = new Point(52, 12);
            this.labelTitle.Size = new Size(560, 40);

            this.dataGridKekka.Name = "dataGridKekka";
            this.dataGridKekka.Location = new Point(12, 58);
            this.dataGridKekka.Size = new Size(600, 260);
            this.dataGridKekka.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridKekka.AllowUserToAddRows = false;
            this.dataGridKekka.AllowUserToDeleteRows = false;
            this.dataGridKekka.ReadOnly = true;
            this.dataGridKekka.MultiSelect = false;
            this.dataGridKekka.RowHeadersVisible = false;
            this.dataGridKekka.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridKekka.CellDoubleClick += (sender, e) =>
            {
                if (e.RowIndex >= 0 && this.buttonOk.Visible)
                {
                    this.DialogResult = DialogResult.OK;
                }
            };

            this.buttonOk.Name = "buttonOk";
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(426, 328);
            this.buttonOk.Size = new Size(90, 28);
            this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(522, 328);
            this.buttonCancel.Size = new Size(90, 28);
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(624, 368);
            this.Controls.AddRange(new Control[] { this.pictureIcon, this.labelTitle, this.dataGridKekka, this.buttonOk, this.buttonCancel });
            this.MinimizeBox = false;
            this.Name = "frmSearchKekka";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridKekka)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
