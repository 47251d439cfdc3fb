/*
 * Edits the free layouts of one display board. On entry it fills 17 background colours from TDenko
 * and lists the board's layouts from SEL1306 in a combo whose indexes match m_Layouts. Choosing a
 * layout shows its name, colour and body, with the body taken from SEL1307. Host functions add a
 * layout at the next number (SEL1308, then INS1302), save the body (UPD1301), delete (DEL1303) or
 * go back. Each write reloads the list and selects the written layout or the first one. m_DenkoObj
 * is created only on entry, so the handlers depend on OnPageChanged having run.
 */
#region 使用する名前空間
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UM00100;
#endregion

namespace MiteVio.DRADEBEX.MN02000
{
    /// <summary>
    /// レイアウト編集（MN01900 の「ﾚｲｱｳﾄ編集」から開くページ）
    /// 出荷物に無かったため、呼び出し元（ShowPage のみ、戻ると MN01900 がフリーレイアウト一覧を
    /// 読み直す）と、他に呼び出し元の無い 075 Layout のフリーレイアウト用クエリ（SEL1308 最大番号、
    /// INS1302 追加、UPD1301 本文保存、DEL1303 削除）から書いた最も簡単な形。
    /// 掲示盤（Denko.ini の DenkoNo）のフリーレイアウトを選び、名称・背景色・本文を編集する。
    /// </summary>
    [PageDefinition(PageType.Standard, "MN02000")]
    public class MN02000 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Holds the four function buttons registered in the constructor; the host reads it through
        /// HostFunctions.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        private TDenko m_DenkoObj;
        /// <summary>
        /// SEL1306 rows in combo order. Each combo index is used on this list, so LoadLayouts
        /// rebuilds both together.
        /// </summary>
        private List<SQL_SEL1306Unit> m_Layouts = new List<SQL_SEL1306Unit>();

        private Label lblLayout;
        private ComboBox cmbLayout;
        private Label lblName;
        private TextBox txtName;
        private Label lblBgColor;
        private ComboBox cmbBgColor;
        private RichTextBox richBody;

