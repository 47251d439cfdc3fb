/*
 * A named code table that keeps its values in the order Add received them. It offers lookup by Id
 * or by code, and enumeration in that same order. The list has no lock of its own:
 * GenericCodeMap.Import fills a new group completely before placing it in the shared dictionary,
 * and no member here removes values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// 名前付きのコード表（コードマップのグループ）を表します。
    /// 値は定義の順に列挙されます。同じコードを持つ値が複数ある場合（"Default" など）、
    /// コードによる検索は先に定義された値を返します。
    /// </summary>
    public class GenericCodeGroup : IEnumerable<GenericCodeValue>
    {
        private readonly string name;
        private readonly string title;
        private readonly List<GenericCodeValue> values = new List<GenericCodeValue>();

        internal GenericCodeGroup(string name, string title)
        {
            this.name = name;
            this.title = title;
        }

        internal void Add(GenericCodeValue value)
        {
            values.Add(value);
        }

        /// <summary>グループ名です。</summary>
        public string Name { get { return name; } }

        /// <summary>グループの表示名です。</summary>
        public string Title { get { return title; } }

        /// <summary>記号名で値を取得します。</summary>
        public GenericCodeValue this[string id]
        {
            get { return GetValue(id); }
        }

        /// <summary>コードで値を取得します。</summary>
        public GenericCodeValue this[int code]
        {
            get { return GetValue(code); }
        }

        /// <summary>
        /// 記号名で値を取得します。大文字・小文字だけが違う記号名でも見つけます（"Roadrace" は "RoadRace"）。
        /// 定義がない場合は KeyNotFoundException が発生します。
        /// </summary>
        public GenericCodeValue GetValue(string id)
        {
            // An exact match is tried first, then an ordinal case-insensitive one. With Ids
            // "RoadRace" and "roadrace", "roadrace" finds its exact entry, while "ROADRACE" finds
            // whichever of the two was defined first. Each call is a linear scan.
            GenericCodeValue value = values.Find(v => v.Id == id)
                ?? values.Find(v => String.Equals(v.Id, id, StringComparison.OrdinalIgnoreCase));
            if (value == null)
            {
                throw new KeyNotFoundException(String.Format("コードマップ「{0}」に「{1}」は定義されていません。", name, id));
            }
            return value;
        }

        /// <summary>
        /// コードで値を取得します。定義がない場合は KeyNotFoundException が発生します。
        /// </summary>
        public GenericCodeValue GetValue(int code)
        {
            // Find returns the first match, so when two values share a code, the one defined
            // earlier wins.
            GenericCodeValue value = values.Find(v => v.Code == code);
            if (value == null)
            {
                throw new KeyNotFoundException(String.Format("コードマップ「{0}」にコード{1}は定義されていません。", name, code));
            }
            return value;
        }

        /// <summary>
        /// 指定したコードがこのグループに定義されているかどうかを返します。
        /// </summary>
        public bool IsDefined(int code)
        {
            // Uses the same match as GetValue(int) but returns false instead of throwing, so
            // calling this first avoids the exception for an unknown code.
            return values.Exists(v => v.Code == code);
        }

        public IEnumerator<GenericCodeValue> GetEnumerator()
        {
            return values.GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator walks the same list in the same order.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return values.GetEnumerator();
        }
    }
}
