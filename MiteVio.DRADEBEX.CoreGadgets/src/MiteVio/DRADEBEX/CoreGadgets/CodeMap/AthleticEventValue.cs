/*
 * Gives each event-type value a category, the recording units it allows and the places it can be
 * held, all read from attributes of its Value element. The category and unit Ids are kept as
 * strings and looked up in their groups on every access. As a result, a group replaced by a later
 * Import is seen at once, and an undefined Id throws only when the property is read.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// 種目区分の値です（AthleticEvent の名前でも参照されます）。
    /// </summary>
    public class AthleticEvent : GenericCodeValue
    {
        public AthleticEvent()
        {
        }

        internal AthleticEvent(XmlElement element)
            : base(element)
        {
        }
    }

    /// <summary>
    /// 種目区分（SYUMOKUKUBUN）の値です。部門（EventCategories の値）、記録区分（RecordingUnits の値）、
    /// 実施場所（EventPlaces の記号名）を持ちます。
    /// Value 要素の属性 Category / RecordingUnits / EventPlaces（カンマ区切りの記号名）から読み込みます。
    /// </summary>
    public class AthleticEventValue : AthleticEvent
    {
        /// <summary>
        /// These defaults leave a value made by the parameterless constructor with no recording
        /// units and no places.
        /// </summary>
        private string categoryId = string.Empty;
        private string[] recordingUnitIds = new string[0];
        private string[] eventPlaces = new string[0];

        public AthleticEventValue()
        {
        }

        internal AthleticEventValue(XmlElement element)
            : base(element)
        {
            categoryId = element.GetAttribute("Category");
            recordingUnitIds = SplitIds(element.GetAttribute("RecordingUnits"));
            eventPlaces = SplitIds(element.GetAttribute("EventPlaces"));
        }

        /// <summary>部門（"Track" / "Jump" / "Throwing" / "Mixed" / "Roadrace"）です。</summary>
        public GenericCodeValue Category
        {
            get { return GenericCodeMap.GroupOf("EventCategories").GetValue(categoryId); }
        }

        /// <summary>この種目区分で使える記録区分です。</summary>
        public GenericCodeValue[] RecordingUnits
        {
            get
            {
                GenericCodeGroup units = GenericCodeMap.GroupOf("RecordingUnits");
                // Ids are resolved in their stored order, and a single undefined Id makes the
                // whole property throw KeyNotFoundException.
                return Array.ConvertAll(recordingUnitIds, id => units.GetValue(id));
            }
        }

        /// <summary>この種目区分の実施場所（EventPlaceMap のキー）です。</summary>
        public string[] EventPlaces
        {
            // Returns a copy so that a caller changing the array cannot alter this value.
            get { return (string[])eventPlaces.Clone(); }
        }

        private static string[] SplitIds(string text)
        {
            List<string> result = new List<string>();
            // GetAttribute yields an empty string for a missing attribute, which gives an empty
            // array. Parts are trimmed and blanks dropped, so " Track, ,Field " becomes ["Track",
            // "Field"].
            foreach (string part in (text ?? string.Empty).Split(','))
            {
                if (part.Trim().Length > 0) result.Add(part.Trim());
            }
            return result.ToArray();
        }
    }
}
