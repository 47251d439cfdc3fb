/*
 * Base for enum-like flag types whose instances are created in the subclass's static constructor
 * and looked up by database value or application id. Static fields belong to each constructed
 * generic type, so every subclass T gets its own two maps and its own default. Each instance
 * registers itself in both maps as it is constructed, and the lookups force T's static constructor
 * to run first so the maps are filled before they are read. Null or unknown keys fall back to the
 * default instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public abstract class AbstractStaticFlagment<T,DBType>
        where T : AbstractStaticFlagment<T, DBType>
    {
        private static Dictionary<DBType, T> _DbValueMap = new Dictionary<DBType, T>();
        
        private static Dictionary<string, T> _AppIdMap = new Dictionary<string, T>();

        private static T _default = default(T);

        private string _AppId;

        private string _ViewName;

        private DBType _NumberOnDataBase;

        public string AppId { get { return _AppId; } }

        public string ViewName { get { return _ViewName; }}

        public DBType NumberOnDataBase { get { return _NumberOnDataBase; } }

        protected AbstractStaticFlagment(string _AppId, string _ViewName, DBType _NumberOnDataBase,bool _isDefault)
        {
            this._AppId = _AppId;
            this._ViewName = _ViewName;
            this._NumberOnDataBase = _NumberOnDataBase;
            // If several instances are marked as default, the last one constructed wins.
            if (this is T)
            {
                // Dictionary.Add throws ArgumentException on a duplicate, so database values and
                // application ids must each be unique within T.
                _DbValueMap.Add(this._NumberOnDataBase, (T)this);
                _AppIdMap.Add(this._AppId, (T)this);
                if (_isDefault)
                {
                    _default = (T)this;
                }
            }
        }

        /// <summary>
        /// Empties both maps and the default, so a static constructor's fallback branch can
        /// register its instances after the primary branch registered some and then failed.
        /// </summary>
        protected static void clearMaps()
        {
            _DbValueMap.Clear();
            _AppIdMap.Clear();
            _default = default(T);
        }

        public static T DEFAULT
        {
            get
            {
                T temp = (T)FormatterServices.GetUninitializedObject(typeof(T));
                // Mono では GetUninitializedObject が静的コンストラクタを走らせないため、明示して走らせる
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
                return _default;
            }
        }

        public static T valueOfDB(DBType value)
        {
            return valuOf(value, _DbValueMap);
        }

        public static T valueOfAppId(string value)
        {
            return valuOf(value, _AppIdMap);
        }

        private static T valuOf<ValueMapType>(ValueMapType key, Dictionary<ValueMapType, T> map)
        {
            T temp = (T)FormatterServices.GetUninitializedObject(typeof(T));
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);

            T value;
            // A null key skips the lookup, because Dictionary does not accept null keys, and
            // returns DEFAULT just as a missing key does; for example, an unregistered database
            // value 9 yields DEFAULT.
            if (key != null && map.TryGetValue(key, out value))
            {
                return value;
            }
            return DEFAULT;
        }

        /// <summary>
        /// These two map a database value to its instance through valueOfDB, and an instance back
        /// to its NumberOnDataBase.
        /// </summary>
        public static T ConvertToType(DBType value)
        {
            return valueOfDB(value);
        }

        public static DBType ConvertToDBType(T value)
        {
            return value.NumberOnDataBase;
        }
    }
}
