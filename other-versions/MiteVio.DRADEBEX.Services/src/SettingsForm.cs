/*
 * Dialog that sets the round result output timing. On load it checks the radio button matching
 * mSetValue. The set button stores the code map code of the checked choice back into mSetValue,
 * which the caller reads through SET_VALUE after the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.Services
{
    /// <summary>
    /// 説明：　FormRsdUE0201_設定のクラスです。
    /// </summary>
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 説明：　FormRsdUE0201_設定の[Loadイベント]
        ///
        /// ［引　　数］　なし
        /// ［戻 り 値］　なし
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // Values 1, 2 and 3 check the Shinsyutu, ResultRegistration and All buttons; any other
            // value falls back to NotPrint.
            switch (mSetValue)
            {
                case 1:
                    this.rbtnShinsyutu.Checked = true;
                    break;
                case 2:
                    this.rbtnResultRegistration.Checked = true;
                    break;
                case 3:
                    this.rbtnAll.Checked = true;
                    break;
                default:
                    this.rbtnNotPrint.Checked = true;
                    break;
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Checked in the order NotPrint, Shinsyutu, ResultRegistration, and if none of these
            // is checked All's code is stored; the button's DialogResult of OK then closes the
            // dialog.
            if (this.rbtnNotPrint.Checked == true) mSetValue = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["NotPrint"].Code;
            else if (this.rbtnShinsyutu.Checked == true) mSetValue = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["Shinsyutu"].Code;
            else if (this.rbtnResultRegistration.Checked == true) mSetValue = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["ResultRegistration"].Code;
            else mSetValue = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["All"].Code;
        }
    }
}
