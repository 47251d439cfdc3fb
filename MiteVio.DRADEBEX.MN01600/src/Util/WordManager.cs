/*
 * Drives a single Word instance. NewOpen or Reset starts Word on first use and adds a document
 * built from a file. Find and Replace then work on Word's active document across its whole text,
 * and PrintOut, Close, Quit or ApplicationQuit finish the session. The shared state is the
 * application field, which only NewOpen and Reset create, so the other members need one of those
 * to have run first. Each Word object fetched along the way is wrapped and disposed to drop its
 * COM reference, but the documents stay open in Word until Close or Quit.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN01600.Util
{
    /// <summary>
    /// ワード　アプリケーションクラス
    /// </summary>
    public class WordManager : IDisposable
    {
        /// <summary>
        /// Late-bound wrapper around the Word instance; null until NewOpen or Reset creates it.
        /// </summary>
        private WordApplication application;

        /// <summary>
        /// Shows or hides the Word window; using it before NewOpen or Reset throws because
        /// application is still null.
        /// </summary>
        public bool Visible
        {
            get { return application.Visible; }
            set { application.Visible = value; }
        }

        /// <summary>
        /// 新規開く
        /// </summary>
        /// <param name="strParamTargetFilePath">ワードファイルのパス</param>
        /// <param name="strParamSearchWordInf">検索のキー</param>
        /// <returns>ファイル中のすべてヒットした文字列</returns>
        public List<string> NewOpen(string strParamTargetFilePath, string strParamSearchWordInf)
        {
            if (application == null)
            {
                application = new WordApplication();
            }
            WordDocuments objWordDocuments = application.Documents;
            // Documents.Add uses the file as the template of a new document, so the file on disk
            // is not edited, and the new document stays open after its wrapper is released below.
            WordDocument objWordDocument = objWordDocuments.Add(strParamTargetFilePath);

            List<string> lstResult = new List<string>();

            // A range from the first character's start to the last character's end spans the whole
            // document text.
            WordRange objWordRange = objWordDocument.Range(objWordDocument.Characters.First.Start, objWordDocument.Characters.Last.End);
            objWordRange.Find.Text = strParamSearchWordInf;
            objWordRange.Find.ClearFormatting();
            // WordFind.Execute searches with wildcards on, and each hit moves the range onto the
            // matched text, so the loop walks forward until nothing more matches; for example the
            // pattern A? over the text A1 A2 A1 yields [A1, A2], because the Contains check drops
            // the repeat.
            while (objWordRange.Find.Execute())
            {
                if (!lstResult.Contains(objWordRange.Text))
                {
                    lstResult.Add(objWordRange.Text);
                }
            }
            // Only the COM references are released here; the document itself remains open in Word.
            objWordDocument.Dispose();
            objWordDocuments.Dispose();
            return lstResult;
        }

        /// <summary>
        /// リセット
        /// </summary>
        /// <param name="strParamTargetFilePath">対象ファイルパス</param>
        public void Reset(string strParamTargetFilePath)
        {
            if (application == null)
            {
                application = new WordApplication();
            }
            WordDocuments objWordDocuments = application.Documents;
            // Adds a fresh document from the file and keeps it open, so that Find and Replace,
            // which go through ActiveDocument, act on this copy.
            WordDocument objWordDocument = objWordDocuments.Add(strParamTargetFilePath);
            objWordDocument.Dispose();
            objWordDocuments.Dispose();
        }

        /// <summary>
        /// ヒットしたか否かを取得
        /// </summary>
        /// <param name="strParamSearchWordInf">検索のキー</param>
        /// <returns>ヒットしたか否か</returns>
        public bool Find(string strParamSearchWordInf)
        {
            // Relies on application already existing and on a document being active; neither is
            // checked here.
            WordDocument objWordDocument = application.ActiveDocument;
            WordRange objWordRange = objWordDocument.Range(objWordDocument.Characters.First.Start, objWordDocument.Characters.Last.End);
            try
            {
                objWordRange.Find.Text = strParamSearchWordInf;
                objWordRange.Find.ClearFormatting();
                // True when at least one match exists in the document; the finally block still
                // releases the document and range wrappers after the result is computed.
                return objWordRange.Find.Execute();
            }
            finally
            {
                objWordDocument.Dispose();
                objWordRange.Dispose();
            }
        }

        /// <summary>
        /// 置換する
        /// </summary>
        /// <param name="strParamValue">値</param>
        /// <param name="strParamKey">キー</param>
        public void Replace(string strParamValue, string strParamKey)
        {
            WordDocument objWordDocument = application.ActiveDocument;
            WordRange objWordRange = objWordDocument.Range(objWordDocument.Characters.First.Start, objWordDocument.Characters.Last.End);
            // Find and Replacement come from the same whole-document range, so the replace-all
            // covers the entire text.
            WordFind objWordFind = objWordRange.Find;
            
            WordReplacement objWordReplacement = objWordFind.Replacement;
            try
            {
                objWordFind.Text = strParamKey;
                objWordFind.ClearFormatting();
                objWordReplacement.Text = strParamValue;
                objWordReplacement.ClearFormatting();
                // Replaces every occurrence of strParamKey with strParamValue in one call; the
                // parameter order is value first, key second.
                objWordFind.Replace();
            }
            finally
            {
                objWordDocument.Dispose();
                objWordRange.Dispose();
                objWordFind.Dispose();
                objWordReplacement.Dispose();
            }
        }

        /// <summary>
        /// 印刷
        /// </summary>
        public void PrintOut()
        {
            // With background printing off, each PrintOut call returns only after Word has
            // finished handing the job off, so documents go out in order; the finally block sets
            // it back to true even when a print throws.
            application.Options.PrintBackground = false;
            WordDocuments objWordDocuments = application.Documents;
            try
            {
                // The Documents indexer is zero-based and adds one for Word's one-based Item, so i
                // runs from 0 to Count - 1.
                for (int i = 0; i < objWordDocuments.Count; i++)
                {
                    WordDocument objWordDocument = objWordDocuments[i];
                    objWordDocument.PrintOut();
                    objWordDocument.Dispose();
                }
            }
            finally
            {
                objWordDocuments.Dispose();
                application.Options.PrintBackground = true;
            }
        }

        /// <summary>
        /// ワードアプリケーション終了
        /// </summary>
        public void Quit()
        {
            try
            {
                // Alerts are suppressed so that closing documents raises no prompts.
                application.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;
                WordDocuments objWordDocuments = application.Documents;
                // Closing a document removes it from the collection, so index 0 is read again
                // until Count reaches zero; each Close discards unsaved changes.
                while (objWordDocuments.Count > 0)
                {
                    WordDocument objWordDocument = objWordDocuments[0];
                    objWordDocument.Close();
                    objWordDocument.Dispose();
                }
                objWordDocuments.Dispose();
                application.DisplayAlerts = Word.WdAlertLevel.wdAlertsAll;
                application.Quit();
            }
            finally
            {
                // The application wrapper is released even if closing or quitting throws.
                application.Dispose();
            }
        }

        /// <summary>
        /// クローズ
        /// </summary>
        public void Close()
        {
            // Does nothing when Word was never started.
            if (application == null)
            {
                return;
            }
            WordDocuments objWordDocuments = application.Documents;
            // Walks from the last index down, so closing a document does not shift the indexes
            // still to visit.
            for (int i = objWordDocuments.Count - 1; i >= 0; i--)
            {
                WordDocument objWordDocument = objWordDocuments[i];
                objWordDocument.Close();
                objWordDocument.Dispose();
            }
            objWordDocuments.Dispose();
        }


        /// <summary>
        /// 終了
        /// </summary>
        public void ApplicationQuit()
        {
            // Quits without saving changes; unlike Quit, it does not close documents first and
            // leaves the alert setting as it is.
            application.Quit();
            application.Dispose();
        }

        public void Dispose()
        {
            ComRelease(application);
        }

        /// <summary>
        /// COMオブジェクトの解放
        /// </summary>
        /// <param name="objParamComObj"></param>
        private void ComRelease(object objParamComObj)
        {
            // Only runtime callable wrappers are released; null or any other object is left alone.
            if (objParamComObj != null && Marshal.IsComObject(objParamComObj))
            {
                Marshal.ReleaseComObject(objParamComObj);
                objParamComObj = null;
            }
        }
    }
}
