/*
 * Implements a string-keyed set of members whose current member is read from a settings file
 * through PrivateProfile. Each subclass declares its members as instances, and their constructors
 * register them by string value in a per-type map. The constructors also mark one member as
 * default and point the static getters at the subclass's Section, Key and File methods. GETSETTING
 * forces the subclass's static initialization, reads the stored string and maps it back to a
 * member, falling back to DEFAULT for strings it does not know.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System.Runtime.Serialization;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public abstract class AbstractIniFileSetting<T>
        where T : AbstractIniFileSetting<T>
    {

        /// <summary>
        /// These static delegates belong to each closed T and are reassigned by every member
        /// constructed, so they end up bound to the last member created.
        /// </summary>
        protected static SectionGetter getSection;
        protected static KeyGetter getKey;
        protected static FileGetter getFile;

        protected abstract string Section();
        protected abstract string Key();
        protected abstract PrivateProfile File();

        private string _Value;
        private static Dictionary<string, T> _ValueMap = new Dictionary<string, T>();
        private static T _default;

        public string Value
        {
            get
            {
                return this._Value;
            }
        }
        protected AbstractIniFileSetting(string _Value, Boolean _isDefault)
        {
            this._Value = _Value;
            if (this is T)
            {
                // GETSETTING reads the file, section and key that the subclass names.
                getSection = Section;
                getKey = Key;
                getFile = File;
                // A repeated value replaces the earlier member instead of throwing.
                AbstractIniFileSetting<T>._ValueMap.Remove(this._Value);
                AbstractIniFileSetting<T>._ValueMap.Add(this._Value, (T)this);
                if (_isDefault)
                {
                    AbstractIniFileSetting<T>._default = (T)this;
                }
            }
        }


        public static T DEFAULT
        {
            get
            {
                // Mono では GetUninitializedObject が静的コンストラクタを走らせないため、明示して走らせる
                T newObj = (T)FormatterServices.GetUninitializedObject(typeof(T));
                // RunClassConstructor runs T's static initialization at most once, so the members
                // are created and registered before _default is read.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
                return AbstractIniFileSetting<T>._default;
            }
        }
        public static T GETSETTING
        {
            get
            {
                T newObj = (T)FormatterServices.GetUninitializedObject(typeof(T));
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
                return valueOfString(getFile().GetValue(getSection(), getKey()));
            }
        }
        public static T valueOfString(string value)
        {
            return valuOf(value, _ValueMap);
        }
        private static T valuOf<ValueMapType>(ValueMapType key, Dictionary<ValueMapType, T> map)
        {
            T newObj = (T)FormatterServices.GetUninitializedObject(typeof(T));
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            T result;
            // Any string that is not registered returns DEFAULT, which is null when no member was
            // created with isDefault true. A null key makes TryGetValue throw
            // ArgumentNullException.
            if (map.TryGetValue(key, out result))
            {
                return result;
            }
            return DEFAULT;
        }

        protected delegate PrivateProfile FileGetter();
        protected delegate string KeyGetter();
        protected delegate string SectionGetter();
    }
}
