/*
 * Wraps a Word document COM object and reaches it only through late-bound reflection, so no Word
 * interop type is needed to call its members. Each member takes the runtime type of the held
 * object and calls InvokeMember with a member name and an argument array. Results that are
 * themselves COM objects are wrapped again in WordCharacters or WordRange. Close discards unsaved
 * changes, so SaveAs has to come first if the content should be kept.
 */
using System;


namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
{
	internal class WordDocument : ComBase
	{
		#region [private member]

		/// <summary>
		/// The COM object held by ComBase; every call below goes through it.
		/// </summary>
		private Object Document
		{
			get
			{
				return ComObject;
			}
		}
	
		#endregion

        #region propaty

        public WordCharacters Characters
        {
            get
            {
                // A new wrapper is built on each read, so two reads give two separate wrapper
                // instances over what Word returns.
                return new WordCharacters(
                    Document.GetType().InvokeMember(
                        "Characters",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        Document,
                        null
                    )
                );
            }
        }
		#endregion

		#region ctor

        public WordDocument(object doc)
            : base(doc)
        {
            
		}

		#endregion

        #region [public method]

        /// <summary>
        /// Start and end are character positions passed to Word's Range method, for example
        /// Range(0, 5) covers the first five characters; the result is wrapped so callers can read
        /// Text or search it through Find.
        /// </summary>
        public WordRange Range(int start, int end)
        {
            return new WordRange(Document.GetType().InvokeMember(
                "Range",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                Document,
                new object[] {start, end}
                ));
        
        }

        public void Close()
        {
            // The first argument is the save option and tells Word not to save; Type.Missing makes
            // late binding use the default for each of the other two optional parameters.
            Document.GetType().InvokeMember(
                "Close",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                Document,
                new object[] {
                    Word.WdSaveOptions.wdDoNotSaveChanges,
                    System.Type.Missing,
                    System.Type.Missing
            });
        }

        public void SaveAs(string path)
        {
            // Only the file name is given; every other argument is Type.Missing, so the file
            // format and other save options stay at Word's defaults.
            Document.GetType().InvokeMember(
                "SaveAs",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                Document,
                new object[] {
                    path,                
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
            });
        }

        public void PrintOut()
        {
            // Every argument is Type.Missing, so the document prints with Word's default print
            // settings.
            Document.GetType().InvokeMember("PrintOut", System.Reflection.BindingFlags.InvokeMethod,
                null,
                Document,
                new object[] { 
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                });

        }
        #endregion

	}
}
