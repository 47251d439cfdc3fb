/*
 * Holds one event's numbers, its name and two category values as plain settable properties, with
 * no logic or checks of its own.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM01600
{
    internal class EventData
    {
        /// <summary>
        /// Like every int field here, this stays zero until a caller sets it, and nothing in this
        /// class checks its range.
        /// </summary>
        private int _kyogiSanka;

        private int _kyogiNo;
        private int _seibetuNo;
        private int _subNo;
        /// <summary>
        /// Stays null until set, so readers of EventName must allow for null.
        /// </summary>
        private string _eventName;

        private int _kirokukubun;
        private int _syumokukubun;

        public int Kirokukubun
        {
            get { return _kirokukubun; }
            set { _kirokukubun = value; }
        }

        public int Syumokukubun
        {
            get { return _syumokukubun; }
            set { _syumokukubun = value; }
        }

        public int KyogiSanka
        {
            get { return _kyogiSanka; }
            set { _kyogiSanka = value; }
        }

        public int KyogiNo
        {
            get { return _kyogiNo; }
            set { _kyogiNo = value; }
        }
        public int SubNo
        {
            get { return _subNo; }
            set { _subNo = value; }
        }
        public string EventName
        {
            get { return _eventName; }
            set { _eventName = value; }
        }
        public int SeibetuNo
        {
            get { return _seibetuNo; }
            set { _seibetuNo = value; }
        }
    }
}
