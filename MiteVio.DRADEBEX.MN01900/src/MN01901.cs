// MN01901: the フリーレイアウト (free layout) tab of MN01900. The control was missing from the repo;
// this is its plainest working form, written from MN01900's uses (designer properties ColorCount,
// ColumnCount, RowCount; InitializeData(TDenko), richTextFreeLayout, ItemsFontSize,
// SelLayoutSelectedName, FunctionKeyDownEvent): a combo of the board's free layouts
// (TBL_FREELAYOUT through 075 Layout SEL1306) whose body (SEL1307) is shown in the rich text box.
#region 使用する名前空間
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UM00100;
#endregion

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// フリーレイアウト表示コントロール
    /// </summary>
    public class MN01901 : UserControl
    {
        /// <summary>
        /// Stays null here, so Dispose only releases the base control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblLayout;
        private ComboBox cmbSelLayout;
        /// <summary>フリーレイアウトの表示内容</summary>
        public RichTextBox richTextFreeLayout;

        /// <summary>
        /// Board number set by InitializeData and reused by the body query on each selection
        /// change.
        /// </summary>
        private int m_DenkoNo;
        /// <summary>
        /// SEL1306 rows in combo order. A combo index is used directly as an index into this list,
        /// so the two must be rebuilt together.
        /// </summary>
        private List<SQL_SEL1306Unit> m_Layouts = new List<SQL_SEL1306Unit>();

        /// <summary>色数</summary>
        public int ColorCount { get; set; }
        /// <summary>列数</summary>
        public int ColumnCount { get; set; }
        /// <summary>行数</summary>
        public int RowCount { get; set; }

        /// <summary>項目の文字サイズ（表示内容のフォントサイズ）</summary>
        public float ItemsFontSize
        {
            // Reads the font of the rich text box as a whole, not the font of the selected text.
            get { return richTextFreeLayout.Font.Size; }
        }

        /// <summary>選択中のレイアウト名称</summary>
        public string SelLayoutSelectedName
        {
            // Empty string when nothing is selected, for example when the board has no layouts.
            get { return cmbSelLayout.SelectedIndex < 0 ? string.Empty : m_Layouts[cmbSelLayout.SelectedIndex].LAYOUTMEI; }
        }

        /// <summary>
        /// FunctionKeyDownイベントを宣言する
        /// </summary>
        public event MN01901FunctionKeyDownEventHandleer FunctionKeyDownEvent;

        public MN01901()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblLayout = new Label();
            this.cmbSelLayout = new ComboBox();
            this.richTextFreeLayout = new RichTextBox();
            this.SuspendLayout();
            this.lblLayout.AutoSize = true;
            this.lblLayout.Location = new Point(8, 11);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Text = "レイアウト";
            this.cmbSelLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelLayout.Location = new Point(90, 8);
            this.cmbSelLayout.Name = "cmbSelLayout";
            this.cmbSelLayout.Size = new Size(300, 23);
            this.cmbSelLayout.SelectedIndexChanged += new EventHandler(this.cmbSelLayout_SelectedIndexChanged);
            this.richTextFreeLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.richTextFreeLayout.Location = new Point(8, 40);
            this.richTextFreeLayout.Name = "richTextFreeLayout";
            this.richTextFreeLayout.Size = new Size(950, 555);
            this.richTextFreeLayout.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.cmbSelLayout.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.cmbSelLayout);
            this.Controls.Add(this.richTextFreeLayout);
            this.Name = "MN01901";
            this.Size = new Size(970, 605);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初期化処理（掲示板のフリーレイアウト一覧を読み込む）
        /// </summary>
        public void InitializeData(TDenko denko)
        {
            // Exceptions are logged and swallowed, so a failed load leaves the list and combo as
            // far as the load got.
            try
            {
                m_DenkoNo = denko.DenkoNo;
                ColumnCount = denko.DenkoCol;
                RowCount = denko.DenkoRow;

                var prms = new SQL_SEL1306Parameters();
                prms.DENKONO = m_DenkoNo;
                m_Layouts = new List<SQL_SEL1306Unit>(CoreGadgets.DataAccess.Layout.ExecuteSQL_SEL1306(prms));

                cmbSelLayout.Items.Clear();
                foreach (SQL_SEL1306Unit unit in m_Layouts)
                {
                    cmbSelLayout.Items.Add(unit.LAYOUTMEI);
                }
                // Selecting index 0 raises SelectedIndexChanged, which loads the first layout's
                // body. With no layouts the box keeps its earlier text.
                if (cmbSelLayout.Items.Count > 0) cmbSelLayout.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        private void cmbSelLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first because body rows are added in turn: RTF bodies are inserted at the
            // selection, while plain ones replace the whole text.
            richTextFreeLayout.Clear();
            if (cmbSelLayout.SelectedIndex < 0) return;

            // Queries the body by the board number and the selected layout's LAYOUTNO taken from
            // m_Layouts.
            var prms = new SQL_SEL1307Parameters();
            prms.DENKONO = m_DenkoNo;
            prms.LAYOUTNO = m_Layouts[cmbSelLayout.SelectedIndex].LAYOUTNO;
            foreach (SQL_SEL1307Unit unit in CoreGadgets.DataAccess.Layout.ExecuteSQL_SEL1307(prms))
            {
                string body = unit.BODY_ ?? string.Empty;
                if (body.StartsWith(@"{\rtf"))
                    richTextFreeLayout.SelectedRtf = body;  // into the cleared box: under Mono a body set through Rtf gives an empty SelectedRtf to CSousin
                else
                    richTextFreeLayout.Text = body;
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 to F12 are forwarded, with the inner control as sender; other keys stay with
            // the control.
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12 && FunctionKeyDownEvent != null)
            {
                FunctionKeyDownEvent(sender, e);
            }
        }
    }
}
