/*
 * Wraps a COM replacement object held by the base class and exposes its Text property and
 * ClearFormatting method through late-bound Type.InvokeMember calls. Each read, write or call goes
 * straight to the live object, with no local caching.
 */
using System;
using System.Reflection;

namespace MiteVio.DRADEBEX.MN01600.Util
{
    internal class WordReplacement : ComBase
    {
        private Object Replacement
        {
            get
            {
                return ComObject;
            }
        }

        public string Text
        {
            get
            {
                // The 'as string' cast turns a non-string result into null rather than an
                // exception.
                return Replacement.GetType().InvokeMember(
                    "Text",
                    BindingFlags.GetProperty,
                    null,
                    Replacement,
                    null
                ) as string;
            }
            set
            {
                Replacement.GetType().InvokeMember(
                    "Text",
                    BindingFlags.SetProperty,
                    null,
                    Replacement,
                    new object[] { value }
                );
            }
        }

        public WordReplacement(object rep) : base(rep)
        {
        }

        public void ClearFormatting()
        {
            // Called with no arguments, and any value the COM method returns is discarded.
            Replacement.GetType().InvokeMember(
                "ClearFormatting",
                BindingFlags.InvokeMethod,
                null,
                Replacement,
                null
            );
        }
    }
}
