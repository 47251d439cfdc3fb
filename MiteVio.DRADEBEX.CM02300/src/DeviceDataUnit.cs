/*
 * Wraps one serial device, described by a type, an optional transmitter type and a port, and
 * relays its incoming data to subscribers. OpenDevice builds a fresh SerialConnection, opens it
 * and hooks OnReceive, which raises Receive for each ReceptionHelper. CloseDevice and
 * GetTransmissionAdapter use that connection, so OpenDevice must run first. Failures are logged
 * rather than thrown.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02300
{
    class DeviceDataUnit
    {
        internal event DataReceivedEventHandler Receive;
        SerialConnection _con;
        string _type;
        string _port;
        bool _isOpend;
        string _transmitterType;
        internal string TYPE { get { return this._type; } set { this._type = value; } }
        internal string PORT { get { return this._port; } set { this._port = value; } }
        /// <summary>
        /// True when either the type or the port is set, so a port alone counts as enabled.
        /// </summary>
        internal bool ENABLE { get { return !string.IsNullOrEmpty(_type) || !string.IsNullOrEmpty(_port); } }
        internal bool IsOpend { get { return this._isOpend; } }
        internal string TRANSMITTER_TYPE { get { return this._transmitterType; } set { this._transmitterType = value; } }

        internal DeviceDataUnit(string type, string port)
        {
            this._type = type;
            this._port = port;
            this._isOpend = false;
        }
        internal DeviceDataUnit(string type, string transmitterType, string port)
            : this(type, port)
        {
            this._transmitterType = transmitterType;
        }

        internal bool OpenDevice()
        {
            try
            {
                _con = new SerialConnection();
                // The two-argument Open is used when the transmitter type is null or empty.
                if (string.IsNullOrEmpty(_transmitterType)) _con.Open(_type, _port);
                else _con.Open(_type, _transmitterType, _port);
                _con.DataReceived += new DataReceivedEventHandler(OnReceive);
                this._isOpend = true;
                return true;
            }
            catch (Exception ex)
            {
                // 失敗時はそのまま通信を閉じる
                try { _con.Close(); }
                catch { }
                // Any error from Close is swallowed, so the open exception is logged.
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
                // Cleared only after Close succeeds; if Close throws, IsOpend stays true.
                this._isOpend = false;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        internal TransmissionAdapter GetTransmissionAdapter()
        {
            // Throws NullReferenceException if OpenDevice was never called, since _con is still
            // null.
            return this._con.CreateTransmissionAdapter();
        }

        void OnReceive(ReceptionHelper r)
        {
            if (Receive != null) Receive(r);
        }
    }
}
