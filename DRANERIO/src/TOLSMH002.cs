using DRANERIO.DRANERIO.Module;
using System;
using System.Windows.Forms;

namespace DRANERIO.DRANERIO
{
    /// <summary>
    /// バージョン情報画面　処理クラス
    /// </summary>
    public partial class TOLSMH002 : Form
    {
        #region メンバ変数

        //ロガークラス
        private Logger PLogOutput;

        #endregion

        #region コンストラクタ／デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TOLSMH002()
        {
            // SetInitialize must be called before the form is shown, because the load error
            // handler logs through PLogOutput and nothing else assigns it.
            InitializeComponent();
            // Mono's font scaling leaves a form without a control box shorter than its buttons: grow to hold them
            AutoSize = true;
        }
        #endregion

        #region 共通メソッド

        /// <summary>
        /// メンバ初期化処理
        /// </summary>
        /// <param name="p_LogOutput">ロガークラス</param>
        /// <remarks>メンバの初期化処理を行う。</remarks>
        public void SetInitialize(ref Logger p_LogOutput)
        {
            //ロガークラス
            PLogOutput = p_LogOutput;
        }
        #endregion

        #region 画面コントロールメソッド

        /// <summary>
        /// 画面ロード時イベント
        /// </summary>
        private void TOLSMH002_Load(object sender, EventArgs e)
        {
            try
            {
                //表示
                lblApplicationName.Text = ComVersion.CNST_APPLICATION_NAME;
                lblVersion.Text = ComVersion.CNST_VERSION;
                lblCopyright.Text = ComVersion.CNST_COPYRIGHT;


            }
            catch (Exception ex)
            {
                //エラーログ出力
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0006, ex);

                //エラー表示
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0006);

                //画面閉じる
                Close();
            }
        }

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //画面閉じる
            Close();
        }
        #endregion
    }
}
