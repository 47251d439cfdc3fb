using System;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02900
{
    /// <summary>
    /// このページ用の計測機（写真判定装置）の接続（CM02300 が持つ同名クラスと同じ形で、
    /// CM02900 が呼ぶメンバだけを持つ）。
    /// </summary>
    class DeviceDataUnit
    {
        internal event DataReceivedEventHandler Receive;
        SerialConnection _con;
        string _type;
        string _port;
        bool _isOpend;
        /// <summary>
        /// True when either the type or the port is set, not both.
        /// </summary>
        internal bool ENABLE { get { return !string.IsNullOrEmpty(_type) || !string.IsNullOrEmpty(_port); } }
        internal bool IsOpend { get { return this._isOpend; } }
        internal string TYPE { get { return this._type; } set { this._type = value; } }

        internal DeviceDataUnit(string type, string port)
        {
            this._type = type;
            this._port = port;
            this._isOpend = false;
        }

        internal bool OpenDevice()
        {
            try
            {
                _con = new SerialConnection();
                _con.Open(_type, _port);
                // The handler is attached only after Open succeeds, so a failed open leaves no
                // subscription behind.
                _con.DataReceived += new DataReceivedEventHandler(OnReceive);
                this._isOpend = true;
                return true;
            }
            catch (Exception ex)
            {
                // 失敗時はそのまま通信を閉じる
                try { _con.Close(); }
                catch { }
                LogSender.SendTraceLog(TraceType.Error, ex);
                this._isOpend = false;
                return false;
            }
        }

        internal void CloseDevice()
        {
            try
            {
                // On failure the exception is logged and IsOpend keeps its previous value.
                _con.Close();
                this._isOpend = false;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        void OnReceive(ReceptionHelper r)
        {
            // This copies nothing, so the null check and the call read the field separately.
            if (Receive != null) Receive(r);
        }
    }
}
