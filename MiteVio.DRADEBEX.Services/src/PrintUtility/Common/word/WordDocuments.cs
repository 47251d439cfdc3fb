/*
 * Wraps Word's Documents collection COM object through late-bound InvokeMember calls and returns
 * WordDocument wrappers for the documents it creates, opens or indexes. Add with no path creates a
 * blank document, Add with a path passes that path as the template, and Open loads an existing
 * file with a read-only choice. The indexer turns this class's zero-based index into Word's
 * one-based Item index. Close shuts all open documents in the collection without saving.
 */
using System;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
{
    internal class WordDocuments : ComBase
    {
        private Object Documents
        {
            get
            {
                return ComObject;
            }
        }

        public int Count
        {
            get
            {
                // The returned value is unboxed straight to int.
                return (int)Documents.GetType().InvokeMember(
                    "Count",
                    System.Reflection.BindingFlags.GetProperty,
                    null,
                    Documents,
                    null
                );
            }
        }

        public WordDocument this[int index]
        {
            get
            {
                // Callers use zero-based indexes while Word's Item is one-based: this[0] asks for
                // Item(1), the first document, and an index equal to Count or higher falls outside
                // Word's range.
                return new WordDocument(
                    Documents.GetType().InvokeMember(
                        "Item",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        Documents,
                        new object[] { index + 1 }
                    )
                );
            }
        }

        public WordDocuments(object docs)
            : base(docs)
        {

        }

        /// <summary>
        /// All four optional arguments are Type.Missing, so Word creates a blank document with its
        /// defaults.
        /// </summary>
        public WordDocument Add()
        {
            return new WordDocument(
                Documents.GetType().InvokeMember(
                    "Add",
                    System.Reflection.BindingFlags.InvokeMethod,
                    null,
                    Documents,
                    new object[] { 
                        System.Type.Missing, 
                        System.Type.Missing, 
                        System.Type.Missing,
                        System.Type.Missing,
                    }
                )
            );
        }

        /// <summary>
        /// The path goes in the first position, which Word's Documents.Add takes as the template,
        /// so a new document based on that file is created rather than the file itself being
        /// opened.
        /// </summary>
        public WordDocument Add(string fileFullPath)
        {
            return new WordDocument(
                Documents.GetType().InvokeMember(
                    "Add",
                    System.Reflection.BindingFlags.InvokeMethod,
                    null,
                    Documents,
                    new object[] { 
                        fileFullPath, 
                        System.Type.Missing, 
                        System.Type.Missing,
                        System.Type.Missing,
                    }
                )
            );
        }

        /// <summary>
        /// The read-only flag goes in the third position, Word's ReadOnly parameter; the second
        /// position and everything after the third stay at Word's defaults.
        /// </summary>
        public WordDocument Open(string fileFullPath, bool isReadOnly)
        {
            return
                new WordDocument(
                    Documents.GetType().InvokeMember(
                        "Open",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        Documents,
                        new object[] {
                        fileFullPath,
                        System.Type.Missing,
                        isReadOnly,
                        System.Type.Missing,
                        System.Type.Missing,
                        System.Type.Missing,
                        System.Type.Missing,
                        System.Type.Missing,
                        System.Type.Missing,
                        System.Type.Missing,
                        System.Type.Missing,
                        System.Type.Missing,
                    }
                    )
                );

        }

        /// <summary>
        /// Passing false as the save-changes argument closes every document without saving, the
        /// same choice WordDocument.Close makes for a single document.
        /// </summary>
        public void Close()
        {
            Documents.GetType().InvokeMember(
                "Close",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                Documents,
                new object[] {
                    false, 
                    System.Type.Missing, 
                    System.Type.Missing
                }
            );
        }
    }
}
