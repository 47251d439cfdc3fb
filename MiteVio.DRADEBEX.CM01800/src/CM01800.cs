/*
 * Shows the athletes passed in under the shared key "DATA" as a grid of heat, lane, number, name
 * and affiliation, and writes the edited heat and lane back on OK. The Entered branch of
 * OnPageChanged fills the grid and tags each row with its CM01700DataUnit. It also records in
 * mCurrentRow the row that matches the data's KUMI and LANE, and OnShown then places the cursor
 * there. OnClickButtonOK validates every row before it changes anything, then writes the values to
 * the units, sorts LIST by heat and then lane, stores the data and closes with OK. Left clears the
 * grid and the stored state.
 */
#region using

using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

#endregion using

namespace MiteVio.DRADEBEX.CM01800
{
    /// <summary>
    /// 競技者単位の組分（CM01700 の「競技者単位」から開く）
    /// This dialog was not shipped; it is written from its caller CM01700 (OnClickButtonManual):
    /// DATA (CM01700AndCM01800Data) in, the athletes' heat (組) and lane edited one by one, DATA
    /// with LIST back on OK.
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM01800")]
    public partial class CM01800 : Form, IPage
    {
        #region メンバ

        string relativePageId; // 相対ページID
        CM01700AndCM01800Data mData; // 組分データ
        /// <summary>
        /// This is the grid index of the row whose heat and lane equal mData.KUMI and mData.LANE.
        /// If no row matches, it stays 0.
        /// </summary>
        int mCurrentRow; // 選択中の組・レーンの行

        #endregion メンバ

        #region プロパティ

        public string PageId
        {
            get { return "CM01800"; }
        }

        public string PageName
        {
            get { return "競技者単位組分"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                if (e.OccurredEvent == PageHostEvent.Entered)
                {
                    this.relativePageId = e.RelativePageId;
                    this.mData = e.SharedData.Volatilly["DATA"] as CM01700AndCM01800Data;
                    // The rows are cleared before the null check, so a missing DATA or LIST shows
                    // an empty grid instead of a previous list.
                    this.dgvKyogisya.Rows.Clear();
                    if (this.mData == null || this.mData.LIST == null)
                    {
                        return;
                    }
                    this.labelKumisu.Text = "組数 " + this.mData.KUMISU.ToString()
                        + (this.mData.LANESU > 0 ? "　レーン " + this.mData.START.ToString() + "～" + (this.mData.START + this.mData.LANESU - 1).ToString() : string.Empty);

                    // 組・レーン順に表示し、選択中の組・レーンの競技者を選ぶ（表示後に OnShown で）
                    this.mCurrentRow = 0;
                    foreach (CM01700DataUnit unit in this.mData.LIST)
                    {
                        // The number column joins NUMBER1 and NUMBER2 as text.
                        int row = this.dgvKyogisya.Rows.Add(unit.KUMI, unit.LANE, unit.NUMBER1 + unit.NUMBER2.ToString(), unit.KYOGISYAMEI, unit.SYOZOKUMEI);
                        // The Tag lets OK write each row's values to its own unit, whatever order
                        // the rows are displayed in.
                        this.dgvKyogisya.Rows[row].Tag = unit;
                        // If several units match, the last one wins.
                        if (unit.KUMI == this.mData.KUMI && unit.LANE == this.mData.LANE)
                        {
                            this.mCurrentRow = row;
                        }
                    }
                }
                else if (e.OccurredEvent == PageHostEvent.Left)
                {
                    this.dgvKyogisya.Rows.Clear();
                    this.mData = null;
                    this.relativePageId = String.Empty;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion プロパティ

        #region 構築・破棄

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM01800()
        {
            InitializeComponent();
        }

        #endregion 構築・破棄

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // With an empty list, Rows.Count is 0, so no cell is set.
            if (this.mCurrentRow < this.dgvKyogisya.Rows.Count)
            {
                this.dgvKyogisya.CurrentCell = this.dgvKyogisya.Rows[this.mCurrentRow].Cells[0];
            }
        }

        #region イベント

        /// <summary>
        /// OK：入力した組・レーンを競技者に設定し、呼出元に返す
        /// </summary>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            try
            {
                if (this.mData == null || this.mData.LIST == null)
                {
                    return;
                }
                // The values are collected into arrays first, so the units are changed only after
                // every row has passed. A rejected row leaves all units untouched.
                int[] kumi = new int[this.dgvKyogisya.Rows.Count];
                int[] lane = new int[this.dgvKyogisya.Rows.Count];
                for (int i = 0; i < this.dgvKyogisya.Rows.Count; i++)
                {
                    DataGridViewRow row = this.dgvKyogisya.Rows[i];
                    // 組は 0（未組分）から組数まで、レーンはレーンありなら開始レーンからレーン数まで
                    if (!int.TryParse(Convert.ToString(row.Cells[0].Value), out kumi[i]) || kumi[i] < 0 || kumi[i] > this.mData.KUMISU)
                    {
                        // An empty or non-numeric cell fails TryParse. With KUMISU 3, heats 0 to 3
                        // are accepted and 4 is rejected.
                        PrimaryGears.ShowWarning("CM01800_MSG01", "組が不正です\n" + this.mData.KUMISU.ToString() + "組まで編集可能です");
                        this.dgvKyogisya.CurrentCell = row.Cells[0];
                        return;
                    }
                    // Lane 0 is always accepted. When LANESU is above 0, other lanes must lie from
                    // START to START+LANESU-1; with START 1 and LANESU 8, lane 9 is rejected. When
                    // LANESU is 0, any non-negative lane passes.
                    if (!int.TryParse(Convert.ToString(row.Cells[1].Value), out lane[i]) || lane[i] < 0
                        || (this.mData.LANESU > 0 && lane[i] != 0 && (lane[i] < this.mData.START || lane[i] >= this.mData.START + this.mData.LANESU)))
                    {
                        PrimaryGears.ShowWarning("CM01800_MSG02", "レーンが不正です");
                        this.dgvKyogisya.CurrentCell = row.Cells[1];
                        return;
                    }
                }
                for (int i = 0; i < this.dgvKyogisya.Rows.Count; i++)
                {
                    CM01700DataUnit unit = (CM01700DataUnit)this.dgvKyogisya.Rows[i].Tag;
                    unit.KUMI = kumi[i];
                    unit.LANE = lane[i];
                }
                // 呼出元は受け取った順に表示するので、組・レーン順に並べて返す
                this.mData.LIST.Sort((x, y) => x.KUMI != y.KUMI ? x.KUMI.CompareTo(y.KUMI) : x.LANE.CompareTo(y.LANE));
                // The result is stored under the same "DATA" key, in the shared data fetched for
                // this page ID.
                SharedData sd = PrimaryGears.GetSharedData(this.PageId);
                sd.Volatilly.SetValue("DATA", this.mData);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the dialog stays open.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion イベント
    }
}
