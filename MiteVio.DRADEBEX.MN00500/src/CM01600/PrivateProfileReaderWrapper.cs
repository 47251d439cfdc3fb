/*
 * Collects the names of event places that are flagged to be shown. One overload reads the
 * "EventPlace" settings section, where each value holds a flag and a name separated by commas. The
 * other looks up given keys in EventPlaceMap and keeps the titles of visible entries. Both log
 * exceptions as fatal.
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
            List<string> result = new List<string>();
            try
            {
                char[] del = { ',' };
                string[] items;
                foreach (PrivateProfileValue ppvalue in PrimaryGears.MissionSettings["EventPlace"].Values)
                {
                    items = ppvalue.Value.Split(del);
                    // For example, "1,Hall" adds "Hall" and "0,Hall" is skipped. A non-numeric
                    // flag or a missing name throws, which ends the loop and returns only the
                    // names gathered so far.
                    if (Convert.ToInt32(items[0]) == 1)
                    {
                        result.Add(items[1]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);
                return result;
            }

            return result;
        }


        public static string[] GetEventPlaceNameList(string[] keys)
        {
            try
            {
                List<string> names = new List<string>();
                EventPlaceValue value;
                foreach (string key in keys)
                {
                    value = EventPlaceMap.GetValue(key);
                    if (value.Visible)
                    {
                        names.Add(value.Title);
                    }
                }

                return names.ToArray();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);
                // Unlike the first overload, a single failing key discards every name found so
                // far.
                return new string[0];
            }
        }
    }
}
