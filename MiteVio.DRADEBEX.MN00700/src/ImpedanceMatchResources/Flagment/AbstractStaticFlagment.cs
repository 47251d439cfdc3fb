/*
 * Enumeration-like base where each subclass defines its values as static instances. Each instance
 * registers itself at construction in two static lookup maps, one keyed by its database number and
 * one by its application id, and an instance may be marked as the default. The maps are static
 * fields of the generic base, so each closed type T has its own pair. Lookups first force T's
 * static constructor to run, so the instances exist before the maps are searched.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// 静的に定義された値の一覧を列挙のように扱う抽象フラグメント
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class AbstractStaticFlagment<T>
        where T : AbstractStaticFlagment<T>
    {
        private String _AppId;
        private String _ViewName;
        private int _NumberOnDataBase;

        /// <summary>
        /// アプリケーション上の識別子
        /// </summary>
        public string AppId
        {
            get { return _AppId; }
        }

        /// <summary>
        /// 表示名
        /// </summary>
        public string ViewName
        {
            get { return _ViewName; }
        }

        /// <summary>
        /// データベース上の値
        /// </summary>
        public int NumberOnDataBase
        {
            get { return _NumberOnDataBase; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_AppId"></param>
        /// <param name="_ViewName"></param>
        /// <param name="_NumberOnDataBase"></param>
        /// <param name="_isDefault"></param>
        protected AbstractStaticFlagment(String _AppId, String _ViewName, int _NumberOnDataBase, bool _isDefault)
        {
            this._AppId = _AppId;
            this._ViewName = _ViewName;
            this._NumberOnDataBase = _NumberOnDataBase;

            // The cast gives null only when this object is not a T, and then nothing is
            // registered.
            T self = this as T;

            if (self != null)
            {
                // Dictionary.Add throws ArgumentException on a duplicate number or id, so two
                // instances of one type cannot share either one.
                _DbValueMap.Add(this._NumberOnDataBase, self);
                _AppIdMap.Add(this._AppId, self);

                if (_isDefault)
                {
                    // A later instance constructed with the default flag replaces an earlier
                    // default.
                    _default = self;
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

        /// <summary>
        /// 既定値
        /// </summary>
        public static T DEFAULT
        {
            get
            {
                System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
                // Mono では GetUninitializedObject が静的コンストラクタを走らせないため、明示して走らせる
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
                // If no instance was constructed with the default flag, this returns default(T),
                // which is null because T is a reference type.
                return _default;
            }
        }

        /// <summary>
        /// データベース上の値から取得する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T valueOfDB(int value)
        {
            return valuOf<int>(value, _DbValueMap);
        }

        /// <summary>
        /// アプリケーション上の識別子から取得する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T valueOfAppId(String value)
        {
            return valuOf<String>(value, _AppIdMap);
        }

        /// <summary>
        /// Both lookups share this method. For example, with instances registered under database
        /// numbers 1 to 4, valueOfDB(3) returns the instance registered with 3 and valueOfDB(5)
        /// throws.
        /// </summary>
        private static T valuOf<ValueMapType>(ValueMapType key, Dictionary<ValueMapType, T> map)
        {
            System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
            // Mono では GetUninitializedObject が静的コンストラクタを走らせないため、明示して走らせる
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);

            T result;

            if (map.TryGetValue(key, out result))
            {
                return result;
            }

            // The parameter name in the exception is "value" whichever lookup made the call.
            throw new ArgumentOutOfRangeException("value", "列挙に定義されている一覧に値が含まれる定義がありませんでした。");
        }

        /// <summary>
        /// Gives the same result as valueOfDB; ConvertToDBType below reverses it for registered
        /// instances.
        /// </summary>
        public static T ConvertToType(int value)
        {
            return valueOfDB(value);
        }

        public static int ConvertToDBType(T value)
        {
            return value._NumberOnDataBase;
        }

        /// <summary>
        /// These maps are initialized when the closed base type is first accessed. That happens at
        /// the latest when the first instance's constructor adds to them.
        /// </summary>
        private static Dictionary<int, T> _DbValueMap = new Dictionary<int, T>();
        private static Dictionary<String, T> _AppIdMap = new Dictionary<String, T>();
        private static T _default = default(T);
    }
}
