/*
 * Wraps one serial device described by a type, an optional transmitter type and a port. OpenDevice
 * builds a SerialConnection and subscribes to its DataReceived, and OnReceive passes each received
 * ReceptionHelper on to subscribers of Receive. GetTransmissionAdapter hands out a sending adapter
 * from that same connection. OpenDevice must succeed before CloseDevice or GetTransmissionAdapter
 * is used, because both go through _con.
 */
using System;
using MiteVio.DRADEBEX.ClientUtilities.DataMakers;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.Parameters;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.OMT;
using MiteVio.DRADEBEX.CoreGadgets.MissionSchema.OMUtilitySchema;

namespace MiteVio.DRADEBEX.NMS803
{
    public class DeviceDataUnit
    {
        //イベント
        internal event MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.DataReceivedEventHandler Receive;

        private SerialConnection _con;

        private string _type;
        private string _port;

        private bool _isOpend;

        private string _transmitterType;

        internal string TYPE { get { return _type; } set { _type = value; } }
        internal string PORT { get { return _port; } set { _port = value; } }
        /// <summary>
        /// True when either the type or the port is non-empty, so a unit with only one of them set
        /// still counts as enabled.
        /// </summary>
        internal bool ENABLE { get { return (!String.IsNullOrEmpty(_type) || !String.IsNullOrEmpty(_port)); } }
        internal bool IsOpend { get { return _isOpend; } }
        internal String TRANSMITTER_TYPE { get { return _transmitterType; } set { _transmitterType = value; } }

        public DeviceDataUnit(string type, string port)
        {
            _type = type;
            _port = port;

            _isOpend = false;
        }



        internal DeviceDataUnit(string type,string transmitterType, string port)
            : this(type, port)
        {
            _transmitterType = transmitterType;
        }

        internal bool OpenDevice()
        {
            try
            {
                _con = new SerialConnection();
                _con.Open(_type, _transmitterType, _port);
                // The handler is attached only after Open returns, so if Open throws, no
                // subscription is left on the discarded connection.
                _con.DataReceived += new DataReceivedEventHandler(OnReceive);

                _isOpend = true;
                return true;
            }
            catch (Exception e)
            {
                // Closes the half-opened connection and ignores any error from that close, so the
                // original exception is the one logged.
                try { _con.Close(); }
                catch { }

                LogSender.SendTraceLog(TraceType.SYSTEM, e);

                _isOpend = false;
                return false;
            }
        }

        internal void CloseDevice()
        {
            try
            {
                // _isOpend is cleared only when Close succeeds; a failing close is logged and the
                // flag keeps its old value.
                _con.Close();
                _isOpend = false;
            }
            catch(Exception e)
            {
                LogSender.SendTraceLog(TraceType.SYSTEM, e);
            }
        }

        internal TransmissionAdapter GetTransmissionAdapter()
        {
            // Needs a successful OpenDevice first, since _con is only assigned there.
            return _con.CreateTransmissionAdapter();
        }

        private void OnReceive(ReceptionHelper r)
        {
            // Raising is skipped when nobody has subscribed to Receive.
            if (Receive != null)
            {
                Receive(r);
            }
        }

    }
}