        public MN02000()
        {
            InitializeComponent();

            HostFunctions.Register(
                new PageHostFunction("NEW", "新規", true, FunctionIconAlignment.Left),
                new PageHostFunction("SAVE", "保存", true, FunctionIconAlignment.Left),
                new PageHostFunction("DELETE", "削除", true),
                new PageHostFunction("BACK", "戻る", true, FunctionIconAlignment.Right)
                );
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "MN02000"; }
        }

        public string PageName
        {
            get { return "レイアウト編集"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            m_DenkoObj = new TDenko();
            cmbBgColor.Items.Clear();
            // Indexes 0 to 16 give 17 entries, so a combo index equals the colour number stored in
            // BGCOLOR.
            for (int i = 0; i <= 16; i++)
            {
                cmbBgColor.Items.Add(m_DenkoObj.ColorNoToStr(i));
            }
            // -1 matches no layout, so the first one is selected.
            LoadLayouts(-1);
        }

        #endregion

        /// <summary>
        /// 掲示盤のフリーレイアウト一覧を読み、指定の番号（無ければ先頭）を選ぶ
        /// </summary>
        private void LoadLayouts(int layoutNo)
        {
            var prms = new SQL_SEL1306Parameters();
            prms.DENKONO = m_DenkoObj.DenkoNo;
            m_Layouts = new List<SQL_SEL1306Unit>(CoreGadgets.DataAccess.Layout.ExecuteSQL_SEL1306(prms));

            cmbLayout.Items.Clear();
            // Stays 0 when layoutNo is not found, for example -1 after a delete, so the first
            // layout is selected.
            int selected = 0;
            foreach (SQL_SEL1306Unit unit in m_Layouts)
            {
                if (unit.LAYOUTNO == layoutNo) selected = cmbLayout.Items.Count;
                cmbLayout.Items.Add(unit.LAYOUTMEI);
            }
            if (cmbLayout.Items.Count > 0)
            {
                // Selecting an item reaches ShowLayout through SelectedIndexChanged. With an empty
                // list, ShowLayout is called directly to blank the fields.
                cmbLayout.SelectedIndex = selected;
            }
            else
            {
                ShowLayout();
            }
        }

        private void cmbLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowLayout();
        }

        /// <summary>
        /// 選んだレイアウトの名称・背景色・本文を表示する
        /// </summary>
        private void ShowLayout()
        {
            // Cleared first because RTF body rows are inserted at the selection and would
            // otherwise be added to the old text.
            richBody.Clear();
            if (cmbLayout.SelectedIndex < 0)
            {
                txtName.Text = string.Empty;
                // With nothing selected, the name is blanked and colour 0 is chosen.
                cmbBgColor.SelectedIndex = 0;
                return;
            }

            SQL_SEL1306Unit layout = m_Layouts[cmbLayout.SelectedIndex];
            txtName.Text = layout.LAYOUTMEI;
            // A BGCOLOR outside 0 to 16 falls back to 0, so 20 shows colour 0; the stored value is
            // not changed here.
            cmbBgColor.SelectedIndex = layout.BGCOLOR >= 0 && layout.BGCOLOR <= 16 ? layout.BGCOLOR : 0;

            var prms = new SQL_SEL1307Parameters();
            prms.DENKONO = m_DenkoObj.DenkoNo;
            prms.LAYOUTNO = layout.LAYOUTNO;
            foreach (SQL_SEL1307Unit unit in CoreGadgets.DataAccess.Layout.ExecuteSQL_SEL1307(prms))
            {
                string body = unit.BODY_ ?? string.Empty;
                if (body.StartsWith(@"{\rtf"))
                    richBody.SelectedRtf = body;
                else
                    richBody.Text = body;
            }
        }

        private void cmbBgColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Math.Max maps an index of -1, as after Items.Clear, to colour 0.
            richBody.BackColor = m_DenkoObj.ToColor(Math.Max(cmbBgColor.SelectedIndex, 0));
        }

        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // A failure in any function is logged and shown as an error, and the page stays open.
            try
            {
                if (e.CalledFunction.Id.Equals("NEW"))
                {
                    OnNew();
                }
                else if (e.CalledFunction.Id.Equals("SAVE"))
                {
                    OnSave();
                }
                else if (e.CalledFunction.Id.Equals("DELETE"))
                {
                    OnDelete();
                }
                else if (e.CalledFunction.Id.Equals("BACK"))
                {
                    PrimaryGears.BackToPrevious();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
                PrimaryGears.ShowError("MN02000", ex.Message);
            }
        }

        /// <summary>
        /// 新規：入力した名称・背景色で次の番号のレイアウトを追加し、本文を保存する
        /// </summary>
        private void OnNew()
        {
            // Only the name is required; the colour falls back to 0 and the body may be empty.
            if (txtName.Text.Trim().Length == 0)
            {
                PrimaryGears.ShowWarning("MN02000", "レイアウト名称を入力してください。");
                return;
            }

            var maxPrms = new SQL_SEL1308Parameters();
            maxPrms.DENKONO = m_DenkoObj.DenkoNo;
            int layoutNo = 1;
            foreach (SQL_SEL1308Unit unit in CoreGadgets.DataAccess.Layout.ExecuteSQL_SEL1308(maxPrms))
            {
                // The next number is one past the largest returned. A maximum of 0 or less, or no
                // row at all, keeps 1; a maximum of 4 gives 5.
                if (unit.Column1 > 0) layoutNo = unit.Column1 + 1;
            }

            var prms = new SQL_INS1302Parameters();
            prms.DENKONO = m_DenkoObj.DenkoNo;
            prms.LAYOUTNO = layoutNo;
            prms.LAYOUTMEI = txtName.Text.Trim();
            prms.BGCOLOR = Math.Max(cmbBgColor.SelectedIndex, 0);
            CoreGadgets.DataAccess.Layout.ExecuteSQL_INS1302(prms);
            // The body is saved through the same UPD1301 path as OnSave, after the row has been
            // inserted.
            SaveBody(layoutNo);
            // Reloads the list and selects the new layout, which also redraws its body from the
            // database.
            LoadLayouts(layoutNo);
        }

        /// <summary>
        /// 保存：選んだレイアウトの本文を保存する
        /// </summary>
        private void OnSave()
        {
            // With no layout selected, saving adds a new layout instead, so OnNew's name check
            // applies.
            if (cmbLayout.SelectedIndex < 0)
            {
                OnNew();
                return;
            }

            // Only the body is written here; the name and colour boxes are refilled from the
            // reloaded list.
            int layoutNo = m_Layouts[cmbLayout.SelectedIndex].LAYOUTNO;
            SaveBody(layoutNo);
            LoadLayouts(layoutNo);
        }

        private void SaveBody(int layoutNo)
        {
            var prms = new SQL_UPD1301Parameters();
            prms.DENKONO = m_DenkoObj.DenkoNo;
            prms.LAYOUTNO = layoutNo;
            // The body is stored as TDenko.ToRtf of the box. The loaders insert it as RTF when it
            // starts with {\rtf and as plain text otherwise.
            prms.BODY_ = TDenko.ToRtf(richBody);
            CoreGadgets.DataAccess.Layout.ExecuteSQL_UPD1301(prms);
        }

        /// <summary>
        /// 削除：選んだレイアウトを削除する
        /// </summary>
        private void OnDelete()
        {
            // With nothing selected there is nothing to delete. No confirmation is asked before
            // DEL1303.
            if (cmbLayout.SelectedIndex < 0)
            {
                return;
            }

            var prms = new SQL_DEL1303Parameters();
            prms.DENKONO = m_DenkoObj.DenkoNo;
            prms.LAYOUTNO = m_Layouts[cmbLayout.SelectedIndex].LAYOUTNO;
            CoreGadgets.DataAccess.Layout.ExecuteSQL_DEL1303(prms);
            // After a delete the first remaining layout is selected, or the fields are blanked if
            // none remain.
            LoadLayouts(-1);
        }

        private void InitializeComponent()
        {
            this.lblLayout = new Label();
            this.cmbLayout = new ComboBox();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblBgColor = new Label();
            this.cmbBgColor = new ComboBox();
            this.richBody = new RichTextBox();
            this.SuspendLayout();
            this.lblLayout.AutoSize = true;
            this.lblLayout.Location = new Point(8, 11);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Text = "レイアウト";
            this.cmbLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLayout.Location = new Point(90, 8);
            this.cmbLayout.Name = "cmbLayout";
            this.cmbLayout.Size = new Size(300, 23);
            this.cmbLayout.SelectedIndexChanged += new EventHandler(this.cmbLayout_SelectedIndexChanged);
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(8, 43);
            this.lblName.Name = "lblName";
            this.lblName.Text = "名称";
            this.txtName.Location = new Point(90, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(300, 23);
            this.lblBgColor.AutoSize = true;
            this.lblBgColor.Location = new Point(410, 43);
            this.lblBgColor.Name = "lblBgColor";
            this.lblBgColor.Text = "背景色";
            this.cmbBgColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBgColor.Location = new Point(470, 40);
            this.cmbBgColor.Name = "cmbBgColor";
            this.cmbBgColor.Size = new Size(120, 23);
            this.cmbBgColor.SelectedIndexChanged += new EventHandler(this.cmbBgColor_SelectedIndexChanged);
            this.richBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.richBody.ForeColor = Color.White;
            this.richBody.Location = new Point(8, 72);
            this.richBody.Name = "richBody";
            this.richBody.Size = new Size(950, 520);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.cmbLayout);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblBgColor);
            this.Controls.Add(this.cmbBgColor);
            this.Controls.Add(this.richBody);
            this.Name = "MN02000";
            this.Size = new Size(970, 605);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
