/*
 * Builds lists of event places that are marked for display. The parameterless overload scans the
 * EventPlace settings section, where each value is a comma list with an inclusion flag first and a
 * name second. The keyed overload looks each key up in EventPlaceMap and keeps entries whose
 * Visible is true. Both log any exception instead of throwing.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM01600
{
    class PrivateProfileReaderWrapper
    {
        public static List<string> GetEventPlaceNameList()
        {
            List<string> retList = new List<string>();
            try
            {
                foreach (PrivateProfileValue value in PrimaryGears.MissionSettings["EventPlace"].Values)
                {
                    String wkstr = value.Value;
                    string[] wk = wkstr.Split(',');
                    // For example, "1,Hall" adds Hall and "0,Hall" skips it. A non-numeric flag or
                    // a missing name throws, which ends the scan but keeps the names already
                    // added.
                    if (Convert.ToInt32(wk[0]) == 1)
                    {
                        retList.Add(wk[1]);
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }

            return retList;
        }
        public static EventPlaceData[] GetEventPlaceNameList(string[] keys)
        {
            try
            {
                List<EventPlaceData> retList = new List<EventPlaceData>();
                EventPlaceValue value;
                foreach (string key in keys)
                {
                    value = (EventPlaceValue)EventPlaceMap.GetValue(key);
                    if (value.Visible)
                    {
                        EventPlaceData evdt = new EventPlaceData();
                        evdt.KEY = value.Code.ToString();
                        evdt.VALUE = value.Title;
                        retList.Add(evdt);
                    }
                }
                return retList.ToArray();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }

            // This line is reached only after an exception, so a failure on any key discards every
            // entry already collected.
            return new EventPlaceData[0];
        }

        
    }
}
