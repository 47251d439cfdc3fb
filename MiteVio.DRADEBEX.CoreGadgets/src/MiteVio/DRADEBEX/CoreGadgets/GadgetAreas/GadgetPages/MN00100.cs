/*
 * The menu page. It builds one button per catalog menu entry, enabled only when the catalog knows
 * the target page and any via page, and it registers an EXIT function that closes the host form. A
 * click stores the follow-on page under NEXTPAGEID in the volatile shared data of the page about
 * to open, then asks PrimaryGears to show that page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CoreGadgets.GadgetAreas.GadgetPages
{
    /// <summary>
    /// メニュー(マスタホストの最初のページ、各ページの戻り先 MN00100)です。ページ定義ファイルの [Menu] のページを並べます。
    /// 選んだページに [Via] があれば、そのページの共有データ NEXTPAGEID に選んだページIDを入れて先にそちらを開きます。
    /// 無ければ選んだページの共有データ NEXTPAGEID に "MN00100" を入れて開きます。
    /// </summary>
    [PageDefinition(PageType.Menu, "MN00100")]
    public class MN00100 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Also used by the host as the start page and by its header menu button.
        /// </summary>
        public const string Id = "MN00100";

        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        private FlowLayoutPanel menuPanel = new FlowLayoutPanel();

        public MN00100(PageCatalog catalog)
        {
            this.menuPanel.Dock = DockStyle.Fill;
            this.menuPanel.FlowDirection = FlowDirection.TopDown;
            this.menuPanel.Padding = new Padding(24);
            this.Controls.Add(this.menuPanel);

            foreach (PageCatalog.MenuEntry entry in catalog.MenuEntries)
            {
                Button button = new Button();
                button.Text = entry.Caption;
                button.Size = new Size(320, 48);
                button.Font = new Font(this.Font.FontFamily, 12F);
                button.Tag = entry;
                // A button whose page or via page is missing from the catalog stays visible but
                // disabled, so a click cannot lead to a PageNotFoundException.
                button.Enabled = catalog.Contains(entry.PageId) && (entry.ViaPageId == null || catalog.Contains(entry.ViaPageId));
                button.Click += this.OnMenuClick;
                this.menuPanel.Controls.Add(button);
            }

            // Right-aligned, so the function bar shows it at the far right.
            this.hostFunctions.Register(new PageHostFunction("EXIT", "終了", true, FunctionIconAlignment.Right));
            this.hostFunctions.Called += new HostFunctionEventHandler(this.OnHostFunctionCalled);
        }

        public string PageId
        {
            get { return Id; }
        }

        public string PageName
        {
            get { return "メニュー"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent == PageHostEvent.Entered && this.menuPanel.Controls.Count > 0)
            {
                // On every entry, focus goes to the first menu button so keys work without a
                // click.
                this.menuPanel.Controls[0].Select();
            }
        }

        private void OnMenuClick(object sender, EventArgs e)
        {
            PageCatalog.MenuEntry entry = (PageCatalog.MenuEntry)((Button)sender).Tag;

            if (entry.ViaPageId != null)
            {
                // Written before ShowPage, so the via page can read it during its Entered
                // notification.
                PrimaryGears.GetSharedData(entry.ViaPageId).Volatilly.SetValue("NEXTPAGEID", entry.PageId);
                PrimaryGears.ShowPage(entry.ViaPageId);
            }
            else
            {
                // Without a via page, the page after the target is the menu itself.
                PrimaryGears.GetSharedData(entry.PageId).Volatilly.SetValue("NEXTPAGEID", Id);
                PrimaryGears.ShowPage(entry.PageId);
            }
        }

        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            if (e.CalledFunction.Id.Equals("EXIT"))
            {
                Form form = this.FindForm();

                if (form != null)
                {
                    // FindForm returns null when the page is not inside a form, and then nothing
                    // happens.
                    form.Close();
                }
            }
        }
    }
}
