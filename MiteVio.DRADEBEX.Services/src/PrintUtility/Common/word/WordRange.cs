/*
 * Wraps a Word Range through late-bound calls, exposing its start and end positions, its text, and
 * a WordFind for searching inside it. WordDocument.Range creates these from character positions,
 * and Find hands searching over to WordFind. Setting Text writes straight into the document.
 */
using System;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
{
    internal class WordRange : ComBase
    {
        private Object Range
        {
            get
            {
                return ComObject;
            }
        }

        public int Start
        {
            get
            {
                // Start and End are unboxed straight to int from the late-bound property.
                return (int)Range.GetType().InvokeMember(
                        "Start",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        Range,
                        null
                );
            }
        }

        public int End
        {
            get
            {
                return (int)Range.GetType().InvokeMember(
                        "End",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        Range,
                        null
                );
            }
        }

        public WordFind Find
        {
            get
            {
                // A new WordFind is created on each read, wrapping whatever Find object Word
                // returns for this range.
                return new WordFind(Range.GetType().InvokeMember(
                        "Find",
                        System.Reflection.BindingFlags.GetProperty,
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
                // The as cast yields null if Word returns something other than a string.
                return Range.GetType().InvokeMember(
                        "Text",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        Range,
                        null
                ) as string;
            }

            set
            {
                // Writing Text replaces the range's content in the document, so character
                // positions after this range can shift.
                Range.GetType().InvokeMember(
                        "Text",
                        System.Reflection.BindingFlags.SetProperty,
                        null,
                        Range,
                        new object[] { value }
                );
            }
        } 

        public WordRange(object range)
            : base(range)
        {
        
        }
    }
}
