/*
 * Wraps a COM range object held by the base class and exposes its Start, End, Text and Find
 * members through late-bound Type.InvokeMember calls, so no interop type is needed at compile
 * time. Each property reads or writes the live object on every access, with nothing cached
 * locally, and Find passes its result into a new WordFind wrapper.
 */
using System;
using System.Reflection;

namespace MiteVio.DRADEBEX.MN01600.Util
{
    internal class WordRange : ComBase
    {
        /// <summary>
        /// Every member below calls GetType() on this value, so it must be non-null by the time any
        /// of them is used.
        /// </summary>
        private Object Range
        {
            get
            {
                return ComObject;
            }
        }

        /// <summary>
        /// 範囲の先頭のインデックス値を取得します。
        /// </summary>
        public int Start
        {
            get
            {
                // The boxed result is cast directly to int, so a value of any other type throws
                // InvalidCastException here; End follows the same rule.
                return (int)Range.GetType().InvokeMember(
                    "Start",
                    BindingFlags.GetProperty,
                    null,
                    Range,
                    null
                );
            }
        }
        
        /// <summary>
        /// 範囲の末尾のインデックス値を取得します。
        /// </summary>
        public int End
        {
            get
            {
                return (int)Range.GetType().InvokeMember(
                    "End",
                    BindingFlags.GetProperty,
                    null,
                    Range,
                    null
                );
            }
        }

        /// <summary>
        /// 置換の条件を定義するオブジェクトを取得します。
        /// </summary>
        public WordFind Find
        {
            get
            {
                // A new WordFind wrapper is built on every read, so two reads give two distinct
                // wrapper instances.
                return new WordFind(Range.GetType().InvokeMember(
                    "Find",
                    BindingFlags.GetProperty,
                    null,
                    Range,
                    null
                ));
            }
        }

        public string Text
        {
            get
            {
                // The 'as string' cast yields null instead of throwing when the returned value is
                // not a string.
                return Range.GetType().InvokeMember(
                    "Text",
                    BindingFlags.GetProperty,
                    null,
                    Range,
                    null
                ) as string;
            }
            set
            {
                // The new text is passed as the single argument of the property set and goes
                // straight to the COM object.
                Range.GetType().InvokeMember(
                    "Text",
                    BindingFlags.SetProperty,
                    null,
                    Range,
                    new object[] { value }
                );
            }
        }

        public WordRange(object objParamRangeObj) : base(objParamRangeObj)
        {
        }
    }
}
