/*
 * Looks up event-type values in the "AthleticEvents" group of the shared code map, either by
 * symbolic name or by numeric code, and filters them by category. Every lookup goes through
 * GenericCodeMap.GroupOf, which loads the default configuration file on first use if nothing has
 * been loaded yet, so the first call to any member here may read that file. Each named property
 * passes its own name to GetValue, so that name must match an Id in the group, though the case may
 * differ.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// 種目区分（SYUMOKUKUBUN）のコード表です。コードマップのグループ "AthleticEvents" を読みます。
    /// </summary>
    public static class AthleticEventMap
    {
        internal const string GroupName = "AthleticEvents";

        /// <summary>
        /// 記号名（"Relay" など）または種目区分コード（数値）で値を取得します。
        /// </summary>
        public static AthleticEventValue GetValue(object idOrCode)
        {
            // The group is fetched before the argument is checked, so a missing group or a failed
            // load throws before ArgumentNullException does.
            GenericCodeGroup group = GenericCodeMap.GroupOf(GroupName);
            if (idOrCode == null || idOrCode == DBNull.Value)
            {
                throw new ArgumentNullException("idOrCode");
            }
            // A string that parses as an integer is taken as a code, so "3" finds code 3 while
            // "Relay" is looked up by Id; a value whose Id is all digits can therefore never be
            // found by name here.
            string text = idOrCode as string;
            if (text != null)
            {
                int code;
                if (!int.TryParse(text, out code)) return (AthleticEventValue)group.GetValue(text);
                return (AthleticEventValue)group.GetValue(code);
            }
            // Non-string arguments such as a long or decimal read from a data row go through
            // Convert.ToInt32, which throws OverflowException for values outside the int range.
            return (AthleticEventValue)group.GetValue(Convert.ToInt32(idOrCode));
        }

        /// <summary>
        /// 部門（"Track" / "Jump" / "Throwing" / "Mixed" / "Roadrace"）に属する種目区分をすべて取得します。
        /// </summary>
        public static AthleticEventValue[] GetValuesOfCategory(string categoryId)
        {
            List<AthleticEventValue> result = new List<AthleticEventValue>();
            // Values builds a new list on every call, so this walks the whole group. The Id
            // comparison is exact and case-sensitive, unlike GroupOf's lookup, so "Roadrace" finds
            // nothing when the category Id is "RoadRace".
            foreach (AthleticEventValue value in Values)
            {
                if (value.Category.Id == categoryId) result.Add(value);
            }
            return result.ToArray();
        }

        /// <summary>定義されている種目区分すべてです。</summary>
        public static IEnumerable<AthleticEventValue> Values
        {
            get
            {
                // Each element is cast, which holds because GenericCodeMap.CreateValue builds
                // AthleticEventValue objects for this group name.
                List<AthleticEventValue> result = new List<AthleticEventValue>();
                foreach (GenericCodeValue value in GenericCodeMap.GroupOf(GroupName))
                {
                    result.Add((AthleticEventValue)value);
                }
                return result;
            }
        }

        // 記号名（nameof で GetValue に渡されます）
        public static AthleticEventValue TrackInWindy { get { return GetValue(nameof(TrackInWindy)); } }
        public static AthleticEventValue TrackInWindless { get { return GetValue(nameof(TrackInWindless)); } }
        public static AthleticEventValue TrackWithLap { get { return GetValue(nameof(TrackWithLap)); } }
        public static AthleticEventValue TrackLapSeparate { get { return GetValue(nameof(TrackLapSeparate)); } }
        public static AthleticEventValue Relay { get { return GetValue(nameof(Relay)); } }
        public static AthleticEventValue JumpOfHeight { get { return GetValue(nameof(JumpOfHeight)); } }
        public static AthleticEventValue JumpOfLength { get { return GetValue(nameof(JumpOfLength)); } }
        public static AthleticEventValue Throwing { get { return GetValue(nameof(Throwing)); } }
    }
}
