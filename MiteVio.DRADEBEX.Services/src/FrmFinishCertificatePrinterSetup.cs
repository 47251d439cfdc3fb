/*
 * A fixed-size dialog that edits one tablet-to-printer assignment for finish certificates. The
 * caller fills TABLET_MEI, PRINTER and FPRINT_MAPLIST before showing it. Load remembers the
 * starting tablet name, shows it, and lists the installed printers with the stored one
 * preselected. OK requires a typed name and, for a new or renamed entry, one not already used in
 * the supplied map list; it then writes the name and chosen printer back into the fields and sets
 * DialogResult to OK. Cancel closes the dialog through the DialogResult set in the designer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.Services
{
    public partial class FrmFinishCertificatePrinterSetup : Form
    {
        #region フィールド定義

        /// <summary>
        /// タブレット名(変化がないか確認用)
        /// </summary>
        private string mstrOldTabletMei = string.Empty;

        /// <summary>
        /// タブレット名
        /// </summary>
        private string mstrTabletMei = string.Empty;

        /// <summary>
        /// プリンタ
        /// </summary>
        private string mstrPrinter = string.Empty;

        /// <summary>
        /// タブレットマップ情報
        /// </summary>
        private List<CmnData.FINISH_CERTIFICATE_PRINTER_MAP> mLocalFPrintMapList;

        #endregion

        #region  プロパティ
        /// <summary>
        /// タブレット名 設定・取得
        /// </summary>
        public string TABLET_MEI
        {
            // Load reads this to fill the text box, and OK writes it back, so set it before the
            // form loads and read it after ShowDialog returns OK.
            set { mstrTabletMei = value; }
            get { return mstrTabletMei; }
        }

        /// <summary>
        /// プリンタ 設定・取得
        /// </summary>
        public string PRINTER
        {
            // This value only preselects a combo entry when it equals an installed printer name.
            // After OK it holds the text of the selected combo item.
            set { mstrPrinter = value; }
            get { return mstrPrinter; }
        }

        /// <summary>
        /// プリンタ設定情報
        /// </summary>
        public List<CmnData.FINISH_CERTIFICATE_PRINTER_MAP> FPRINT_MAPLIST
        {
            // This property is set-only. The duplicate-name check in OK searches this list, so it
            // must be assigned before OK is pressed.
            set { mLocalFPrintMapList = value; }
        }

        #endregion

        #region NkForm

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmFinishCertificatePrinterSetup()
        {
            // An exception here is logged and not rethrown, so the constructor always returns.
            try
            {
                //---
                LogSender.SendTraceLog(TraceType.Verbose, "[CONSTRUCTOR] 完走証出力プリンタ設定画面");
                //---
                InitializeComponent();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFinishCertificatePrinterSetup_Load(object sender, EventArgs e)
        {
            try
            {
                //---
                LogSender.SendTraceLog(TraceType.Verbose, "[EVENT] Load");

                // An empty starting name marks the dialog as a new entry. In that case
                // mstrOldTabletMei stays empty, and OK always runs the duplicate check.
                if (!string.IsNullOrEmpty(mstrTabletMei)) mstrOldTabletMei = mstrTabletMei;
                this.TxtTabletMei.Text = mstrTabletMei;

                //プリンタ選択情報設定
                set_printer_combobox();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region イベント

        /// <summary>
        /// OKボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Verbose, "[EVENT] OKボタン押下");

                //---タブレット名が入力されていない場合は登録できない
                if (string.IsNullOrEmpty(TxtTabletMei.Text))
                {
                    MessageBox.Show("タブレット名称が入力されていません", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Resetting to None keeps the dialog open for correction.
                    this.DialogResult = DialogResult.None;
                    return;
                }

                //---タブレット名称が使用されていたら登録できない
                // チェック要否判断(新規登録の場合はチェックする。更新の場合はタブレット名を変更したときのみ
                bool bolCheckTabletMei = false;
                // The check runs for a new entry (empty old name). Editing "T1" and keeping "T1"
                // skips it, so the entry's own row in the map list is not counted as a clash.
                // Renaming it to "T2" runs it.
                if (string.IsNullOrEmpty(mstrOldTabletMei))
                {
                    bolCheckTabletMei = true;
                }
                if (!bolCheckTabletMei)
                {
                    if(mstrOldTabletMei.CompareTo(TxtTabletMei.Text)!=0) bolCheckTabletMei = true;
                }

                if(bolCheckTabletMei)
                {
                    int IndexNo = this.get_ginish_certificate_printer_map_index(TxtTabletMei.Text);
                    // FindIndex gives -1 when nothing matches, so any index of 0 or more means the
                    // name is already taken.
                    if (0 <= IndexNo)
                    {
                        MessageBox.Show("既に使用されているタブレット名称です", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
                // This point is reached only after both checks pass. A rejected attempt therefore
                // leaves the previous field values unchanged.
                mstrTabletMei = TxtTabletMei.Text;
                // With no printers listed, SelectedItem is null and this line throws. The catch
                // only logs, so DialogResult stays None and the dialog remains open.
                mstrPrinter = CmbPrinter.SelectedItem.ToString();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // This handler only logs. The Cancel DialogResult on the button closes the dialog, and
            // the fields are left as they were.
            LogSender.SendTraceLog(TraceType.Verbose, "[EVENT] Cancelボタン押下");
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// プリンタ 選択コンボボックス設定
        /// </summary>
        private void set_printer_combobox()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Verbose, "[PrivateMethod] プリンタ選択コンボボックス設定");

                //システムにインストールされているプリンターを取得
                foreach (String printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    // Items are added without clearing the list first, so this method relies on
                    // being called once, from Load.
                    this.CmbPrinter.Items.Add(printer);
                }

                //---プリンタの指定が取得できた場合は、プリンタコンボボックスで指定する
                this.CmbPrinter.SelectedIndex = 0;
                // Index 0 is the default selection. With no printers installed, that assignment
                // throws, and the catch below logs it, leaving the combo empty.
                if (!string.IsNullOrEmpty(mstrPrinter))
                {
                    for (int i = 0; i < CmbPrinter.Items.Count; i++)
                    {
                        // This is a culture-aware, case-sensitive comparison. A stored name that
                        // is no longer installed leaves the first printer selected.
                        if (mstrPrinter.CompareTo(CmbPrinter.Items[i]) == 0)
                        {
                            CmbPrinter.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 完走証プリンタマップ情報から指定したタブレット情報が存在する行番号取得
        /// </summary>
        /// <param name="strTablet">タブレット名</param>
        /// <returns>該当する行番号(0以上=索引位置、負の数=見つからなかった)</returns>
        public int get_ginish_certificate_printer_map_index(string strTablet)
        {
            int rev = 0;
            try
            {
                // The == test is ordinal and case-sensitive, and FindIndex returns the first
                // match. Any exception, such as when FPRINT_MAPLIST was never set, lands in the
                // catch and returns -1, the same as no match.
                rev = mLocalFPrintMapList.FindIndex(delegate(CmnData.FINISH_CERTIFICATE_PRINTER_MAP info)
                {
                    return (info.TABLETMEI == strTablet);
                });
                return rev;
            }
            catch (Exception)
            {
                //---
                return -1;
                //---
            }
        }
        #endregion

    }
}
