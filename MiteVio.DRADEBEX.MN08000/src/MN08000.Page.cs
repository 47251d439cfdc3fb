// MN08000.Page.cs: written for this build; the shipped part has no IPage members, constructor or
// fields for this page (no PageId/PageName in the part). Written from the pieces' callers.
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
namespace MiteVio.DRADEBEX.MN08000
{
    [PageDefinition(PageType.Normal, "MN08000")]
    public partial class MN08000
    {
        /// <summary>
        /// These are the Winsock codes for a connection that timed out (10060) and one refused by
        /// the remote host (10061).
        /// </summary>
        private const int SOCKET_ERROR_10060 = 10060;
        private const int SOCKET_ERROR_10061 = 10061;

        private DeviceTotekiDataUnit mDeviceToteki;
        private DeviceTyoyakuDataUnit mDeviceTyoyaku;
        private DeviceSyahanDataUnit mDeviceTrackKaze;
        private DeviceFieldDenkoDataUnit mDeviceFieldDenko;
        private MS138.MS138 mMS138;
        private MiteVio.DRADEBEX.NMS803.NMS803 mNMS803;
        private string SubDenko_Type = string.Empty;
        // フィールド電光サーバ(VGA): [ScoreBoard]FDenkoSvr=ホスト:ポート。通信に失敗するとフラグが落ち、INI読込で戻る
        private string mFDenkoSockServer = string.Empty;
        private int mFDenkoSockPort = -1;
        private bool mDeviceFDenkoFlg = true;
        private bool AutoTurnFlg = true;

        // ﾌﾗｲﾝｸﾞ判定装置の受信スレッド
        private TcpListener listener;
        /// <summary>
        /// Volatile, so a change made on one thread is seen by a loop reading the flag on another
        /// thread without a lock.
        /// </summary>
        private volatile bool bAlive;
        private Thread thread;
        /// <summary>
        /// Starts unsignaled; each Set releases one waiting thread and then resets by itself.
        /// </summary>
        private AutoResetEvent evt = new AutoResetEvent(false);

        public string PageId { get { return "MN08000"; } }
        public string PageName { get { return "メンテナンスー出力機器チェック"; } }
        public Control Control { get { return this; } }
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        public PageHostFunctionHolder HostFunctions { get { return hostFunctions; } }

        public MN08000()
        {
            this.InitializeComponent();
            // Only one host function is offered; the Called subscription below routes its
            // invocation to OnHostFunctionCalled.
            this.HostFunctions.Register(new PageHostFunction[]
            {
                new PageHostFunction("READINI", "INI読込", true, FunctionIconAlignment.Sequent),
            });
            this.HostFunctions.Called += this.OnHostFunctionCalled;
        }

        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Any other function id is ignored.
            if (e.CalledFunction.Id.Equals("READINI"))
            {
                // 接続中の機器を切断して設定を読み直す
                PrimaryGears.MissionSettings.Reload();
                // Settings are reloaded first, then devices are closed and the flag reset, so
                // setKyogikaiIniSettingsInfo runs on the reloaded settings with every connection
                // down.
                this.CloseAllDevices();
                mDeviceFDenkoFlg = true;
                this.setKyogikaiIniSettingsInfo();
            }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                // Entering the page reads the settings; leaving it closes every device so none
                // stays open while another page is shown.
                if (e.OccurredEvent == PageHostEvent.Entered)
                {
                    this.setKyogikaiIniSettingsInfo();
                }
                else if (e.OccurredEvent == PageHostEvent.Left)
                {
                    this.CloseAllDevices();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either branch are logged and not passed on to the host.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void CloseAllDevices()
        {
            // F6 goes out only while the board is connected, and before CloseFieldDenkoDevice
            // further down, so it is sent while the connection is still open.
            if (tglFieldDenkoConnect.Checked) this.DeviceFieldDenko_KeyDown(SendType.F6);
            this.CloseTotekiDevice();
            this.CloseTyoyakuDevice();
            this.CloseTrackKazeDevice();
            this.CloseFieldDenkoDevice();
            // The receive thread is stopped only when the false-start toggle shows it running.
            if (tglFalseStartConnect.Checked) this.ThreadClose();
            // The toggles have AutoCheck off and do not uncheck themselves, so their state is
            // cleared here; setting Checked raises CheckedChanged only where the value actually
            // changes.
            tglTotekiConnect.Checked = tgltyoyakuConnect.Checked = tglTrackKazeConnect.Checked = false;
            tglFieldDenkoConnect.Checked = tglFalseStartConnect.Checked = false;
        }
    }
}
