using DRANERIO.DRANERIO.Module;
using System;
using System.Windows.Forms;

namespace DRANERIO.DRANERIO
{
    /// <summary>
    /// タイトル画面　処理クラス
    /// </summary>
    /// <remarks>
    /// Written for this build from its caller (Program.Main), which shows it, refreshes it, waits three
    /// seconds and closes it before the main window starts; the form itself was not shipped.
    /// </remarks>
    public partial class TOLSMH000 : Form
    {
        #region コンストラクタ／デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TOLSMH000()
        {
            InitializeComponent();

            //表示
            lblApplicationName.Text = ComVersion.CNST_APPLICATION_NAME;
            lblVersion.Text = "Ver. " + ComVersion.CNST_VERSION;
            lblCopyright.Text = ComVersion.CNST_COPYRIGHT;
        }
        #endregion

        #region 画面コントロールメソッド

        /// <summary>
        /// 再描画
        /// </summary>
        /// <remarks>
        /// The caller shows this form and refreshes it before sleeping, with no message loop running
        /// yet; the pending window messages (on X11 the mapping and expose events) are handled here so
        /// that the form is painted before the sleep.
        /// </remarks>
        public override void Refresh()
        {
            base.Refresh();
            Application.DoEvents();
        }
        #endregion
    }
}
