/*
 * Drives Word through the wrapper types of the Word namespace, with one application object shared
 * across calls. NewOpen and Open create that application on first use and load a document.
 * Visible, Find, Replace, SaveAs and PrintOut then work on that application's documents, so one of
 * those two must run first. Quit closes every document without prompts and quits Word, and Dispose
 * releases the application reference when it is a COM object. Version stands apart: it reuses or
 * creates the application, reads the version, then quits Word and clears the field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Word;
using System.Runtime.InteropServices;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
{
    public class WordManager : IDisposable
    {
        private WordApplication application;
        public bool Visible
        {
            // Throws if no application has been created by NewOpen or Open; Version leaves none.
            get { return application.Visible; }
            set { application.Visible = value; }
        }


        /// <summary>
        /// Adds a document from filePath and searches its full text for searchWord. Each successful
        /// Execute leaves range on the next match, so the loop walks the document and keeps each
        /// distinct matched text once, in order of first appearance. No match returns an empty
        /// list, and the document stays open for later calls.
        /// </summary>
        public List<string> NewOpen(string filePath,string searchWord)
        {

            try
            {
                if (application == null)
                {
                    application = new WordApplication();
                }
                
                WordDocuments documents = application.Documents;
                WordDocument doc = documents.Add(filePath);
                List<string> list = new List<string>();
                // A range from the first character's start to the last character's end covers the
                // whole body.
                WordRange range = doc.Range(doc.Characters.First.Start, doc.Characters.Last.End);
                range.Find.Text = searchWord;//置換え元の文字列をセットします
                range.Find.ClearFormatting();

                while (range.Find.Execute())
                {
                    if (!list.Contains(range.Text))
                    {
                        list.Add(range.Text);
                    }
                }

                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Quits and releases Word after reading the version, and clears the field so later calls
        /// on this manager create a new instance.
        /// </summary>
        public string Version()
        {
            // Reuses any existing application, so calling this after NewOpen or Open quits that
            // instance along with its documents.
            if (application == null)
            {
                application = new WordApplication();
            }
            string version = application.Version().ToString();
            application.Quit();
            application.Dispose();
            application = null;
            return version;
        }

        public void Open(string filePath)
        {
            try
            {
                if (application == null)
                {
                    application = new WordApplication();
                }
                WordDocuments documents = application.Documents;
                documents.Open(filePath, true);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Searches the whole active document and reports only whether searchWord occurs at least
        /// once. The doc and range wrappers are disposed even when the search throws.
        /// </summary>
        public bool Find(string searchWord)
        {
            WordDocument doc = application.ActiveDocument;
            WordRange range = doc.Range(doc.Characters.First.Start, doc.Characters.Last.End);
            try
            {
                range.Find.Text = searchWord;//置換え元の文字列をセットします
                range.Find.ClearFormatting();

                return range.Find.Execute();
            }
            finally
            {
                doc.Dispose();
                range.Dispose();
            }
        }

        //Wordファイルの置換えをします。
        public void Replace(string value,string key)
        {
            // Note the argument order: key is the text searched for and value is its replacement.
            // All four wrappers are disposed in finally, whatever the outcome.
            WordDocument doc = application.ActiveDocument;
            WordRange range = doc.Range(doc.Characters.First.Start, doc.Characters.Last.End);
            WordFind find = range.Find;
            WordReplacement repl = find.Replacement;
            try
            {
                find.Text = key;//置換え元の文字列をセットします
                find.ClearFormatting();

                repl.Text = value;//置換え先の文字列をセットします
                repl.ClearFormatting();

                find.Replace();
            }
            finally
            {
                doc.Dispose();
                range.Dispose();
                find.Dispose();
                repl.Dispose();
            }
        }

        /// <summary>
        /// コピー先のパスを指定して保存するメソッド
        /// </summary>
        /// <param name="path"></param>
        public void SaveAs(string path)
        {
            // Every open document is saved to the same path.
            WordDocuments documents = application.Documents;
            try
            {
                for (int i = 0; i < documents.Count; i++)
                {
                    WordDocument doc = documents[i];
                    doc.SaveAs(path);
                    doc.Dispose();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public void PrintOut()
        {
            WordDocuments documents = application.Documents;
            try
            {
                for (int i = 0; i < documents.Count; i++)
                {
                    WordDocument doc = documents[i];
                    doc.PrintOut();
                    doc.Dispose();
                }
            }
            finally
            {
                documents.Dispose();
            }
        }

        /// <summary>
        ///　印刷します
        /// </summary>
        public void PrintOut(string printer)
        {
            WordDocuments documents = application.Documents;
            try
            {
                // Switches Word's printer only when a name is given and
                // CmnApi.CheckPcInstallPrinter accepts it; otherwise documents print on the
                // printer Word already uses.
                if (!string.IsNullOrEmpty(printer))
                {
                    bool tmpPrint = CmnApi.CheckPcInstallPrinter(printer);

                    if (tmpPrint == true)
                    {
                        WordBasic Wb = application.Basic;
                        Wb.FilePrintSetup(printer);
                    }
                }
                                
                for (int i = 0; i < documents.Count; i++)
                {

                    
                    WordDocument doc = documents[i];
                    doc.PrintOut();
                    doc.Dispose();
                }
            }
            finally
            {
                documents.Dispose();
            }
        }

        public void Quit()
        {
            try
            {
                // Alerts are turned off first so that closing the documents does not wait on a
                // dialog.
                application.DisplayAlerts = WdAlertLevel.wdAlertsNone;
                WordDocuments documents = application.Documents;
                //開いているドキュメントがすべて閉じる
                for (int i = 0; i < documents.Count; i++)
                {
                    WordDocument doc = documents[i];
                    doc.Close();
                    doc.Dispose();
                }
                documents.Dispose();
                //Wordを開放する
                application.Quit();
                application.Dispose();
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void Dispose()
        {
            // Releases only the runtime COM reference and does not quit Word; Quit is what closes
            // documents and the application.
            ComRelease(application);
        }

        private void ComRelease(object o)
        {
            if (o != null && Marshal.IsComObject(o))
            {
                Marshal.ReleaseComObject(o);
                o = null;
            }
        }
    }
}
