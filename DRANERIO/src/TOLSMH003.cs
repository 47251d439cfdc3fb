/*
 * Shows the option settings, reads them from the OPTION_SETTING ini file into the controls when
 * the form loads, and writes them back when Save is pressed. Check boxes are stored as "1"/"0" and
 * the two drop-downs as their selected index, so loading and saving use the same string forms.
 * SetInitialize must be called before the form loads, because the load error path and the save
 * path both write through the logger it stores. Input is checked by CheckInput before anything is
 * written.
 */
using DRANERIO.DRANERIO.Module;
using System;
using System.IO;
using System.Windows.Forms;

namespace DRANERIO.DRANERIO
{
    /// <summary>
    /// 設定画面　処理クラス
    /// </summary>
    /// <remarks>
    /// Written for this build from its caller (TOLSMH001, menu [オプション]→[設定]: SetInitialize then
    /// ShowDialog), the OPTION_SETTING.ini keys that the program reads, and the messages E0010–E0013,
    /// E0019 and I0002 kept for it in ComMessage; the form itself was not shipped.
    /// </remarks>
    public partial class TOLSMH003 : Form
    {
        #region メンバ変数

        //ロガークラス
        private Logger PLogOutput;

        #endregion

        #region コンストラクタ／デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TOLSMH003()
        {
            // Only the controls are built here; their values are filled in by the Load event.
            InitializeComponent();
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

        /// <summary>
        /// チェックボックスの値を設定ファイルの値("1"/"0")にする
        /// </summary>
        private static string GetCheckValue(CheckBox p_chkValue)
        {
            // Load treats only an exact "1" as checked, so any other stored value is shown
            // unchecked and is saved back as "0".
            return p_chkValue.Checked ? "1" : "0";
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>エラーが無ければtrue</returns>
        private bool CheckInput()
        {
            //監視間隔
            if (string.IsNullOrEmpty(txtInterval.Text.Trim()))
            {
                // An empty or whitespace-only interval gets its own message, separate from the
                // message for a non-numeric or out-of-range value.
                ComFunc.ExclamationMessage(ComMessage.CNST_MSG_E0011);
                txtInterval.Focus();
                return false;
            }

            int intInterval;
            // Accepts whole numbers from 3 to 600 inclusive after trimming; for example "2", "601"
            // and "5.5" all fail here.
            if (int.TryParse(txtInterval.Text.Trim(), out intInterval) == false || intInterval < 3 || intInterval > 600)
            {
                ComFunc.ExclamationMessage(ComMessage.CNST_MSG_E0012);
                txtInterval.Focus();
                return false;
            }

            //出力先フォルダとコピー先フォルダ
            if (string.IsNullOrEmpty(txtHtmlOutputPath.Text.Trim()) == false &&
                string.IsNullOrEmpty(txtHtmlCopyPath.Text.Trim()) == false &&
                string.Equals(Path.GetFullPath(txtHtmlOutputPath.Text.Trim()).TrimEnd('\\', '/'),
                              Path.GetFullPath(txtHtmlCopyPath.Text.Trim()).TrimEnd('\\', '/'),
                              StringComparison.OrdinalIgnoreCase))
            {
                // Checked only when both folders are filled in. Both paths are made absolute and
                // their trailing slashes removed, then compared ignoring case, so "C:\out\" and
                // "c:\OUT" count as the same folder. Relative paths resolve against the current
                // directory.
                ComFunc.ExclamationMessage(ComMessage.CNST_MSG_E0019);
                txtHtmlCopyPath.Focus();
                return false;
            }

            // Reached only when all three checks have passed.
            return true;
        }

        /// <summary>
        /// フォルダ選択
        /// </summary>
        private void SelectFolder(TextBox p_txtPath)
        {
            using (var folderDlg = new FolderBrowserDialog())
            {
                // The dialog starts at the current text only when that folder exists; otherwise it
                // opens at its default location.
                if (Directory.Exists(p_txtPath.Text))
                {
                    folderDlg.SelectedPath = p_txtPath.Text;
                }

                // Cancelling the dialog leaves the text box unchanged.
                if (folderDlg.ShowDialog(this) == DialogResult.OK)
                {
                    p_txtPath.Text = folderDlg.SelectedPath;
                }
            }
        }
        #endregion

        #region 画面コントロールメソッド

        /// <summary>
        /// 画面ロード時イベント
        /// </summary>
        private void TOLSMH003_Load(object sender, EventArgs e)
        {
            // Any failure while reading the file is logged, reported with E0010, and the form is
            // closed.
            try
            {
                //[Html]
                txtHtmlOutputPath.Text = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "HtmlOutputPath");
                txtHtmlCopyPath.Text = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "HtmlCopyPath");
                // "1" selects index 1 (英語); any other value, including an empty one, selects index
                // 0 (日本語). Save writes the index back, so the stored value becomes "0" or "1".
                cmbOutputLang.SelectedIndex = string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "OutputLang"), "1") ? 1 : 0;
                txtPoweredByText.Text = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "PoweredByText");
                txtPoweredByColor.Text = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "PoweredByColor");

                //[Output]
                txtInterval.Text = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "Interval");
                // A check box is ticked only for an exact "1".
                chkAutoOutput.Checked = string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "AutoOutput"), "1");
                chkTimeraceShukei.Checked = string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "TimeraceShukei"), "1");
                chkKonseiShukei.Checked = string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "KonseiShukei"), "1");
                chkTaikouShukei.Checked = string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "TaikouShukei"), "1");
                chkReactionTime.Checked = string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ReactionTime"), "1");

                //"1"：生年、"2"：学年、それ以外：なし
                string strAppendInfo = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");
                // Index order follows the item order なし/生年/学年, so "1" selects 生年, "2" selects 学年,
                // and anything else selects なし.
                cmbResultAppendInfo.SelectedIndex = string.Equals(strAppendInfo, "1") ? 1 : string.Equals(strAppendInfo, "2") ? 2 : 0;

                //[Log]
                chkLogOutput.Checked = string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Log", "LogOutput"), "1");
            }
            catch (Exception ex)
            {
                //エラーログ出力
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0010, ex);

                //エラー表示
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0010);

                //画面閉じる
                Close();
            }
        }

        /// <summary>
        /// 出力先フォルダ参照ボタンクリックイベント
        /// </summary>
        private void btnHtmlOutputPath_Click(object sender, EventArgs e)
        {
            // Both browse buttons share SelectFolder, differing only in the text box they fill.
            SelectFolder(txtHtmlOutputPath);
        }

        /// <summary>
        /// コピー先フォルダ参照ボタンクリックイベント
        /// </summary>
        private void btnHtmlCopyPath_Click(object sender, EventArgs e)
        {
            SelectFolder(txtHtmlCopyPath);
        }

        /// <summary>
        /// 保存ボタンクリックイベント
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs first, so nothing is written when the input fails. It also
            // guarantees that the later int.Parse of the interval succeeds; the value is stored in
            // normalized form, so " 010 " becomes "10".
            if (CheckInput() == false)
            {
                return;
            }

            // Keys are written one call at a time. If a call fails, the keys written before it
            // stay written, E0013 is shown, and the dialog stays open so the user can try again.
            try
            {
                //[Html]
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "HtmlOutputPath", txtHtmlOutputPath.Text.Trim());
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "HtmlCopyPath", txtHtmlCopyPath.Text.Trim());
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "OutputLang", cmbOutputLang.SelectedIndex.ToString());
                // Unlike the other text fields, this text is saved untrimmed, keeping any leading
                // or trailing spaces as entered.
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "PoweredByText", txtPoweredByText.Text);
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "PoweredByColor", txtPoweredByColor.Text.Trim());

                //[Output]
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "Interval", int.Parse(txtInterval.Text.Trim()).ToString());
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "AutoOutput", GetCheckValue(chkAutoOutput));
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "TimeraceShukei", GetCheckValue(chkTimeraceShukei));
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "KonseiShukei", GetCheckValue(chkKonseiShukei));
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "TaikouShukei", GetCheckValue(chkTaikouShukei));
                // Saved as the selected index, matching the mapping that Load reads back.
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo", cmbResultAppendInfo.SelectedIndex.ToString());
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ReactionTime", GetCheckValue(chkReactionTime));

                //[Log]
                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Log", "LogOutput", GetCheckValue(chkLogOutput));

                //運用ログ
                PLogOutput.OperationLog("設定情報を保存しました。");

                // The confirmation appears only after every key has been written and the operation
                // log entry made; the form then closes.
                ComFunc.InformationMessage(ComMessage.CNST_MSG_I0002_TITLE, ComMessage.CNST_MSG_I0002);

                //画面閉じる
                Close();
            }
            catch (Exception ex)
            {
                //エラーログ出力
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0013, ex);

                //エラー表示
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0013);
            }
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //画面閉じる
            Close();
        }
        #endregion
    }
}
