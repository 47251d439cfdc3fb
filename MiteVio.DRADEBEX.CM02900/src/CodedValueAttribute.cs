/*
 * Attaches a string code to an enum field; the constructor stores it in Value, which only this
 * assembly can read.
 */
using System;

namespace MiteVio.DRADEBEX.CM02900
{
    /// <summary>
    /// 列挙値に対応するコード値（文字列）を付けます。
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal class CodedValueAttribute : Attribute
    {
        internal CodedValueAttribute(string value)
        {
            this.Value = value;
        }

        internal string Value { get; private set; }
    }
}
