/*
 * Wraps a Word Find object so callers can set the search and replacement text, run a search or a
 * single replacement, and read whether it matched, all through late-bound InvokeMember calls. A
 * caller gets one from WordRange.Find and sets Text, and Replacement.Text through the Replacement
 * wrapper. Those values are stored on the Word object and read by Execute and Replace, which pass
 * no find text of their own, so they must be set before either call. Execute turns on wildcard
 * matching, while Replace leaves that setting as it is and replaces one match.
 */
using System;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
{
    internal class WordFind : ComBase
    {
        private Object Find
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
                // The as cast yields null instead of throwing if Word returns something other than
                // a string.
                return Find.GetType().InvokeMember(
                    "Text",
                    System.Reflection.BindingFlags.GetProperty,
                    null,
                    Find,
                    null
                ) as string;
            }
            set
            {
                Find.GetType().InvokeMember(
                    "Text",
                    System.Reflection.BindingFlags.SetProperty,
                    null,
                    Find,
                    new object[] { value }
                );
            }

        }

        public bool Found
        {
            get
            {
                // Convert.ToBoolean turns the COM result into a bool; the value reflects the most
                // recent Execute or Replace on this Find object.
                return Convert.ToBoolean(
                    Find.GetType().InvokeMember(
                        "Found",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        Find,
                        null
                ));
            }
        }

        public WordReplacement Replacement
        {
            get
            {
                // A new wrapper is made on each read over Word's Replacement object; setting its
                // Text supplies the text that Replace substitutes.
                return new WordReplacement(
                    Find.GetType().InvokeMember(
                        "Replacement",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        Find,
                        null
                    )
                );
            }
        }

        public WordFind(object find)
            : base(find)
        {

        }

        /// <summary>
        /// Clears the format criteria on the Find object, so a search matches on text alone.
        /// </summary>
        public void ClearFormatting()
        {
            Find.GetType().InvokeMember(
                "ClearFormatting",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                Find,
                null
            );
        }

        public bool Execute()
        {
            // The positional array follows the order of Word's Find.Execute parameters. Only the
            // fourth position, wildcard matching, is set, so Text is read as a wildcard pattern in
            // which characters such as ? and * are special. All other options, including find text
            // and replacement, come from what is already set on the object, and the COM result is
            // converted to bool.
            return Convert.ToBoolean(
                Find.GetType().InvokeMember(
                     "Execute",
                     System.Reflection.BindingFlags.InvokeMethod,
                     null,
                     Find,
                     new object[] {
                        System.Type.Missing, //  FindText,
                        System.Type.Missing, //   MatchCase,
                        System.Type.Missing, // MatchWholeWord,
                        true, // MatchWildcards,
                        System.Type.Missing, // MatchSoundsLike,
                        System.Type.Missing, // MatchAllWordForms,
                        System.Type.Missing, // Forward,
                        System.Type.Missing, // Wrap, // wdFindContinue
                        System.Type.Missing, // Format,
                        System.Type.Missing, // ReplaceWith,
                        System.Type.Missing, // Word.WdReplace.wdReplaceOne,
                        System.Type.Missing, // MatchKashida,
                        System.Type.Missing, // MatchDiacritics,
                        System.Type.Missing, // MatchAlefHamza,
                        System.Type.Missing, // MatchControl
                        
                    }
                )
            );


        }

        public bool Replace()
        {
            // Calls the same Execute member but fills the replace position with wdReplaceOne, so
            // at most one occurrence of Text is replaced with Replacement.Text. Wildcard matching
            // is left at the Find object's current setting, and the result is converted to bool.
            return Convert.ToBoolean(
                Find.GetType().InvokeMember(
                     "Execute",
                     System.Reflection.BindingFlags.InvokeMethod,
                     null,
                     Find,
                     new object[] {
                        System.Type.Missing, //  FindText,
                        System.Type.Missing, //   MatchCase,
                        System.Type.Missing, // MatchWholeWord,
                        System.Type.Missing, // MatchWildcards,
                        System.Type.Missing, // MatchSoundsLike,
                        System.Type.Missing, // MatchAllWordForms,
                        System.Type.Missing, // Forward,
                        System.Type.Missing, // Wrap, // wdFindContinue
                        System.Type.Missing, // Format,
                        System.Type.Missing, // ReplaceWith,
                        Word.WdReplace.wdReplaceOne,
                        System.Type.Missing, // MatchKashida,
                        System.Type.Missing, // MatchDiacritics,
                        System.Type.Missing, // MatchAlefHamza,
                        System.Type.Missing, // MatchControl
                        
                    }
                )
            );


        }

    }
}
