/*
 * Holds one SQL_SEL0401Unit member record with a list of OrderEntryData entries. The constructor
 * starts with no member and an empty, non-null list, and the setters can replace either one,
 * including with null.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Services.DataUnit
{
    public class LaneData
    {
        private SQL_SEL0401Unit _member;
        private List<OrderEntryData> _orders;
        public LaneData()
        {
            _member = null;
            _orders = new List<OrderEntryData>();
        }

        public SQL_SEL0401Unit Member
        {
            get { return _member; }
            set { _member = value; }
        }

        public List<OrderEntryData> Orders
        {
            get { return _orders; }
            set { _orders = value; }
        }

        /// <summary>
        /// Returns true whatever the state of the member or the list.
        /// </summary>
        public bool IsResultRecord
        {
            get { return true; }
        }
    }
}
