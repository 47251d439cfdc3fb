/*
 * This code is part of a maintenance page for checking external devices: a track device, a
 * false-start device, track and field wind meters, jump and throwing distance devices, and a field
 * scoreboard. setKyogikaiIniSettingsInfo reads each device's type and port from sections of the
 * shared MissionSettings object. It shows those values on the page and enables a panel's controls
 * only when the panel's settings are complete. Each connect toggle first checks that no other
 * connected panel uses the same port, through a Tag convention on the panels' child controls. It
 * then reads, opens and checks the device, and its CheckedChanged handler restyles the toggle and
 * status label. The six scoreboard buttons and the disconnect path all send through
 * DeviceFieldDenko_KeyDown, which picks a send routine from the event-type combo box. The throwing
 * device instance is held in mDeviceToteki: ReadTotekiDevice sets it, CheckTotekiDevice inspects
 * it and CloseTotekiDevice clears it, so they must run in that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;

namespace MiteVio.DRADEBEX.MN08000
{
    /// <summary>
    /// メンテナンスー出力機器チェック
    /// </summary>
    public partial class MN08000 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// One Click handler is shared by all six scoreboard buttons. It maps the button that
        /// raised the event to the SendType of the same name and hands that to
        /// DeviceFieldDenko_KeyDown. A sender that matches none of the six buttons sends nothing.
        /// </summary>
        private void btnFieldDenko_Click(object sender, global::System.EventArgs e)
        {
            try
            {
                // Control does not override Equals, so each test compares the sender against a
                // button field by reference.
                if (sender.Equals(this.btnFieldDenkoF1))
                {
                    this.DeviceFieldDenko_KeyDown(MN08000.SendType.F1);
                }
                else if (sender.Equals(this.btnFieldDenkoF2))
                {
                    this.DeviceFieldDenko_KeyDown(MN08000.SendType.F2);
                }
                else if (sender.Equals(this.btnFieldDenkoF3))
                {
                    this.DeviceFieldDenko_KeyDown(MN08000.SendType.F3);
                }
                else if (sender.Equals(this.btnFieldDenkoF4))
                {
                    this.DeviceFieldDenko_KeyDown(MN08000.SendType.F4);
                }
                else if (sender.Equals(this.btnFieldDenkoF5))
                {
                    this.DeviceFieldDenko_KeyDown(MN08000.SendType.F5);
                }
                else if (sender.Equals(this.btnFieldDenkoF6))
                {
                    this.DeviceFieldDenko_KeyDown(MN08000.SendType.F6);
                }
            }
            catch (global::System.Exception ex)
            {
                // Any exception is written to the trace log as an Exception entry and then
                // swallowed. The user sees no message and the page stays usable; most handlers
                // below follow the same pattern.
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }

        private void MN08000_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// This keeps F4 disabled while the first event type is selected and enables it for any
        /// other choice. For the one scoreboard type string it checks, it also rewrites row 0 of
        /// the scoreboard grid with fixed runs of 8s. Rows[0] must already exist: if
        /// setKyogikaiIniSettingsInfo left the grid empty because settings were incomplete, the
        /// index throws and the catch only logs it.
        /// </summary>
        private void cmbSyumoku_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            try
            {
                // Index 0 is the same choice that DeviceFieldDenko_KeyDown routes to
                // SendDenko_TakasaTyoyaku, so F4 is unavailable only on that send path.
                if (this.cmbSyumoku.SelectedIndex == 0)
                {
                    this.btnFieldDenkoF4.Enabled = false;
                    //下の一行が無いとエラーが発生する
                    if (MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                    {
                        // Cells 1 through 6 of the first row receive fixed patterns, and cell 0 is
                        // never written here. With index 0, cell 6 ends up as "8m88".
                        this.DgvFieldDenkoData.Rows[0].Cells[1].Value = "8";
                        this.DgvFieldDenkoData.Rows[0].Cells[2].Value = "8888";
                        //2010/09/24 高さ6ヶタを追加
                        this.DgvFieldDenkoData.Rows[0].Cells[3].Value = "888888888";
                        this.DgvFieldDenkoData.Rows[0].Cells[4].Value = "8888";
                        this.DgvFieldDenkoData.Rows[0].Cells[5].Value = "8";
                        this.DgvFieldDenkoData.Rows[0].Cells[6].Value = "8m88";
                    }
                }
                else
                {
                    // Any index other than 0, including -1 when nothing is selected, takes this
                    // branch and enables F4.
                    this.btnFieldDenkoF4.Enabled = true;
                    //下の一行が無いとエラーが発生する
                    if (MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                    {
                        // These are the same patterns as the index-0 branch except cell 6, which
                        // gets one extra leading 8 ("88m88").
                        this.DgvFieldDenkoData.Rows[0].Cells[1].Value = "8";
                        this.DgvFieldDenkoData.Rows[0].Cells[2].Value = "8888";
                        //2010/09/24 高さ6ヶタを追加
                        this.DgvFieldDenkoData.Rows[0].Cells[3].Value = "888888888";
                        this.DgvFieldDenkoData.Rows[0].Cells[4].Value = "8888";
                        this.DgvFieldDenkoData.Rows[0].Cells[5].Value = "8";
                        this.DgvFieldDenkoData.Rows[0].Cells[6].Value = "88m88";
                    }
                }
            }
            catch (global::System.Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// Kyogikai.iniの設定情報を各項目に反映
        /// </summary>
        private void setKyogikaiIniSettingsInfo()
        {
            // This resets every device panel on the page to its disconnected look. For each
            // settings section it shows Type and ComPort, or "未使用" when a value is null or empty.
            // An empty Type or ComPort clears issetting_flag, and that flag then decides whether
            // the panel's connect toggle and inputs are enabled. Example: Track with Type set and
            // ComPort empty shows the type, shows "未使用" as the port and leaves tglSyahanConnect
            // disabled. Because the sections run in sequence, an exception in one skips all later
            // sections, which keep whatever state they had.
            try
            {
                // The flag starts true and can only fall to false within a section; it is set back
                // to true before each later section so that one incomplete section never disables
                // another.
                bool issetting_flag = true;

                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["Track"]["Type"].Value))
                {
                    this.lblSyahanSettingType.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblSyahanSettingType.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["Track"]["Type"].Value;
                }

                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["Track"]["ComPort"].Value))
                {
                    this.lblSyahanSettingPort.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblSyahanSettingPort.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["Track"]["ComPort"].Value;
                }

                // These resets run whether or not the settings are complete. After this call the
                // category combo is at index 0, the wind box is empty, the record grid has no rows
                // and the status label reads "未接続".
                this.cbxKirokuKubun.SelectedIndex = 0;
                this.lblSyahanDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                this.lblSyahanDeviceStatus.Text = "未接続";
                this.lblSyahanDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                this.txtSyahanKaze.Text = string.Empty;
                this.DgvSyahanKiroku.Rows.Clear();
                // Any incomplete Track setting makes the panel read-only: the toggle, both clear
                // buttons and the category combo are disabled, and the grid turns gray.
                if (issetting_flag == false)
                {
                    this.tglSyahanConnect.Enabled = false;
                    this.txtSyahanKaze.ReadOnly = true;
                    this.btnSyahanKazeClear.Enabled = false;
                    this.DgvSyahanKiroku.BackgroundColor = global::System.Drawing.Color.LightGray;
                    this.btnSyahanKirokuClear.Enabled = false;
                    this.cbxKirokuKubun.Enabled = false;
                }
                else
                {
                    this.tglSyahanConnect.Enabled = true;
                    this.txtSyahanKaze.ReadOnly = false;
                    this.btnSyahanKazeClear.Enabled = true;
                    this.DgvSyahanKiroku.BackgroundColor = global::System.Drawing.SystemColors.Window;
                    this.btnSyahanKirokuClear.Enabled = true;
                    this.cbxKirokuKubun.Enabled = true;
                }
                //車判設定情報反映
                issetting_flag = true;

                //FS設定情報反映
                //2012/06/29 フライングスタート使用の有無追加
                int fsUse_Flg = global::System.Convert.ToInt32(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["FalseStart"]["Use"].Value);
                // The FalseStart Use value is passed through Convert.ToInt32 on the line above. A
                // null value gives 0, but an empty or non-numeric string throws, which jumps to
                // the catch and leaves every later section unset. A value of 0 or below shows
                // "使用する" and keeps the toggle enabled; a positive value shows "使用しない" and disables
                // it.
                this.lblFalseStartSettingUse.Text = "使用する";
                if (0 < fsUse_Flg)
                {
                    this.lblFalseStartSettingUse.Text = "使用しない";
                    issetting_flag = false;
                }
                // Unlike the other sections, the port is shown exactly as stored, with no "未使用"
                // substitution, and it has no effect on issetting_flag.
                this.lblFalseStartSettingPort.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["FalseStart"]["Port"].Value;
                this.lblFalseStartDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                this.lblFalseStartDeviceStatus.Text = "未接続";
                this.lblFalseStartDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                // In this section only the FalseStart Use value can clear the flag, so an empty
                // port alone still leaves tglFalseStartConnect enabled.
                if (issetting_flag == false)
                {
                    this.tglFalseStartConnect.Enabled = false;
                }
                else
                {
                    this.tglFalseStartConnect.Enabled = true;
                }
                //FS設定情報反映

                //選判風速情報設定
                issetting_flag = true;

                // The track wind section follows the Track pattern: Type and ComPort must both be
                // non-empty for the toggle, the data box and the clear button to be usable.
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["TrackWind"]["Type"].Value))
                {
                    this.lblTrackKazeSettingType.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblTrackKazeSettingType.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["TrackWind"]["Type"].Value;
                }
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["TrackWind"]["ComPort"].Value))
                {
                    this.lblTrackKazeSettingPort.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblTrackKazeSettingPort.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["TrackWind"]["ComPort"].Value;
                }
                this.lblTrackKazeDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                this.lblTrackKazeDeviceStatus.Text = "未接続";
                this.lblTrackKazeDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                if (issetting_flag == false)
                {
                    this.tglTrackKazeConnect.Enabled = false;
                    this.txtTrackKazeData.ReadOnly = true;
                    this.btnTrackKazeClear.Enabled = false;
                }
                else
                {
                    this.tglTrackKazeConnect.Enabled = true;
                    this.txtTrackKazeData.ReadOnly = false;
                    this.btnTrackKazeClear.Enabled = true;
                }
                //選判風速情報反映

                //跳躍情報設定
                issetting_flag = true;

                // The jump distance section uses the JumpDistance Type and ComPort with the same
                // rule. The meter box becomes read-only when either value is missing.
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["JumpDistance"]["Type"].Value))
                {
                    this.lblTyoyakuSettingType.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblTyoyakuSettingType.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["JumpDistance"]["Type"].Value;
                }
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["JumpDistance"]["ComPort"].Value))
                {
                    this.lblTyoyakuSettingPort.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblTyoyakuSettingPort.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["JumpDistance"]["ComPort"].Value;
                }
                this.lblTyoyakuDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                this.lblTyoyakuDeviceStatus.Text = "未接続";
                this.lblTyoyakuDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                if (issetting_flag == false)
                {
                    this.tgltyoyakuConnect.Enabled = false;
                    this.txtTyoyakuKirokuM.ReadOnly = true;
                    this.btnTyoyakuKirokuClear.Enabled = false;
                }
                else
                {
                    this.tgltyoyakuConnect.Enabled = true;
                    this.txtTyoyakuKirokuM.ReadOnly = false;
                    this.btnTyoyakuKirokuClear.Enabled = true;
                }
                //跳躍情報設定

                //投擲情報設定
                issetting_flag = true;

                // The throwing distance section is read from ThrowingDistance. These are the same
                // keys that ReadTotekiDevice later passes to DeviceTotekiDataUnit, so this panel's
                // labels show what a connect attempt will use.
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ThrowingDistance"]["Type"].Value))
                {
                    this.lblTotekiSettingType.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblTotekiSettingType.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ThrowingDistance"]["Type"].Value;
                }
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ThrowingDistance"]["ComPort"].Value))
                {
                    this.lblTotekiSettingPort.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblTotekiSettingPort.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ThrowingDistance"]["ComPort"].Value;
                }

                this.lblTotekiDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                this.lblTotekiDeviceStatus.Text = "未接続";
                this.lblTotekiDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                if (issetting_flag == false)
                {
                    this.tglTotekiConnect.Enabled = false;
                    this.txtTotekiKirokuM.ReadOnly = true;
                    this.btnTotekiKirokuClear.Enabled = false;
                }
                else
                {
                    this.tglTotekiConnect.Enabled = true;
                    this.txtTotekiKirokuM.ReadOnly = false;
                    this.btnTotekiKirokuClear.Enabled = true;
                }
                //投擲情報設定

                //フィールド風速情報設定
                issetting_flag = true;

                // The field wind section uses FieldWind Type and ComPort.
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["FieldWind"]["Type"].Value))
                {
                    this.lblFieldKazeSettingType.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblFieldKazeSettingType.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["FieldWind"]["Type"].Value;
                }
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["FieldWind"]["ComPort"].Value))
                {
                    this.lblFieldKazeSettingPort.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblFieldKazeSettingPort.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["FieldWind"]["ComPort"].Value;
                }

                this.lblFieldKazeDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                this.lblFieldKazeDeviceStatus.Text = "未接続";
                this.lblFieldKazeDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                // In this section the flag switches the Enabled state of the status label together
                // with the data box and clear button. tglFieldKazeConnect's Enabled state is not
                // changed anywhere in this method.
                if (issetting_flag == false)
                {
                    this.lblFieldKazeDeviceStatus.Enabled = false;
                    this.txtFieldKazeData.ReadOnly = true;
                    this.btnFieldKazeDataClear.Enabled = false;
                }
                else
                {
                    this.lblFieldKazeDeviceStatus.Enabled = true;
                    this.txtFieldKazeData.ReadOnly = false;
                    this.btnFieldKazeDataClear.Enabled = true;
                }
                //フィールド風速情報設定

                //フィールド電光のみの特殊処理
                issetting_flag = true;
                // The extra scoreboard inputs for event name, round, group and passing record are
                // hidden first. They are made visible again only for the two type strings tested
                // below, so an empty or any other type leaves them hidden.
                this.lblKyogiMei.Visible = false;
                this.txtKyogiMei.Visible = false;
                this.lblRound.Visible = false;
                this.cmbRound.Visible = false;
                this.lblKumi.Visible = false;
                this.cmbKumi.Visible = false;
                this.lblTukaKiroku.Visible = false;
                this.txtTukaKiroku.Visible = false;
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value))
                {
                    this.lblFieldDenkoSettingType.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblFieldDenkoSettingType.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
                    //2012/07/13 追加
                    if (this.lblFieldDenkoSettingType.Text.CompareTo("MS138") == 0 || this.lblFieldDenkoSettingType.Text.CompareTo("VGA")==0)
                    {
                        // CompareTo returns 0 when the strings compare equal under the current
                        // culture, and either of the two accepted type strings reveals these
                        // controls.
                        this.lblKyogiMei.Visible = true;
                        this.txtKyogiMei.Visible = true;
                        this.lblRound.Visible = true;
                        this.cmbRound.Visible = true;
                        // Setting SelectedIndex to 0 needs at least one item in cmbRound, and
                        // likewise in cmbKumi below. An empty list throws
                        // ArgumentOutOfRangeException, and the rest of the scoreboard setup is
                        // then skipped.
                        this.cmbRound.SelectedIndex = 0;
                        this.lblKumi.Visible = true;
                        this.cmbKumi.Visible = true;
                        this.cmbKumi.SelectedIndex = 0;
                        this.lblTukaKiroku.Visible = true;
                        this.txtTukaKiroku.Visible = true;
                   }
                }
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value))
                {
                    this.lblFieldDenkoSettingPort.Text = "未使用";
                    issetting_flag = false;
                }
                else
                {
                    this.lblFieldDenkoSettingPort.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value;
                }

                // The server value only fills its own label; an empty one shows "未使用" but does not
                // clear issetting_flag.
                if (string.IsNullOrEmpty(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value))
                {
                    this.lblFieldDenkoSettingSrv.Text = "未使用";
                }
                else
                {
                    this.lblFieldDenkoSettingSrv.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value;
                }

                //2012/06/29 返報方式追加
                this.lblFieldDenkoSettingDisp.Text = "ナンバー";
                // A positive NumberDisp value switches the label to "試順", while 0, a negative
                // value or a null setting leaves "ナンバー". As with FalseStart Use, an empty or
                // non-numeric string throws and aborts the remaining setup.
                int iSoutenDispType = Convert.ToInt32(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["NumberDisp"].Value);
                if( 0 < iSoutenDispType)
                {
                    this.lblFieldDenkoSettingDisp.Text = "試順";
                }
                // WaitTime is copied to the label unchanged, with no check for empty or
                // non-numeric text.
                this.lblFieldDenkoSettingWaitTime.Text = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["WaitTime"].Value;

                this.lblFieldDenkoDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                this.lblFieldDenkoDeviceStatus.Text = "未接続";
                this.lblFieldDenkoDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                // Clearing the rows before the branch means an incomplete scoreboard setup leaves
                // the grid with no rows. Only the complete case adds the rows that later writes to
                // Rows[0] depend on.
                this.DgvFieldDenkoData.Rows.Clear();
                if (issetting_flag == false)
                {
                    this.DgvFieldDenkoData.BackgroundColor = global::System.Drawing.Color.LightGray;
                    this.tglFieldDenkoConnect.Enabled = false;
                    this.btnFieldDenkoF1.Enabled = false;
                    this.btnFieldDenkoF2.Enabled = false;
                    this.btnFieldDenkoF3.Enabled = false;
                    this.btnFieldDenkoF4.Enabled = false;
                    this.btnFieldDenkoF5.Enabled = false;
                    this.btnFieldDenkoF6.Enabled = false;
                    this.cmbSyumoku.Enabled = false;
                }
                else
                {
                    // Eight empty rows are added one at a time, giving row 0 for the patterns
                    // written below.
                    for (int iRowIndex = 0; iRowIndex < 8; iRowIndex++)
                    {
                        this.DgvFieldDenkoData.Rows.Add();
                    }
                    //下の一行が無いとエラーが発生する
                    if (MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                    {
                        // For the type string being matched, cells 1 through 6 all receive
                        // patterns, the same values cmbSyumoku_SelectedIndexChanged writes for
                        // index 0.
                        this.DgvFieldDenkoData.Rows[0].Cells[1].Value = "8";
                        this.DgvFieldDenkoData.Rows[0].Cells[2].Value = "8888";
                        //2010/09/24 高さ6ヶタを追加
                        this.DgvFieldDenkoData.Rows[0].Cells[3].Value = "888888888";
                        this.DgvFieldDenkoData.Rows[0].Cells[4].Value = "8888";
                        this.DgvFieldDenkoData.Rows[0].Cells[5].Value = "8";
                        this.DgvFieldDenkoData.Rows[0].Cells[6].Value = "8m88";
                    }
                    else
                    {
                        // Every other scoreboard type fills only cells 1, 2 and 6, so cells 3 to 5
                        // of row 0 stay empty.
                        this.DgvFieldDenkoData.Rows[0].Cells[1].Value = "8";
                        this.DgvFieldDenkoData.Rows[0].Cells[2].Value = "8888";
                        //2012/08/08 電光向けに修正
                        this.DgvFieldDenkoData.Rows[0].Cells[6].Value = "888m88";
                    }
                    // The grid background returns to the normal window color once rows exist,
                    // which undoes the gray set in the incomplete case.
                    this.DgvFieldDenkoData.BackgroundColor = global::System.Drawing.SystemColors.Window;
                    this.tglFieldDenkoConnect.Enabled = true;
                    this.btnFieldDenkoF1.Enabled = true;
                    this.btnFieldDenkoF2.Enabled = true;
                    this.btnFieldDenkoF3.Enabled = true;
                    this.btnFieldDenkoF4.Enabled = true;
                    this.btnFieldDenkoF5.Enabled = true;
                    this.btnFieldDenkoF6.Enabled = true;
                    this.cmbSyumoku.Enabled = true;
                    // Selecting index 0 raises cmbSyumoku_SelectedIndexChanged only if the index
                    // actually changes. When it does, that handler rewrites row 0 for the matched
                    // type with the same values written just above.
                    this.cmbSyumoku.SelectedIndex = 0;
                    // F4 was enabled with the other buttons a few lines up; it is disabled again
                    // here because the change handler does not run when the index was already 0,
                    // and index 0 requires F4 to be off.
                    this.btnFieldDenkoF4.Enabled = false;
                }
                //フィールド電光のみの特殊処理

            }
            catch (global::System.Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }


        // 名称 : CheckConnectedPortNo
        // 機能 : ポートを重複して使用していないか判定
        // 引数 : lblParamTarget,  対象のポート番号ラベル
        // 返り : 重複して使用していない場合：TRUE
        //       重複して使用している場合  ：FALSE
        private bool CheckConnectedPortNo(System.Windows.Forms.Label lblParamTarget)
        {
            // This method scans only the direct children of this control. Any Panel other than the
            // target label's own Parent counts as a conflict when its Tag-1 checkbox is checked
            // and its Tag-2 label matches the target port text. Example: target "COM3" against a
            // connected panel whose port label reads "COM3  " matches after trailing blanks are
            // trimmed, so the method returns false. Panels nested inside other containers are
            // never examined.
            bool ret = true;
            // The comparison uses the label's displayed text rather than the settings value, so it
            // relies on setKyogikaiIniSettingsInfo having written the port string into the label.
            string target_port = lblParamTarget.Text;

            // フォームに貼り付けてあるPanelを探す
            foreach (global::System.Windows.Forms.Control childControl in Controls)
            {
                // Panelの場合
                if (childControl is global::System.Windows.Forms.Panel)
                {
                    // 自パネルでないこと
                    if (lblParamTarget.Parent != childControl)
                    {
                        // 接続フラグ確認
                        if ((true == this.CheckPortConnectedInControlCollection(
                                                (childControl as global::System.Windows.Forms.Panel).Controls)))
                        {
                            // ポートNoが同一で有ること
                            if (true == this.CheckPortNoInControlCollection(
                                                        target_port,
                                                        (childControl as global::System.Windows.Forms.Panel).Controls))
                            {
                                // The first conflicting panel ends the search; the remaining
                                // panels are not checked.
                                ret = false;
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the Checked state of the first CheckBox among the given controls whose Tag text
        /// parses as the integer 1. A null Tag, a non-numeric Tag or any other number is skipped.
        /// If no such checkbox exists the result is false, which CheckConnectedPortNo treats as a
        /// panel that is not connected.
        /// </summary>
        private bool CheckPortConnectedInControlCollection(global::System.Windows.Forms.Control.ControlCollection ccnParam)
        {
            bool ret = false;
            int tagNo = 0;

            // コントロールを検索
            foreach (global::System.Windows.Forms.Control childControl in ccnParam)
            {
                // チェックボックスの場合（CheckPoint = 1）
                if (childControl is global::System.Windows.Forms.CheckBox)
                {
                    // nullは飛ばす
                    if (childControl.Tag != null)
                    {
                        // Tagがintの範囲外ならcontinue
                        if (int.TryParse(childControl.Tag.ToString(), out tagNo))
                        {
                            // Tagが1以外はcontinue
                            if (tagNo == 1)
                            {
                                // チェックボックスの状態を返す
                                ret = (childControl as global::System.Windows.Forms.CheckBox).Checked;
                                // Stopping here means any later checkbox with Tag 1 in the same
                                // collection is never consulted.
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares strParamPortNo with the text of the first Label whose Tag parses as 2, trimming
        /// trailing whitespace on both sides. Example: "COM3 " and "COM3" give true, while "COM3"
        /// and "com3" give false, because == is an ordinal, case-sensitive comparison. If no label
        /// has Tag 2, the result is false.
        /// </summary>
        private bool CheckPortNoInControlCollection(string strParamPortNo, global::System.Windows.Forms.Control.ControlCollection ccnParam)
        {
            bool ret = false;
            int tagNo = 0;

            // コントロールを検索
            foreach (global::System.Windows.Forms.Control childControl in ccnParam)
            {
                // ラベルの場合（PortNo = 2）
                if (childControl is global::System.Windows.Forms.Label)
                {
                    // nullは飛ばす
                    if (childControl.Tag != null)
                    {
                        // Tagがintの範囲外ならcontinue
                        if (int.TryParse(childControl.Tag.ToString(), out tagNo))
                        {
                            // Tagが2以外はcontinue
                            if (tagNo == 2)
                            {
                                // 文字列の右側の空白を除去
                                if (strParamPortNo.TrimEnd() == ((global::System.Windows.Forms.Label)childControl).Text.TrimEnd())
                                {
                                    ret = true;
                                }
                                // The break sits outside the equality test, so only the first
                                // Tag-2 label is compared; a second one in the same panel is never
                                // checked, even when the first differs.
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }


        /// <summary>
        /// 投擲デバイス接続ボタン
        /// </summary>
        private void tglTotekiConnect_MouseClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            // Connects or disconnects the throwing device depending on the toggle's Checked state
            // when the handler runs. If it is checked, the user is asked to confirm; on Yes the
            // device is closed and the toggle unchecked, and on No nothing changes. If it is
            // unchecked, a port clash with another connected panel stops the attempt with a
            // warning. Otherwise the device is read and opened, and the toggle is checked only
            // when CheckTotekiDevice passes.
            string logMessage = string.Empty;

            try
            {
                //接続クローズ
                if (tglTotekiConnect.Checked == true)
                {
                    // The type label text is used only to name the device in the confirmation
                    // prompt.
                    logMessage = this.lblTotekiSettingType.Text;
                    DialogResult result = MessageBox.Show("[ " + logMessage + " ]との接続を終了しますか？", "INFORMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        this.CloseTotekiDevice();
                        // CloseTotekiDevice runs before Checked is cleared, so the restyle from
                        // tglTotekiConnect_CheckedChanged happens after the device reference has
                        // already been dropped.
                        this.tglTotekiConnect.Checked = false;
                    }
                }
                else
                {
                    // Connected状態を確認 ※接続済みがあれば接続を許可しない。
                    if (this.CheckConnectedPortNo(lblTotekiSettingPort) == false)
                    {
                        // The port clash check runs before ReadTotekiDevice, so a refused attempt
                        // never creates or opens a device instance.
                        MessageBox.Show("他の接続機器で既に使用中のポートが存在しているため実行出来ません。ポート名あるいはポート番号の確認をしてください。",
                                           "INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // 外部設定の読み込み
                    this.ReadTotekiDevice();
                    // 設定情報に基づき接続が可能か検証
                    if (!this.CheckTotekiDevice())
                    {
                        // Returning here leaves the toggle unchecked. CheckTotekiDevice has
                        // already shown its own warning when the device was enabled but failed to
                        // open, and it shows nothing when the field is null.
                        return;
                    }
                    else
                    {
                        // This is also reached when ENABLE is false, because CheckTotekiDevice
                        // passes in that case without any open device, so the panel then shows
                        // "接続中".
                        tglTotekiConnect.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 投擲デバイス接続切替
        /// </summary>
        private void tglTotekiConnect_CheckedChanged(object sender, global::System.EventArgs e)
        {
            // This handler only restyles the page and never opens or closes a device, which lets
            // code set Checked freely. Checked gives bold red "切 断" with a green "接続中" status;
            // unchecked gives regular black "接 続" with a gray "未接続" status. Charset 128 in the
            // Font constructor is the GDI Shift-JIS character set.
            try
            {
                if (this.tglTotekiConnect.Checked == true)
                {
                    this.tglTotekiConnect.Text = "切 断";
                    this.tglTotekiConnect.ForeColor = global::System.Drawing.Color.Red;
                    // A new Font object is created on every state change rather than reused.
                    this.tglTotekiConnect.Font = new global::System.Drawing.Font("MS UI Gothic", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 128);
                    this.lblTotekiDeviceStatus.BackColor = global::System.Drawing.Color.ForestGreen;
                    this.lblTotekiDeviceStatus.Text = "接続中";
                    this.lblTotekiDeviceStatus.ForeColor = global::System.Drawing.Color.White;
                }
                else
                {
                    this.tglTotekiConnect.Text = "接 続";
                    this.tglTotekiConnect.ForeColor = global::System.Drawing.Color.Black;
                    this.tglTotekiConnect.Font = new global::System.Drawing.Font("MS UI Gothic", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
                    this.lblTotekiDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                    this.lblTotekiDeviceStatus.Text = "未接続";
                    this.lblTotekiDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                }
            }
            catch (global::System.Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 投擲記録クリアボタン
        /// </summary>
        private void btnTotekiKirokuClear_Click(object sender, global::System.EventArgs e)
        {
            // Both the meter and centimeter boxes are emptied; the device is not involved.
            this.txtTotekiKirokuM.Text = string.Empty;
            this.txtTotekiKirokuCM.Text = string.Empty;
        }

        /// <summary>
        /// 投擲からデータ受信
        /// </summary>
        private void OnTotekiReceive(MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.ReceptionHelper helper)
        {
            // Handles data received from the throwing device. It copies the "Meters" and "Centis"
            // body fields into the two text boxes, writing "0" for a field that is null or empty
            // so each box always shows a number. Example: Meters "45" with Centis empty gives "45"
            // and "0". Each field is fetched twice, once for the test and once for the value.
            try
            {

                // CR+LFで分断されていないメッセージ受信
                if (string.IsNullOrEmpty(helper.GetBodyData("Meters")))
                {
                    this.txtTotekiKirokuM.Text = "0";
                }
                else
                {
                    this.txtTotekiKirokuM.Text = helper.GetBodyData("Meters");
                }

                if (string.IsNullOrEmpty(helper.GetBodyData("Centis")))
                {
                    this.txtTotekiKirokuCM.Text = "0";
                }
                else
                {
                    this.txtTotekiKirokuCM.Text = helper.GetBodyData("Centis");
                }


            }
            catch (global::System.Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 開いているKyougiKai.iniファイルを読み込んで、記録装置情報を確認する
        /// </summary>
        private void ReadTotekiDevice()
        {
            // Builds a new DeviceTotekiDataUnit from the ThrowingDistance Type and ComPort and
            // stores it in mDeviceToteki, replacing any earlier instance. The device is opened
            // only when ENABLE is true, and OnTotekiReceive is attached only when IsOpend is true
            // afterward. A disabled unit or a failed open therefore leaves an unopened instance in
            // the field for CheckTotekiDevice to judge. If the constructor throws, the field keeps
            // its previous value and the exception is only logged.
            try
            {
                string strDeviceType = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ThrowingDistance"]["Type"].Value;
                string strDeviceComport = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ThrowingDistance"]["ComPort"].Value;
                this.mDeviceToteki = new DeviceTotekiDataUnit(strDeviceType, strDeviceComport);

                if (this.mDeviceToteki.ENABLE == true)
                {
                    // 外部設定は使用するため、デバイスを開きます。

                    //投擲デバイス設定ON  
                    this.mDeviceToteki.OpenDevice();
                }

                if (this.mDeviceToteki.IsOpend == true)
                {
                    this.mDeviceToteki.Receive
                        += new MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.DataReceivedEventHandler(this.OnTotekiReceive);
                }

            }
            catch (global::System.Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 保持しているDevice::Uniteに基づいた設定かを検証し、結果を返す
        /// </summary>
        /// <returns>設定通りに開いていればTrue、それ以外はFalse</returns>
        private bool CheckTotekiDevice()
        {
            // There are three outcomes. A null field returns false with no message. A unit that is
            // enabled but not open shows a warning and returns false. Everything else returns
            // true, including a disabled unit that was never opened. An exception is logged and
            // also gives false.
            try
            {
                if (this.mDeviceToteki == null)
                {
                    return false;
                }

                if (this.mDeviceToteki.IsOpend == false &&
                    this.mDeviceToteki.ENABLE == true)
                {
                    MessageBox.Show("シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。",
                        "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

            }
            catch (global::System.Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 記録装置を終了
        /// </summary>
        private void CloseTotekiDevice()
        {
            // Closes the unit only when IsOpend is true, then drops the reference either way, so
            // null afterwards means no device. A later connect must go through ReadTotekiDevice
            // again. Calling this with a null field returns at once, so repeated calls do no harm.
            try
            {
                if (this.mDeviceToteki == null)
                {
                    return;
                }

                // VCOMを開いている場合は、VCOMのクローズを実行
                if (this.mDeviceToteki.IsOpend == true)
                {
                    this.mDeviceToteki.CloseDevice();
                }

                this.mDeviceToteki = null;
            }
            catch (global::System.Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }

        }

        /// <summary>
        /// フィールド電光デバイス接続ボタン
        /// </summary>
        private void tglFieldDenkoConnect_MouseClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            // This follows the same connect and disconnect flow as the throwing toggle but uses
            // the scoreboard's port label and the ReadFieldDenkoDevice and CheckFieldDenkoDevice
            // pair. On a confirmed disconnect, F6 is routed through DeviceFieldDenko_KeyDown while
            // the connection is still in place, ahead of CloseFieldDenkoDevice, and then the
            // toggle is unchecked.
            string logMessage = string.Empty;

            try
            {
                //接続クローズ
                if (tglFieldDenkoConnect.Checked == true)
                {
                    logMessage = this.lblFieldDenkoSettingType.Text;
                    DialogResult result = MessageBox.Show("[ " + logMessage + " ]との接続を終了しますか？", "INFORMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        //クローズ処理とともに本体の電源を切ってもらう
                        this.DeviceFieldDenko_KeyDown(MN08000.SendType.F6);
                        this.CloseFieldDenkoDevice();
                        this.tglFieldDenkoConnect.Checked = false;
                    }
                }
                else
                {
                    // Connected状態を確認 ※接続済みがあれば接続を許可しない。
                    if (CheckConnectedPortNo(lblFieldDenkoSettingPort) == false)
                    {
                        // This is the same refusal as for the throwing device: another panel that
                        // is checked and shows the same port text blocks the attempt before any
                        // device is read.
                        MessageBox.Show("他の接続機器で既に使用中のポートが存在しているため実行出来ません。ポート名あるいはポート番号の確認をしてください。",
                                           "INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // 外部設定の読み込み
                    this.ReadFieldDenkoDevice();
                    // 設定情報に基づき接続が可能か検証
                    if (!this.CheckFieldDenkoDevice())
                    {
                        // A failed check leaves the toggle unchecked, and the page keeps showing
                        // "未接続".
                        return;
                    }
                    else
                    {
                        tglFieldDenkoConnect.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// フィールド電光デバイス接続切替
        /// </summary>
        private void tglFieldDenkoConnect_CheckedChanged(object sender, global::System.EventArgs e)
        {
            // Only the scoreboard toggle and its status label are restyled, using the same text,
            // colors and fonts as the throwing device; no device call is made.
            try
            {
                if (this.tglFieldDenkoConnect.Checked == true)
                {
                    this.tglFieldDenkoConnect.Text = "切 断";
                    this.tglFieldDenkoConnect.ForeColor = global::System.Drawing.Color.Red;
                    this.tglFieldDenkoConnect.Font = new global::System.Drawing.Font("MS UI Gothic", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 128);
                    this.lblFieldDenkoDeviceStatus.BackColor = global::System.Drawing.Color.ForestGreen;
                    this.lblFieldDenkoDeviceStatus.Text = "接続中";
                    this.lblFieldDenkoDeviceStatus.ForeColor = global::System.Drawing.Color.White;
                }
                else
                {
                    this.tglFieldDenkoConnect.Text = "接 続";
                    this.tglFieldDenkoConnect.ForeColor = global::System.Drawing.Color.Black;
                    this.tglFieldDenkoConnect.Font = new global::System.Drawing.Font("MS UI Gothic", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
                    this.lblFieldDenkoDeviceStatus.BackColor = global::System.Drawing.Color.LightGray;
                    this.lblFieldDenkoDeviceStatus.Text = "未接続";
                    this.lblFieldDenkoDeviceStatus.ForeColor = global::System.Drawing.Color.Black;
                }
            }
            catch (global::System.Exception ex)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }



        /// <summary>
        /// フィールド電光記録クリアボタン
        /// </summary>
        private void btnFieldDenkoKirokuClear_Click(object sender, global::System.EventArgs e)
        {
        }

        /// <summary>
        /// 電光送信
        /// </summary>
        private void DeviceFieldDenko_KeyDown(SendType type)
        {
            // Chooses the send routine from cmbSyumoku.SelectedIndex and passes type through
            // unchanged. Index 0 goes to SendDenko_TakasaTyoyaku; any other value, including -1
            // when nothing is selected, goes to SendDenko. The scoreboard buttons and the
            // disconnect path both call this method.
            try
            {
                //種目の選択に応じて送信
                int syumoku_idx = this.cmbSyumoku.SelectedIndex;
                if (syumoku_idx == 0)
                {
                    // 跳躍、高跳の送信
                    SendDenko_TakasaTyoyaku(type);
                }
                else
                {
                    // 跳躍、高跳以外の送信
                    SendDenko(type);
                }
            }
            catch (Exception ex)
            {
                // Errors from either send routine are logged here, so the callers' own catch
                // blocks never see them and no message reaches the user.
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Exception, ex);
            }
        }

    }
}
