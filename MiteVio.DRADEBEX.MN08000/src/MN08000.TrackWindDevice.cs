/*
 * Connects and disconnects a serial device configured under the "TrackWind" settings, shows
 * whether it is connected, and displays its readings. Clicking the toggle either confirms and
 * closes the device, or checks that the port is free, builds and opens the device, and then
 * validates it. Only after that does the handler set the toggle's Checked state, and
 * CheckedChanged restyles the button and the status label to match. The device instance lives in
 * mDeviceTrackKaze, which the read, check and close steps share. Received data passes through
 * OnTrackKazeReceive into txtTrackKazeData. Most handlers catch exceptions and send them to the
 * trace log.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Threading;
using System.Runtime.CompilerServices;
using Timer = System.Timers.Timer;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO.Ports;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;

namespace MiteVio.DRADEBEX.MN08000
{
    //	管理領域
    public partial class MN08000 : UserControl, IPage, IHostFunctionClient
    {
        #region		デバイスイベント

        /// <summary>
        /// Checked is set only after a confirmed close or a successful open and check. This keeps
        /// the displayed state tied to what happened to the device.
        /// </summary>
        private void tglTrackKazeConnect_MouseClick(object sender, MouseEventArgs e)
        {
            string deviceName = string.Empty;
            try
            {
                //	接続中の場合
                if (tglTrackKazeConnect.Checked == true)
                {
                    deviceName = lblTrackKazeSettingType.Text;
                    DialogResult choice = MessageBox.Show(string.Format("[ {0} ]との接続を終了しますか？", deviceName), "INFORMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (choice == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The device is closed before the toggle is unchecked. The CheckedChanged
                        // restyle therefore happens only once disconnection has been done.
                        CloseTrackKazeDevice();
                        tglTrackKazeConnect.Checked = false;
                    }
                }
                //	未接続の場合
                else
                {
                    //	他の外部デバイスで同一ポートを指定していないかのチェック
                    if (CheckConnectedPortNo(lblTrackKazeSettingPort) == false)
                    {
                        // Returning here stops before any device object is created, so a port
                        // already in use by another device is never opened twice.
                        MessageBox.Show("他の接続機器で既に使用中のポートが存在しているため実行出来ません。ポート名あるいはポート番号の確認をしてください。", "INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    //	追風接続処理
                    ReadTrackKazeDevice();
                    // ReadTrackKazeDevice logs its own errors instead of throwing. This check is
                    // therefore what decides success, and on false the toggle stays unchecked.
                    if (CheckTrackKazeDevice() == true)
                    {
                        tglTrackKazeConnect.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        /// Runs on every change of Checked, including the assignments made in the MouseClick
        /// handler. It is the single place that styles both the button and the status label.
        /// </summary>
        private void tglTrackKazeConnect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tglTrackKazeConnect.Checked == true)
                {
                    tglTrackKazeConnect.Text = "切 断";
                    tglTrackKazeConnect.ForeColor = Color.Red;
                    tglTrackKazeConnect.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                    lblTrackKazeDeviceStatus.BackColor = Color.ForestGreen;
                    lblTrackKazeDeviceStatus.Text = "接続中";
                    lblTrackKazeDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    tglTrackKazeConnect.Text = "接 続";
                    tglTrackKazeConnect.ForeColor = Color.Black;
                    tglTrackKazeConnect.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                    lblTrackKazeDeviceStatus.BackColor = Color.LightGray;
                    lblTrackKazeDeviceStatus.Text = "未接続";
                    lblTrackKazeDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        /// Only the display is cleared. The next received reading overwrites the box again.
        /// </summary>
        private void btnTrackKazeClear_Click(object sender, EventArgs e)
        {
            txtTrackKazeData.Text = string.Empty;
        }
        /// <summary>
        /// Builds the text "{sign}{meters}.{centis}", using an empty sign and "0" for a missing
        /// part. If Centis has two or more digits, the value is rounded up to one decimal. Example:
        /// "-", "1", "23" gives -1.23, then Ceiling(-12.3)/10 = -1.2, shown as "-1.2". Likewise
        /// "+", "2", "05" gives Ceiling(20.5)/10 = 2.1, shown as "+2.1". If parsing fails, the box
        /// keeps its previous text.
        /// </summary>
        private void OnTrackKazeReceive(ReceptionHelper r)
        {
            try
            {
                string sign = string.Empty;
                string meters = string.Empty;
                string centis = string.Empty;
                double num = 0;

                if (string.IsNullOrEmpty(r.GetBodyData("Sign")) == true) { sign = string.Empty; }
                else                                                     { sign = r.GetBodyData("Sign"); }
                if (string.IsNullOrEmpty(r.GetBodyData("Meters")) == true) { meters = "0"; }
                else                                                       { meters = r.GetBodyData("Meters"); }
                if (string.IsNullOrEmpty(r.GetBodyData("Centis")) == true) { centis = "0"; }
                else                                                       { centis = r.GetBodyData("Centis"); }

                //	符号（+,-）と整数部（整数）と小数点に分割し小数点以下第２位を切り上げ、少数部分に変換
                string tempTxt = string.Format("{0}{1}.{2}", sign, meters, centis);
                if (double.TryParse(tempTxt, out num) == true)
                {
                    //tempTxt中の小数点位置確認
                    int position = tempTxt.IndexOf('.');

                    //小数点以下第2位以下があるかの判定 → 切り上げ
                    if (position != -1)
                    {
                        // This counts the characters after the dot, which is the length of the
                        // centis part. "1.5" has one digit and is left as is.
                        int restDigits = tempTxt.Length - (position + 1);
                        // Math.Ceiling rounds toward positive infinity, so positive values move up
                        // and negative values move toward zero.
                        if (restDigits >= 2) { num = Math.Ceiling(num * (double)10) / 10; }
                    }
                    // A "+" is added only for values above zero. Zero is shown as "0.0" and
                    // negatives keep their own minus sign.
                    tempTxt = string.Format("{0}{1:F1}", (num > 0) ? "+" : string.Empty, num);
                    txtTrackKazeData.Text = tempTxt;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        /// Type and ComPort are read fresh from the "TrackWind" settings each time, and a new
        /// instance replaces mDeviceTrackKaze. The port is opened only when ENABLE is true.
        /// </summary>
        private void ReadTrackKazeDevice()
        {
            try
            {
                string type = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["TrackWind"]["Type"].Value;
                string comPort = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["TrackWind"]["ComPort"].Value;
                mDeviceTrackKaze = new DeviceSyahanDataUnit(type, comPort);

                if (mDeviceTrackKaze.ENABLE == true)
                {
                    mDeviceTrackKaze.OpenDevice();
                }

                if (mDeviceTrackKaze.IsOpend == true)
                {
                    // Subscribing only after a successful open means OnTrackKazeReceive is
                    // attached only to an opened device.
                    mDeviceTrackKaze.Receive += new DataReceivedEventHandler(OnTrackKazeReceive);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        /// Returns false when there is no instance, or when the device is enabled but not open. A
        /// device whose ENABLE is false passes without being opened.
        /// </summary>
        private bool CheckTrackKazeDevice()
        {
            try
            {
                // The field is null if ReadTrackKazeDevice threw before assigning it, or after a
                // close.
                if (mDeviceTrackKaze == null) { return false; }

                //	シリアルポートが開けない場合
                if (mDeviceTrackKaze.IsOpend == false && mDeviceTrackKaze.ENABLE == true)
                {
                    //	外部連携[シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。]
                    MessageBox.Show("シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return false;
            }
        }
        private void CloseTrackKazeDevice()
        {
            try
            {
                if (mDeviceTrackKaze == null) { return; }

                if (mDeviceTrackKaze.IsOpend == true)
                {
                    // CloseDevice is called only on an open device.
                    mDeviceTrackKaze.CloseDevice();
                }

                // The field is cleared in every case, so the next connect builds a new instance
                // from the current settings.
                mDeviceTrackKaze = null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion


        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose. base.Dispose runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
