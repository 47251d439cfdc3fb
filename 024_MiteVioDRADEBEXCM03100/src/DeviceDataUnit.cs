using System;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM03100
{
    /// <summary>
    /// このページ用の電光掲示板の接続（MN01000・CM02300・NMS803 が持つ同名クラスと同じ形で、
    /// CM03100 が呼ぶメンバだけを持つ）。
    /// </summary>
    class DeviceDataUnit
    {
        SerialConnection _con;
        string _type;
        string _port;
        bool _isOpend;

        /// <summary>
        /// True when either the type or the port is set, not both.
        /// </summary>
        internal bool ENABLE { get { return !string.IsNullOrEmpty(_type) || !string.IsNullOrEmpty(_port); } }
        internal bool IsOpend { get { return this._isOpend; } }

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
                _con.Close();
                this._isOpend = false;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        internal TransmissionAdapter GetTransmissionAdapter()
        {
            return this._con.CreateTransmissionAdapter();
        }
    }
}
