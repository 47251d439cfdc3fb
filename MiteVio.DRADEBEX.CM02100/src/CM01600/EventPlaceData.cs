/*
 * Holds one string key/value pair; the keyed lookup fills it with an event place code and its
 * title.
 */
namespace MiteVio.DRADEBEX.CM01600
{
    class EventPlaceData
    {
        private string _key;
        public string KEY
        {
            set { _key = value; }
            get { return _key; }
        }
        private string _value;
        public string VALUE
        {
            set { _value = value; }
            get { return _value; }
        }
    }
}
