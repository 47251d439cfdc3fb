/*
 * The main window: a header with the page name, competition name and a menu button, a content
 * panel that shows one page at a time, and a function bar bound to the shown page. Pages come from
 * the catalog on first use and are cached by ID. ShowPage keeps a back history, and SwitchTo docks
 * the new page, sends the notifications and removes the old page. ShowPageDialog runs a page
 * modally on a dialog stack, with the caller's shared data joined while it is open. The navigating
 * flag defers page changes requested during a switch to a later message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.Exceptions;
using MiteVio.DRADEBEX.CoreGadgets.GadgetAreas.GadgetPages;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.GadgetAreas
{
    /// <summary>
    /// マスタホスト(メイン画面)です。ページを一つずつ表示し、ShowPage で切り替え、ShowDialog でページを
    /// モーダルダイアログで開きます。ページは初めて使うときに一度だけ作り、以後は同じものを使います。
    ///
    /// ページへの通知の順:
    ///   ShowPage(次)   : 今のページに Left (RelativePageId = 次のページID。履歴へ戻るときは BackToPrevious と同じく
    ///                    今のページが入ってきたページのID) → 次のページを表示 →
    ///                    次のページに Entered (RelativePageId = 今のページID)
    ///   ShowDialog(ID) : ページに Entered (RelativePageId = 呼び出し元) → ダイアログ表示 → 閉じた後 Left
    /// SharedData はいつも、通知を受けるページ自身のページIDの共有データ(PrimaryGears.GetSharedData)です。
    /// 最初のページはメニュー(MN00100)です。
    /// </summary>
    public class MasterHostForm : Form
    {
        private PageCatalog catalog;
        /// <summary>
        /// Cache keyed by page ID; the menu page is added in the constructor and the others by
        /// GetPage.
        /// </summary>
        private Dictionary<string, IPage> pages = new Dictionary<string, IPage>();
        /// <summary>
        /// IDs of pages to return to, oldest first; the last entry is where BackToPrevious goes.
        /// </summary>
        private List<string> history = new List<string>();
        /// <summary>
        /// Open modal page dialogs with the innermost on top; BackToPrevious closes the top one.
        /// </summary>
        private Stack<DialogEntry> dialogs = new Stack<DialogEntry>();
        private IPage current;
        /// <summary>
        /// True only inside SwitchTo; ShowPage and BackToPrevious called during that time re-post
        /// themselves with BeginInvoke.
        /// </summary>
        private bool navigating;

        private Panel headerPanel = new Panel();
        private Label pageNameLabel = new Label();
        private Label competitionLabel = new Label();
        private Button menuButton = new Button();
        private Panel contentPanel = new Panel();
        private FunctionBar functionBar = new FunctionBar();

        /// <summary>
        /// Tracks one open dialog; CloseRequested lets a BackToPrevious made during Entered, before
        /// the form is shown, stop it from being shown.
        /// </summary>
        private class DialogEntry
        {
            public IPage Page;
            public Form Form;
            public bool CloseRequested;
        }

        public MasterHostForm(PageCatalog catalog)
        {
            this.catalog = catalog;

            this.Text = "SYVORIA";
            this.ClientSize = new Size(1040, 780);
            this.StartPosition = FormStartPosition.CenterScreen;

            this.pageNameLabel.Dock = DockStyle.Fill;
            this.pageNameLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.pageNameLabel.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.pageNameLabel.ForeColor = Color.White;

            this.competitionLabel.Dock = DockStyle.Right;
            this.competitionLabel.Width = 520;
            this.competitionLabel.TextAlign = ContentAlignment.MiddleRight;
            this.competitionLabel.Font = new Font(this.Font.FontFamily, 11F);
            this.competitionLabel.ForeColor = Color.White;

            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Height = 40;
            this.headerPanel.BackColor = Color.FromArgb(0, 64, 128);
            // メニュー以外のページからメニューに戻るボタン(ページが自分で戻らないメニューのページのため)
            this.menuButton.Dock = DockStyle.Right;
            this.menuButton.Width = 96;
            this.menuButton.Text = "メニュー";
            this.menuButton.BackColor = SystemColors.Control;
            // The header button goes through ShowPage, so when the menu is in the history, the
            // history is cut back to it.
            this.menuButton.Click += delegate { this.ShowPage(MN00100.Id); };

            this.headerPanel.Controls.Add(this.pageNameLabel);
            this.headerPanel.Controls.Add(this.competitionLabel);
            this.headerPanel.Controls.Add(this.menuButton);

            this.contentPanel.Dock = DockStyle.Fill;

            // Added in this order so the header and function bar dock first and the content panel
            // fills the space between them.
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.functionBar);
            this.Controls.Add(this.headerPanel);

            // ホスト自身のメニューページ
            this.pages.Add(MN00100.Id, new MN00100(catalog));

            // PrimaryGears.ShowPage などの切替先はこの画面です。
            PrimaryGears.AttachMasterHost(this);
        }

        /// <summary>今表示しているページ</summary>
        public IPage CurrentPage
        {
            get { return this.current; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The menu is shown when the form loads, so constructing the form notifies no page.
            this.ShowPage(MN00100.Id);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // 終わるときは表示中のページに Left を通知します。
            if (this.current != null)
            {
                // current is cleared before notifying, so CurrentPage no longer reports the page
                // while it handles Left.
                IPage page = this.current;

                this.current = null;
                this.Notify(page, PageHostEvent.Left, string.Empty);
            }

            // 取っておいたフォームのページ(ダイアログ)はここで破棄します。終了時のファイナライザに任せると、
            // 持っているメッセージボックスを外すときに、もう破棄されたフォントでレイアウトして GDI+ の例外になります。
            foreach (IPage kept in this.pages.Values)
            {
                if (kept.Control is Form)
                {
                    kept.Control.Dispose();
                }
            }
            base.OnFormClosed(e);
        }

        /// <summary>ページを切り替えます。ページの通知の中から呼ばれた場合は、その通知が終わってから切り替えます。</summary>
        public void ShowPage(string pageId)
        {
            if (this.navigating)
            {
                // The queued call runs after the current switch has finished and reset the flag.
                this.BeginInvoke(new MethodInvoker(delegate { this.ShowPage(pageId); }));
                return;
            }

            // GetPage throws PageNotFoundException for an unknown ID before the history or any
            // page is touched.
            IPage next = this.GetPage(pageId);
            string fromId = this.current == null ? string.Empty : this.current.PageId;

            // 戻り先: 行き先が履歴にあればそこまで戻し、無ければ今のページを積みます。
            // 履歴へ戻るとき(ヘッダのメニューなど)は、今のページは入ってきたページ宛ての Left で後始末をします。
            int index = this.history.IndexOf(pageId);
            // On a forward move the old page is told its destination; on a move back it is told
            // the page it came from, the last history entry.
            string leftTo = pageId;

            if (index >= 0)
            {
                // Example: with history [MN00100, A] and current page B, ShowPage(MN00100) finds
                // index 0, sets leftTo to A and empties the history, so B gets Left with A.
                leftTo = this.history[this.history.Count - 1];
                this.history.RemoveRange(index, this.history.Count - index);
            }
            else if (this.current != null && this.current != next)
            {
                // Showing the page already on screen adds nothing to the history.
                this.history.Add(fromId);
            }

            this.SwitchTo(next, fromId, leftTo);
        }

        /// <summary>前のページに戻ります。ダイアログが開いている場合はそのダイアログを閉じます。</summary>
        public void BackToPrevious()
        {
            if (this.dialogs.Count > 0)
            {
                // Only the innermost dialog is closed, and the page history is untouched.
                DialogEntry entry = this.dialogs.Peek();

                entry.CloseRequested = true;
                // If the form is not visible yet (called from its Entered), only the flag is set
                // and ShowPageDialog skips ShowDialog.
                if (entry.Form.Visible)
                {
                    if (entry.Form.DialogResult == DialogResult.None)
                    {
                        // A result the page has already chosen is kept; otherwise the dialog
                        // reports Cancel.
                        entry.Form.DialogResult = DialogResult.Cancel;
                    }
                    entry.Form.Close();
                }
                return;
            }

            if (this.navigating)
            {
                this.BeginInvoke(new MethodInvoker(this.BackToPrevious));
                return;
            }

            // With an empty history the target is the menu.
            string previous = MN00100.Id;

            if (this.history.Count > 0)
            {
                previous = this.history[this.history.Count - 1];
                this.history.RemoveAt(this.history.Count - 1);
            }

            // leftTo equals the target, so the leaving page is told where it goes, as in a forward
            // ShowPage.
            this.SwitchTo(this.GetPage(previous), this.current == null ? string.Empty : this.current.PageId, previous);
        }

        /// <summary>ページをモーダルダイアログで開き、閉じたときの DialogResult を返します。</summary>
        public DialogResult ShowPageDialog(string pageId)
        {
            // 前に閉じた後で呼び出し元が設定し直さなかった値は、このダイアログには渡しません。
            PrimaryGears.GetSharedData(pageId).Volatilly.DropStale();
            // Dialog use and page use share the same cached page instance.
            IPage page = this.GetPage(pageId);
            // The caller is the innermost open dialog, otherwise the current page, otherwise
            // empty.
            string fromId = this.dialogs.Count > 0 ? this.dialogs.Peek().Page.PageId : (this.current == null ? string.Empty : this.current.PageId);
            Form form = page.Control as Form;

            if (form == null)
            {
                // A page that is not a form gets a fresh wrapper each time, released and disposed
                // in the finally block.
                form = new PageDialogForm(page);
            }
            else if (form.Parent != null || !form.TopLevel)
            {
                // A form page last shown in the content panel was made a child, and ShowDialog
                // requires a top-level form.
                form.Parent = null;
                form.TopLevel = true;
            }

            if (form.StartPosition == FormStartPosition.WindowsDefaultLocation)
            {
                // A form left at the default position opens centred on this window instead.
                form.StartPosition = FormStartPosition.CenterParent;
            }

            // Mono sizes a page whose designer turns ControlBox off before setting Text as captionless,
            // and the caption then covers its lowest pixels (buttons cut off): size it again.
            form.ClientSize = form.ClientSize;

            DialogEntry entry = new DialogEntry();
            entry.Page = page;
            entry.Form = form;
            this.dialogs.Push(entry);

            // Joining is skipped when there is no caller or when a page opens itself as a dialog.
            bool joined = fromId.Length > 0 && fromId != pageId;
            // The caller's data returned here is put back in the finally block, so it is restored
            // even if the page throws.
            SharedData callerData = joined ? PrimaryGears.JoinSharedData(fromId, pageId) : null;
            // Stays Cancel if the dialog is never shown and no result was set.
            DialogResult result = DialogResult.Cancel;

            try
            {
                // Cleared before Entered, so a result left from the previous showing is not
                // mistaken for one set now.
                form.DialogResult = DialogResult.None;
                this.Notify(page, PageHostEvent.Entered, fromId);

                // 通知の中で BackToPrevious された場合は表示しません。
                if (!entry.CloseRequested)
                {
                    result = form.ShowDialog(this);
                }
                else if (form.DialogResult != DialogResult.None)
                {
                    // When BackToPrevious ran during Entered, this is Cancel unless the page had
                    // already set another result.
                    result = form.DialogResult;
                }
            }
            finally
            {
                // The finally block always pops the dialog, sends Left with the caller's ID and
                // restores the caller's data, even when Entered or ShowDialog throws.
                this.dialogs.Pop();
                this.Notify(page, PageHostEvent.Left, fromId);
                if (joined)
                {
                    PrimaryGears.RestoreSharedData(fromId, callerData);
                }
                PrimaryGears.GetSharedData(pageId).Volatilly.MarkStale();

                if (form is PageDialogForm)
                {
                    ((PageDialogForm)form).Release();
                    // Only the wrapper is disposed; Release has already taken the page out of it,
                    // so the cached page can be reused.
                    form.Dispose();
                }
            }

            return result;
        }

        private void SwitchTo(IPage next, string fromId, string leftTo)
        {
            // Stays set through the page notifications and is reset in the finally block even when
            // one throws.
            this.navigating = true;

            try
            {
                IPage previous = this.current;

                // Re-showing the current page sends it no Left, but it still gets Entered.
                if (previous != null && previous != next)
                {
                    this.Notify(previous, PageHostEvent.Left, leftTo);
                }

                // 次のページを前のページの上に載せ、フォーカスを移してから前のページを外します
                // (フォーカスのあるコントロールを先に外すと、画面からフォーカスが無くなるため)。
                Control control = next.Control;
                Form form = control as Form;

                if (form != null)
                {
                    // A form page becomes a borderless child so it can sit inside the content
                    // panel.
                    form.TopLevel = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                }
                control.Dock = DockStyle.Fill;
                // A page stays in the panel only while it is shown, so a cached page is added
                // again each time it returns.
                if (!this.contentPanel.Controls.Contains(control))
                {
                    this.contentPanel.Controls.Add(control);
                }
                control.Visible = true;
                control.BringToFront();

                this.current = next;
                this.pageNameLabel.Text = next.PageName;
                this.menuButton.Visible = next.PageId != MN00100.Id;
                // Refreshed once before Entered and again after it, so the header matches both the
                // state the page sees and any change made during Entered.
                this.RefreshCompetition();

                IHostFunctionClient client = next as IHostFunctionClient;
                // A page that is not an IHostFunctionClient leaves the bar empty.
                this.functionBar.Bind(client == null ? null : client.HostFunctions);

                this.Notify(next, PageHostEvent.Entered, fromId);
                this.RefreshCompetition();

                // キー入力が表示したページに届くように、ページにフォーカスを移します
                // (ページが Entered で ActiveControl を決めていればそのコントロールになります)。
                if (this.current == next && !control.ContainsFocus)
                {
                    // Focus is set only if Entered left none inside the page; SelectNextControl
                    // picks the first tab stop, and control.Select is the fallback when there is
                    // none.
                    ContainerControl container = control as ContainerControl;

                    if (container != null && container.ActiveControl != null)
                    {
                        container.ActiveControl.Select();
                    }
                    else if (!control.SelectNextControl(null, true, true, true, true))
                    {
                        control.Select();
                    }
                }

                // Walking from the end keeps indexes valid while removing; the other pages are
                // removed but not disposed, so cached pages can return.
                for (int i = this.contentPanel.Controls.Count - 1; i >= 0; i--)
                {
                    if (this.contentPanel.Controls[i] != control)
                    {
                        this.contentPanel.Controls.RemoveAt(i);
                    }
                }

                LogSender.SendTraceLog(TraceType.Trace, "ページ切替 " + fromId + " → " + next.PageId);
            }
            finally
            {
                this.navigating = false;
            }
        }

        /// <summary>ヘッダの競技会名を今の競技会にします。</summary>
        public void RefreshCompetition()
        {
            Competition competition = CompetitionBundler.Current;

            // A competition that is not valid is shown as not selected.
            this.competitionLabel.Text = competition.IsValid ? "競技会: " + competition.Title : "競技会: (未選択)";
        }

        private void Notify(IPage page, PageHostEvent occurredEvent, string relativePageId)
        {
            // Every notification carries the shared data of the notified page, looked up again
            // each time.
            page.OnPageChanged(new PageChangedEventArgs(occurredEvent, relativePageId, PrimaryGears.GetSharedData(page.PageId)));
        }

        private IPage GetPage(string pageId)
        {
            IPage page;

            // The cache is checked first, so the menu page added in the constructor is found
            // without the catalog.
            if (pageId != null && this.pages.TryGetValue(pageId, out page))
            {
                return page;
            }

            // A null ID is rejected here as well, and the message then shows empty parentheses.
            if (pageId == null || !this.catalog.Contains(pageId))
            {
                throw new PageNotFoundException(pageId);
            }

            // Created once and cached, so later calls return the same instance.
            page = this.catalog.CreatePage(pageId);
            this.pages.Add(pageId, page);

            return page;
        }
    }

    /// <summary>
    /// UserControl のページをモーダルダイアログで開くための枠です。
    /// </summary>
    public class PageDialogForm : Form
    {
        private IPage page;
        private FunctionBar functionBar;

        public PageDialogForm(IPage page)
        {
            this.page = page;

            Control control = page.Control;

            this.Text = page.PageName;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;

            IHostFunctionClient client = page as IHostFunctionClient;
            // The page's size is read before it is docked and becomes the client size, plus room
            // for the bar.
            Size pageSize = control.Size;
            int barHeight = 0;

            control.Dock = DockStyle.Fill;
            this.Controls.Add(control);

            // The bar is added only when the page has at least one function; otherwise the page
            // takes the whole client area.
            if (client != null && client.HostFunctions.Functions.Count > 0)
            {
                this.functionBar = new FunctionBar();
                this.functionBar.Bind(client.HostFunctions);
                // Added after the page, the bottom bar docks first and the Fill page takes the
                // rest.
                this.Controls.Add(this.functionBar);
                barHeight = this.functionBar.Height;
            }

            // Example: a 600×400 page with functions gives a 600×448 client area, 48 being the
            // bar's height.
            this.ClientSize = new Size(pageSize.Width, pageSize.Height + barHeight);
        }

        /// <summary>ページを枠から外します(ページは次に開くときにも使います)。</summary>
        public void Release()
        {
            if (this.functionBar != null)
            {
                // Unbinding detaches the bar from the holder's Changed event and from each
                // function's EnabledChanged, so the cached page's functions stop calling this bar.
                this.functionBar.Bind(null);
            }
            // Taking the page out before the wrapper is disposed keeps the page control from being
            // disposed along with it.
            this.Controls.Remove(this.page.Control);
        }
    }
}
