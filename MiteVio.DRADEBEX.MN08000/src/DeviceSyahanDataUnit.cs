/*
 * Wraps one serial-connected device given by a connection type and a port name, and relays the
 * connection's DataReceived callbacks through its own Receive event. OpenDevice creates and opens
 * the connection and must run before CloseDevice or GetTransmissionAdapter, which both use it.
 * Open and close errors are logged through LogSender rather than thrown, and the outcome is
 * reported through the return value and IsOpend.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN08000
{
    internal class DeviceSyahanDataUnit
    {
        /// <summary>
        /// リアルタイムデータ受信
        /// </summary>
        internal event DataReceivedEventHandler Receive;

        /// <summary>
        /// シリアル接続
        /// </summary>
        private SerialConnection _con;

        /// <summary>
        /// 接続タイプ
        /// </summary>
        private string _type = null;
        /// <summary>
        /// 接続タイプ
        /// </summary>
        internal string TYPE { get { return _type; } set { _type = value; } }

        /// <summary>
        /// ポート名
        /// </summary>
        private string _port = null;
        /// <summary>
        /// ポート名
        /// </summary>
        internal string PORT { get { return _port; } set { _port = value; } }

        /// <summary>
        /// 使用可能状態を返す
        /// 接続タイプまたはポートに何らかの設定がされていた場合に「TRUE」を返す
        /// </summary>
        internal bool ENABLE
        {
            // Either setting being non-empty is enough: type null with port "COM1" gives true;
            // both null or empty give false.
            get { return ((!String.IsNullOrEmpty(_type)) || (!String.IsNullOrEmpty(_port))); }
        }

        /// <summary>
        /// シリアルポート接続済みを返す
        /// </summary>
        private bool _isOpend;
        /// <summary>
        /// シリアルポート接続済みを返す
        /// </summary>
        internal bool IsOpend { get { return _isOpend; } }
  
        /// <summary>
        /// 機器のインスタンスを生成する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="port"></param>
        internal DeviceSyahanDataUnit(string type, string port)
        {
            //接続タイプ
            _type = type;
            //接続中のポート
            _port = port;
            this._isOpend = false;
        }

        /// <summary>
        /// シリアルポート初期化
        /// </summary>
        internal bool OpenDevice()
        {
            try
            {
                _con = new SerialConnection();

                // Only the two-argument Open overload is used here, with no transmitter type.
                _con.Open(_type, _port);
               
                // Subscribed after a successful Open, so a failed open leaves no handler attached.
                _con.DataReceived += OnReceive;
                this._isOpend = true;
                return true;
            }
            catch (Exception ex)
            {
                try
                {
                    // Best-effort cleanup; its own exception is swallowed so the original one is
                    // the error that gets logged.
                    _con.Close();
                }
                catch { }

                LogSender.SendTraceLog(TraceType.Error, ex);
                this._isOpend = false;
                return false;
            }
        }

        /// <summary>
        /// シリアルポート切断
        /// </summary>
        internal void CloseDevice()
        {
            try
            {
                // Throws, and is logged, when OpenDevice has never assigned _con; IsOpend then
                // stays as it was.
                _con.Close();

                // Cleared only when Close returned without throwing.
                this._isOpend = false;
            }
            catch (Exception ex)
            {

                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        internal TransmissionAdapter GetTransmissionAdapter()
        {
            // Unguarded, so it needs a prior OpenDevice call.
            return _con.CreateTransmissionAdapter();
        }

        private void OnReceive(ReceptionHelper r)
        {
            // Data arriving with no subscribers is dropped.
            if (Receive != null)
            {
                Receive(r);
            }
        }
    }
}
