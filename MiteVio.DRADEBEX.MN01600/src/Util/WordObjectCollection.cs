/*
 * Thin late-bound wrappers over Word automation objects. Each class holds one COM object through
 * ComBase and reaches Word's properties and methods by calling InvokeMember on that object's
 * runtime type, with Type.Missing standing for each optional argument left out. Getters that
 * return another Word object wrap it in a new wrapper on every access, so each such wrapper
 * carries its own COM reference for the caller to dispose. WordApplication is the root that starts
 * Word, and from it Documents, then a document's Characters and Range, are reached in turn.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Word;

namespace MiteVio.DRADEBEX.MN01600.Util
{
    /// <summary>
    /// CONクラスの基底クラス
    /// </summary>
    public class ComBase : IDisposable
    {
        /// <summary>
        /// The wrapped COM object; set to null once it has been released.
        /// </summary>
        private object comObj;

        /// <summary>
        /// Com共有オブジェクト
        /// </summary>
        public object ComObject
        {
            get
            {
                return comObj;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="objParamComObj">Com共有オブジェクト</param>
        public ComBase(object objParamComObj)
        {
            comObj = objParamComObj;
        }

        /// <summary>
        /// Com共有オブジェクトの解放
        /// </summary>
        public void Dispose()
        {
            // Releasing once and then clearing comObj makes a second Dispose do nothing; an object
            // that is not a COM object is simply kept.
            if (comObj != null && Marshal.IsComObject(comObj))
            {
                Marshal.ReleaseComObject(comObj);
                comObj = null;
            }
        }
    }

    /// <summary>
    /// Wordエプリケーション
    /// </summary>
    internal class WordApplication : ComBase
    {
        /// <summary>
        /// The same object as ComObject, used as both the source of the runtime type and the target
        /// in every InvokeMember call below.
        /// </summary>
        private object Application
        {
            get
            {
                return ComObject;
            }
        }

        public string ActivePrinter
        {
            get
            {
                // The as cast yields null if Word returns something other than a string.
                return Application.GetType().InvokeMember("ActivePrinter", BindingFlags.GetProperty, null, Application, null) as string;
            }
        }

        public WordDocument ActiveDocument
        {
            get
            {
                // Each read returns a new WordDocument holding a new reference to whichever
                // document Word has active; the caller must dispose it.
                return new WordDocument(Application.GetType().InvokeMember("ActiveDocument", BindingFlags.GetProperty, null, Application, null));
            }
        }

        public WdWindowState WindowState
        {
            get
            {
                return (WdWindowState)Application.GetType().InvokeMember("WindowState", BindingFlags.GetProperty, null, Application, null);
            }
            set
            {
                Application.GetType().InvokeMember("WindowState", BindingFlags.SetProperty, null, Application, new object[] { value });
            }
        }

        public bool Visible
        {
            get
            {
                return Convert.ToBoolean(Application.GetType().InvokeMember("Visible", BindingFlags.GetProperty, null, Application, null));
            }
            set
            {
                Application.GetType().InvokeMember("Visible", BindingFlags.SetProperty, null, Application, new object[] { value });
            }
        }

        public WdAlertLevel DisplayAlerts
        {
            get
            {
                return (WdAlertLevel)Application.GetType().InvokeMember("DisplayAlerts", BindingFlags.GetProperty, null, Application, null);
            }
            set
            {
                Application.GetType().InvokeMember("DisplayAlerts", BindingFlags.SetProperty, null, Application, new object[] { value });
            }
        }

        public WordDocuments Documents
        {
            get
            {
                return new WordDocuments(Application.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, Application, null));
            }
        }

        public Options Options
        {
            get
            {
                // Returned as the interop Options type rather than a ComBase wrapper, so it is not
                // released through Dispose.
                return (Options)Application.GetType().InvokeMember("Options", BindingFlags.GetProperty, null, Application, null);
            }
        }

        /// <summary>
        /// Creating the interop Application starts a new Word process, which stays hidden until
        /// Visible is set.
        /// </summary>
        public WordApplication()
            : base(new Microsoft.Office.Interop.Word.Application())
        {
        }

        /// <summary>
       /// Activate objects.
       /// </summary>
        public void Activate()
        {
            Application.GetType().InvokeMember("Activate", BindingFlags.InvokeMethod, null, Application, null);
        }

        public void Quit()
        {
            // The first argument discards unsaved changes; the other two optional arguments are
            // omitted.
            Application.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, Application, new object[]{
				WdSaveOptions.wdDoNotSaveChanges,
				Type.Missing,
				Type.Missing
			});
        }

        public void PrintOut()
        {
            // Every argument is omitted, so Word prints with its default settings.
            Application.GetType().InvokeMember("PrintOut", BindingFlags.InvokeMethod, null, Application, new object[]{
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing,
                Type.Missing,
                Type.Missing
			});
        }
    }

    /// <summary>
    /// Wordキャラクタ
    /// </summary>
    internal class WordCharacters : ComBase
    {
        private object Characters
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
                return (int)Characters.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, Characters, null);
            }
        }

        public WordRange this[int index]
        {
            get
            {
                // Each read wraps a new range for the single character at the given index.
                return new WordRange(Characters.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, Characters, new object[] { index }));
            }
        }

        public WordRange First
        {
            get
            {
                // First and Last each wrap a one-character range; WordManager uses First.Start and
                // Last.End to build a range over the whole document.
                return new WordRange(Characters.GetType().InvokeMember("First", BindingFlags.GetProperty, null, Characters, null));
            }
        }

        public WordRange Last
        {
            get
            {
                return new WordRange(Characters.GetType().InvokeMember("Last", BindingFlags.GetProperty, null, Characters, null));
            }
        }

        public WordCharacters(object chara)
            : base(chara)
        {
        }
    }
    /// <summary>
    /// Wordドキュメント
    /// </summary>
    internal class WordDocument : ComBase
    {
        private object Document
        {
            get
            {
                return ComObject;
            }
        }

        public WordCharacters Characters
        {
            get
            {
                // Each read wraps a new reference to the document's character collection.
                return new WordCharacters(Document.GetType().InvokeMember("Characters", BindingFlags.GetProperty, null, Document, null));
            }
        }

        public WordDocument(object doc)
            : base(doc)
        {
        }

        /// <summary>
        /// 範囲の取得
        /// </summary>
        /// <param name="start">範囲開始位置</param>
        /// <param name="end">範囲終了位置</param>
        /// <returns>対象範囲</returns>
        public WordRange Range(int start, int end)
        {
            // start and end are character positions handed to Word's Range method, which returns
            // the span between them.
            return new WordRange(Document.GetType().InvokeMember("Range", BindingFlags.InvokeMethod, null, Document, new object[] { start, end }));
        }

        /// <summary>
        /// クローズ
        /// </summary>
        public void Close()
        {
            // Closes the document without saving changes.
            Document.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, Document, new object[]{
				WdSaveOptions.wdDoNotSaveChanges,
				Type.Missing,
				Type.Missing
			});
        }

        /// <summary>
        /// 印刷
        /// </summary>
        public void PrintOut()
        {
            // Every optional argument is omitted, so the whole document prints with Word's
            // defaults.
            Document.GetType().InvokeMember("PrintOut", BindingFlags.InvokeMethod, null, Document, new object[]{
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing, 
				Type.Missing,
                Type.Missing
			});
        }
    }

    /// <summary>
    /// Wordドキュメント集合
    /// </summary>
    internal class WordDocuments : ComBase
    {
        private object Documents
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
                return (int)Documents.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, Documents, null);
            }
        }

        public WordDocument this[int index]
        {
            get
            {
                // Word's Item is one-based, so this[0] fetches Item(1), the first document.
                return new WordDocument(Documents.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, Documents, new object[] { index + 1 }));
            }
        }

        public WordDocuments(object docs)
            : base(docs)
        {
        }

        public WordDocument Add()
        {
            // With the template omitted, the new document is blank and based on Word's default
            // template.
            return new WordDocument(Documents.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, Documents, new object[]{
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing
			}));
        }

        public WordDocument Add(string strParamTargetFileFullPath)
        {
            // The path goes in as the Template argument, so the new document starts as an unsaved
            // copy of that file's content.
            return new WordDocument(Documents.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, Documents, new object[]{
				strParamTargetFileFullPath,
				Type.Missing,
				Type.Missing,
				Type.Missing
			}));
        }

        public WordDocument Open(string strParamTargetFileFullPath, bool blnParamIsReadOnly)
        {
            // The third argument is ReadOnly; unlike Add, this opens the file itself.
            return new WordDocument(Documents.GetType().InvokeMember("Open", BindingFlags.InvokeMethod, null, Documents, new object[]{
				strParamTargetFileFullPath,
				Type.Missing,
				blnParamIsReadOnly,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing
			}));
        }

        public void Close()
        {
            // false is the SaveChanges argument, so every open document closes without saving.
            Documents.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, Documents, new object[]{
				false,
				Type.Missing,
				Type.Missing
			});
        }
    }

    /// <summary>
    /// Word検索
    /// </summary>
    internal class WordFind : ComBase
    {
        private object Find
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
                // The as cast yields null if Word returns something other than a string.
                return Find.GetType().InvokeMember("Text", BindingFlags.GetProperty, null, Find, null) as string;
            }
            set
            {
                Find.GetType().InvokeMember("Text", BindingFlags.SetProperty, null, Find, new object[] { value });
            }
        }

        public bool Found
        {
            get
            {
                // Reports whether the last Execute on this Find object found a match.
                return Convert.ToBoolean(Find.GetType().InvokeMember("Found", BindingFlags.GetProperty, null, Find, null));
            }
        }

        public WordReplacement Replacement
        {
            get
            {
                // Each read wraps a new reference to the replacement settings that Replace
                // applies.
                return new WordReplacement(Find.GetType().InvokeMember("Replacement", BindingFlags.GetProperty, null, Find, null));
            }
        }

        public WordFind(object objParamFindObj)
            : base(objParamFindObj)
        {
        }

        public void ClearFormatting()
        {
            // Clears any formatting criteria, so the search matches on text alone.
            Find.GetType().InvokeMember("ClearFormatting", BindingFlags.InvokeMethod, null, Find, null);
        }

        public bool Execute()
        {
            // The fourth argument is MatchWildcards, set to true so Text is treated as a wildcard
            // pattern, for example A? matching both A1 and AB; the result is true when a match was
            // found.
            return Convert.ToBoolean(Find.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, Find, new object[]{
				Type.Missing,
				Type.Missing,
				Type.Missing,
				true,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing
			}));
        }

        /// <summary>
        /// Uses the same Execute call as a search, but passes wdReplaceAll as the eleventh argument,
        /// which is Replace, so the replacement text set on Replacement is applied.
        /// </summary>
        public bool Replace()
        {
            // Unlike Execute, this call leaves MatchWildcards out, and the result is true when the
            // search text was found.
            return Convert.ToBoolean(Find.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, Find, new object[]{
				Type.Missing, 
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,
				Type.Missing,Type.Missing,
				WdReplace.wdReplaceAll,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing
			}));
        }
    }
}
