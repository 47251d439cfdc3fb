/*
 * Wraps Word's Replacement object, reached through WordFind.Replacement, so the replacement text
 * and formatting used by WordFind.Replace can be set through late binding.
 */
using System;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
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
                // The as cast gives null if Word returns a value that is not a string.
                return Replacement.GetType().InvokeMember(
                    "Text",
                    System.Reflection.BindingFlags.GetProperty,
                    null,
                    Replacement,
                    null
                ) as string;
            }

            set
            {
                Replacement.GetType().InvokeMember(
                    "Text",
                    System.Reflection.BindingFlags.SetProperty,
                    null,
                    Replacement,
                    new object[] { value });
            }
        }
        public WordReplacement(object rep)
            : base(rep)
        {

        }
        /// <summary>
        /// Clears replacement formatting so a replace changes only the text.
        /// </summary>
        public void ClearFormatting()
        {
            Replacement.GetType().InvokeMember(
                "ClearFormatting",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                Replacement,
                null
            );
        }
    }
}
