/*
 * Enum-like class with five fixed categories. Each one registers itself by name in a static map
 * when it is created, so ValueOfName can look it up.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class EventCategory
    {
        private string _Name;

        public string Name { get { return _Name; } }

        /// <summary>
        /// A second instance with a name already in the map makes Add throw during type
        /// initialization.
        /// </summary>
        private EventCategory(string _name)
        {
            _Name = _name;

            _NameValueMap.Add(_Name, this);
        }

        /// <summary>
        /// This must stay above the instances below. Static initializers run in text order, and
        /// each constructor adds to this map, which would still be null if it came later.
        /// </summary>
        static Dictionary<string, EventCategory> _NameValueMap = new Dictionary<string, EventCategory>();

        public static EventCategory ValueOfName(string name)
        {
            EventCategory result;
            // The lookup is case-sensitive: "Track" finds TRACK, while "track" throws
            // ArgumentOutOfRangeException.
            if (_NameValueMap.TryGetValue(name, out result))
                return result;
            else
                throw new ArgumentOutOfRangeException("value", "列挙に定義されている一覧に値が含まれる定義がありませんでした。");
        }

        public static EventCategory TRACK = new EventCategory("Track");
        public static EventCategory JUMP = new EventCategory("Jump");
        public static EventCategory THROWING = new EventCategory("Throwing");
        public static EventCategory MIXED = new EventCategory("Mixed");
        public static EventCategory ROADRACE = new EventCategory("Roadrace");
    }
}
