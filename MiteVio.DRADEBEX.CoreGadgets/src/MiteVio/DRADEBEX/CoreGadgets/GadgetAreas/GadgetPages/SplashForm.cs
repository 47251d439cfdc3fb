/*
 * A borderless start-up window showing a title and a status line on a blue background. Assigning a
 * background image hides both labels, and setting it back to null shows them again. Refresh
 * processes pending messages first, so the window can paint before the application's message loop
 * runs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.GadgetAreas.GadgetPages
{
    /// <summary>
    /// 起動中に表示する画面です。起動画像(PrimaryGears.SplashImagePath)があれば、呼び出し元が背景にします。
    /// 画像が無い場合は名前と「起動しています」を表示します。
    /// </summary>
    public class SplashForm : Form
    {
        private Label titleLabel = new Label();
        private Label statusLabel = new Label();

        public SplashForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(480, 270);
            this.BackColor = Color.FromArgb(0, 64, 128);

            this.titleLabel.Text = "SYVORIA";
            this.titleLabel.ForeColor = Color.White;
            this.titleLabel.Font = new Font(this.Font.FontFamily, 28F, FontStyle.Bold);
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.titleLabel.Dock = DockStyle.Fill;

            this.statusLabel.Text = "起動しています...";
            this.statusLabel.ForeColor = Color.White;
            this.statusLabel.TextAlign = ContentAlignment.MiddleCenter;
            // Added after the Fill title, this label docks first at the bottom, and the title
            // fills the space above it.
            this.statusLabel.Dock = DockStyle.Bottom;
            this.statusLabel.Height = 40;

            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.statusLabel);
        }

        /// <summary>
        /// すぐに描画します。メッセージループが始まる前に呼ばれるため、たまっている表示のメッセージ
        /// (ウィンドウの表示・再描画)もここで処理します。
        /// </summary>
        public override void Refresh()
        {
            // DoEvents handles every queued message, input included, not only the painting ones.
            Application.DoEvents();
            base.Refresh();
        }

        /// <summary>背景に画像を使うときは、名前の表示を消します。</summary>
        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set
            {
                base.BackgroundImage = value;
                this.titleLabel.Visible = value == null;
                this.statusLabel.Visible = value == null;
            }
        }
    }
}
