/*
 * Builds lists of event place entries from two sources. One source is the comma-separated values
 * in the "EventPlace" section of the mission settings. The other is EventPlaceMap lookups,
 * filtered on each entry's Visible flag. Both methods catch any exception, send it as an
 * exclamation trace log and still return a value. The list overload keeps the names it had already
 * added. The keyed overload returns an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM01600
{
    internal class PrivateProfileReaderWrapper
    {
        /// <summary>
        /// イベント会場地リストを取得
        /// </summary>
        /// <returns></returns>
        public static List<string> GetEventPlaceNameList()
        {
            List<string> eventMei = new List<string>();

            try
            {
                // Each settings value is read as "flag,name", for example "1,Hall A".
                foreach (PrivateProfileValue value in CoreGadgets.PrimaryGears.MissionSettings["EventPlace"].Values)
                {
                    string[] val = value.Value.Split(',');
                    // Only a first field that parses to 1 adds the name, so "1,Hall A" adds "Hall
                    // A" and "0,Hall B" is skipped. A non-numeric flag or a value with no comma
                    // throws, which ends the loop early.
                    if (Convert.ToInt32(val[0]) == 1)
                    {
                        eventMei.Add(val[1]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }

            return eventMei;
        }

        /// <summary>
        /// イベント会場地リストを取得
        /// </summary>
        /// <returns></returns>
        public static EventPlaceData[] GetEventPlaceNameList(string[] keys)
        {
            // The empty array is the result unless the whole loop finishes, so one failing key
            // drops the entries already collected.
            EventPlaceData[] result = new EventPlaceData[0];

            try
            {
                List<EventPlaceData> list = new List<EventPlaceData>();

                foreach (string key in keys)
                {
                    var evt = EventPlaceMap.GetValue(key);
                    // Invisible places are left out, and the output keeps the order of the keys
                    // passed in.
                    if (evt.Visible == true)
                    {
                        EventPlaceData work = new EventPlaceData();
                        // The numeric code is stored as text so the entry can act as a string
                        // key/value pair.
                        work.KEY = evt.Code.ToString();
                        work.VALUE = evt.Title;
                        list.Add(work);
                    }
                }


                result = list.ToArray();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exclamation, ex);
            }

            return result;
        }
    }

    /// <summary>
    /// Key/value pair of strings filled by GetEventPlaceNameList(string[]), with the code in KEY
    /// and the title in VALUE.
    /// </summary>
    internal class EventPlaceData
    {
        private string _key;
        private string _value;

        public string KEY
        {
            get { return _key; }
            set { _key = value; }
        }

        public string VALUE
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
