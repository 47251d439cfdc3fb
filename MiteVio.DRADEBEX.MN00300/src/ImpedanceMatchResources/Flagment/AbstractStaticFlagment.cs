/*
 * Base for enum-like sets of fixed instances, each with an application id, a display name and a
 * database value. A subclass passes itself as T, and static fields of a generic type exist once
 * per closed type, so every T gets its own maps and default. Each instance registers itself in
 * both maps from its constructor. The static lookups first force T's static constructor to run, so
 * the instances exist before a map is read. Lookups go from a database value or an application id
 * to the instance, and back again through ConvertToDBType.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment {
    /// <summary>
    /// フラグメントの基底クラス
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="DBType"></typeparam>
    public abstract class AbstractStaticFlagment<T, DBType> where T : AbstractStaticFlagment<T, DBType> {

        #region static member
        // データベース上の数値をキーマップに格納する
        private static Dictionary<DBType, T> _DbValueMap = new Dictionary<DBType, T>();

        // プレゼンテーション用文字列をキーマップに格納する
        private static Dictionary<string, T> _AppIdMap = new Dictionary<string, T>();

        // 標準的な静的フィールドのインスタンス
        private static T _default = default(T);
        #endregion

        private string _AppId;
        private string _ViewName;
        private DBType _NumberOnDataBase;

        #region get basic members
        public string AppId { get { return this._AppId; } }
        public string ViewName { get { return this._ViewName; } }
        public DBType NumberOnDataBase { get { return this._NumberOnDataBase; } }
        #endregion

        protected AbstractStaticFlagment(string _AppId, string _ViewName, DBType _NumberOnDataBase
            , bool _isDefault) {
            this._AppId = _AppId;
            this._ViewName = _ViewName;
            this._NumberOnDataBase = _NumberOnDataBase;
            if(this is T) {
                // Dictionary.Add throws ArgumentException on a duplicate database value or
                // application id, so each must be unique within T; because the database map is
                // filled first, a duplicate id leaves the value already registered.
                AbstractStaticFlagment<T, DBType>._DbValueMap.Add(this._NumberOnDataBase, (T)(object)this);
                AbstractStaticFlagment<T, DBType>._AppIdMap.Add(this._AppId, (T)(object)this);
                if(_isDefault) {
                    // If several instances pass true, the last one constructed becomes the
                    // default.
                    AbstractStaticFlagment<T, DBType>._default = (T)(object)this;
                }
            }
        }

        #region static members
        /// <summary>
        /// Empties both maps and the default, so a static constructor's fallback branch can
        /// register its instances after the primary branch registered some and then failed.
        /// </summary>
        protected static void clearMaps() {
            AbstractStaticFlagment<T, DBType>._DbValueMap.Clear();
            AbstractStaticFlagment<T, DBType>._AppIdMap.Clear();
            AbstractStaticFlagment<T, DBType>._default = default(T);
        }

        /// <summary>
        /// The class constructor runs at most once, so later calls only create the uninitialized
        /// object; if none of T's instances passed true, this returns null.
        /// </summary>
        public static T DEFAULT {
            get {
                // 静的フィールドの型情報を確実に初期化する
                T dummy = (T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
                // Mono では GetUninitializedObject が静的コンストラクタを走らせないため、明示して走らせる
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);

                // 標準値の返却
                return AbstractStaticFlagment<T, DBType>._default;
            }
        }

        /// <summary>
        /// Both lookups share valuOf; e.g. valueOfDB(2) returns the instance that was constructed
        /// with database value 2.
        /// </summary>
        public static T valueOfDB(DBType value) { return AbstractStaticFlagment<T, DBType>.valuOf<DBType>(value, _DbValueMap); ; }
        public static T valueOfAppId(string value) { return AbstractStaticFlagment<T, DBType>.valuOf<string>(value, _AppIdMap); ; }

        private static T valuOf<ValueMapType>(ValueMapType key, Dictionary<ValueMapType, T> map) {
            // 静的フィールドの型情報を確実に初期化する
            T dummy = (T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
            // Mono では GetUninitializedObject が静的コンストラクタを走らせないため、明示して走らせる
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);

            // 値を探索する
            T result;
            // A key missing from the map throws ArgumentOutOfRangeException with parameter name
            // value, for either lookup.
            if(map.TryGetValue(key, out result)) return result;

            // 見つかったのでreturnし終わって抜けているはず
            throw new ArgumentOutOfRangeException("value", "列挙に定義されている一覧に値が含まれる定義がありませんでした。");
        }

        /// <summary>
        /// DBパラメータをTの値に変換するメソッド
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T ConvertToType(DBType value) { return AbstractStaticFlagment<T, DBType>.valueOfDB(value); }

        /// <summary>
        /// Tの値をDBのType型に変換する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DBType ConvertToDBType(T value) { return value._NumberOnDataBase; }
        #endregion
    }
}
