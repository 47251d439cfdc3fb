/*
 * Wraps the "EventPlaces" group, whose values also carry a visibility flag, and the "Attendance"
 * group. All lookups go through GenericCodeMap.GroupOf.
 */
using System;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// 実施場所（開催地）の値です。Visible は一覧に表示するかどうかです（Value 要素の属性 Visible、既定 true）。
    /// </summary>
    public class EventPlaceValue : GenericCodeValue
    {
        private bool visible = true;

        public EventPlaceValue()
        {
        }

        internal EventPlaceValue(XmlElement element)
            : base(element)
        {
            string text = element.GetAttribute("Visible");
            // A missing or empty attribute counts as visible, and so do "true" in any case and
            // "1". Any other text, such as "yes" or "0", hides the place.
            visible = text.Length == 0 || String.Compare(text, "true", true) == 0 || text == "1";
        }

        /// <summary>一覧に表示する実施場所かどうかです。</summary>
        public bool Visible { get { return visible; } }
    }

    /// <summary>
    /// 実施場所（開催地）のコード表です。コードマップのグループ "EventPlaces" を読みます。
    /// </summary>
    public static class EventPlaceMap
    {
        internal const string GroupName = "EventPlaces";

        /// <summary>記号名（種目区分の EventPlaces の要素）で値を取得します。</summary>
        public static EventPlaceValue GetValue(string id)
        {
            return (EventPlaceValue)GenericCodeMap.GroupOf(GroupName).GetValue(id);
        }

        /// <summary>コード（組の場所 KUMIBASYO などに格納された文字列）で値を取得します。</summary>
        public static EventPlaceValue GetValueOfCode(string code)
        {
            // int.Parse accepts surrounding spaces, so " 4 " finds code 4. It throws
            // FormatException for non-numeric text and ArgumentNullException for null.
            return (EventPlaceValue)GenericCodeMap.GroupOf(GroupName).GetValue(int.Parse(code));
        }
    }

    /// <summary>
    /// 出欠のコード表です。コードマップのグループ "Attendance" を読みます。
    /// </summary>
    public static class AttendanceMap
    {
        /// <summary>記号名（"Absence" / "NoAttendance" など）で値を取得します。</summary>
        public static GenericCodeValue GetValue(string id)
        {
            return GenericCodeMap.GroupOf("Attendance").GetValue(id);
        }
    }
}
