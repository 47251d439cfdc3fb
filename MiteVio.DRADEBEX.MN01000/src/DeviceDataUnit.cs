/*
 * Opens a serial connection from a stored type and port, forwards each reception from that
 * connection to subscribers of Receive, and tracks whether the port is open. OpenDevice must run
 * before GetTransmissionAdapter or CloseDevice, since the connection field is null until then.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01000
{
    /// <summary>
    /// 機器データ取得クラスです。
    /// </summary>
    internal class DeviceDataUnit
    {
        private DataReceivedEventHandler _receive;
        internal event DataReceivedEventHandler Receive
        {
            // Subscription changes are serialized on this instance.
            add { lock (this) { _receive += value; } }
            remove { lock (this) { _receive -= value; } }
        }

        /// <summary>
        /// シリアル接続です。
        /// </summary>
        private SerialConnection _con;
        /// <summary>
        /// 接続タイプを取得、設定します。
        /// </summary>
        private string _type;
        internal string TYPE
        {
            get { return _type; }
            set { _type = value; }
        }


        /// <summary>
        /// 接続ポートを取得、設定します。
        /// </summary>
        private string _port;
        internal string PORT
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// 接続設定が設定されているかどうかを表す値を取得し
        /// ます。
        /// </summary>
        internal bool ENABLE
        {
            // True when either setting is non-empty, e.g. an empty type with port "COM1" still
            // counts as configured.
            get { return !string.IsNullOrEmpty(_type) || !string.IsNullOrEmpty(_port); }
        }

        /// <summary>
        /// ポートを開いているかどうかを示す値を取得します。
        /// </summary>
        private bool _isOpend;
        internal bool IsOpend
        {
            get { return _isOpend; }
        }

        /// <summary>
        /// 機器データ取得クラスの新しいインスタンスを初期化
        /// します。
        /// </summary>
        internal DeviceDataUnit(string type, string port)
        {
            _type = type;
            _port = port;
            _isOpend = false;
        }

        /// <summary>
        /// デバイスを開きます。
        /// </summary>
        internal bool OpenDevice()
        {
            try
            {
                _con = new SerialConnection();
                // The connection is assigned before Open so the catch block can still close it if
                // Open throws.
                _con.Open(_type, _port);
                // The handler is attached only after Open succeeds.
                _con.DataReceived += OnReceive;
                _isOpend = true;
                return true;
            }
            catch (Exception e)
            {
                // Closing the partly opened connection may itself throw; that error is dropped so
                // the original exception is the one logged.
                try
                {
                    _con.Close();
                }
                catch { }
                LogSender.SendTraceLog(TraceType.ERROR, e);
                _isOpend = false;
                return false;
            }
        }

        /// <summary>
        /// デバイスを閉じます。
        /// </summary>
        internal void CloseDevice()
        {
            try
            {
                _con.Close();
                // Not reached if Close throws, so IsOpend then stays true.
                _isOpend = false;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.ERROR, e);
            }
        }

        /// <summary>
        /// トランスミッションアダプタを取得します。
        /// </summary>
        internal TransmissionAdapter GetTransmissionAdapter()
        {
            // Throws if OpenDevice has never been called, because _con is still null.
            return _con.CreateTransmissionAdapter();
        }

        /// <summary>
        /// 受信時のハンドラです。
        /// </summary>
        private void OnReceive(ReceptionHelper r)
        {
            // When nothing is subscribed, received data is ignored.
            if (_receive != null)
                _receive(r);
        }
    }
}
