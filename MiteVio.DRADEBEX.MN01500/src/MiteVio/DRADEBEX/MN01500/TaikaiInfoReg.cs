// Written for this build: MN01500 opens TaikaiInfoReg (決勝一覧出力 / 新記録一覧 when [TaikaiMode]Mode≠0).
// The form itself is built once, in MN00400 (MiteVio.DRADEBEX.MN00400.TaikaiInfoReg); MN01500's calls also
// hand it NEWREC_FLG (set for the new-record list) and take back SEIBETU_FLG (handed to C150201), which
// MN00400's copy lacks. Plainest form from the caller: the same choice as SelecetSortKind's 性別, shown only
// for the final list.
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01500
{
    public class TaikaiInfoReg : MiteVio.DRADEBEX.MN00400.TaikaiInfoReg
    {
        private RadioButton rdoSeibetu0;
        private RadioButton rdoSeibetu1;

        /// <summary>
        /// 新記録一覧の出力
        /// </summary>
        public bool NEWREC_FLG { get; set; }

        /// <summary>
        /// 性別フラグ
        /// </summary>
        public int SEIBETU_FLG
        {
            get { return (!NEWREC_FLG && rdoSeibetu1.Checked) ? 1 : 0; }
        }

        public TaikaiInfoReg()
        {
            this.rdoSeibetu0 = new RadioButton();
            this.rdoSeibetu1 = new RadioButton();
            this.rdoSeibetu0.Name = "rdoSeibetu0";
            this.rdoSeibetu0.Text = "男女別";
            this.rdoSeibetu0.Location = new Point(460, 238);
            this.rdoSeibetu0.Checked = true;
            this.rdoSeibetu1.Name = "rdoSeibetu1";
            this.rdoSeibetu1.Text = "男女混合";
            this.rdoSeibetu1.Location = new Point(570, 238);
            this.Controls.Add(this.rdoSeibetu0);
            this.Controls.Add(this.rdoSeibetu1);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            this.rdoSeibetu0.Visible = this.rdoSeibetu1.Visible = !NEWREC_FLG;
            base.OnLoad(e);
        }
    }
}
