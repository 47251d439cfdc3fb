/*
 * Base for every Excel wrapper. Each instance holds one COM object, an optional parent and a list
 * of children, forming a tree rooted at Application. Constructing a wrapper with a parent adds it
 * to that parent's children. Dispose works depth-first: it releases the children in creation
 * order, then its own COM object. A static counter tracks how many wrapped COM objects are still
 * unreleased.
 */
using System;
using System.Collections;
using System.Diagnostics;

//--------------------------------------------------
/// <summary>
/// Com関連クラスが記述されている名前空間です。
/// </summary>
namespace MiteVio.Nans21.MN01500.Util.Office
{
    //--------------------------------------------------
    /// <summary>
    /// COMオブジェクトを表す抽象クラスです。
    /// </summary>
    public abstract class ComBase : IDisposable
    {
        //--------------------------------------------------
        /// <summary>
        /// COM関連クラスのフィールドです。
        /// </summary>
        #region フィールド

        /// <summary>
        /// COMオブジェクトのカウンターです。
        /// </summary>
		private static int _comObjectCounter;
        /// <summary>
        /// 親COMオブジェクトです。
        /// </summary>
		private ComBase _parent;
        /// <summary>
        /// 子オブジェクトのリストです。
        /// </summary>
		private ArrayList _childs;
        /// <summary>
        /// COMオブジェクト本体です。
        /// </summary>
		protected object _comObj;
        #endregion

        //--------------------------------------------------
        /// <summary>
        /// COMオブジェクトです。
        /// </summary>
        public object ComObjct
        {
            get
            {
                return _comObj;
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// COMオブジェクトのカウンターです。
        /// </summary>
        public static int ComObjectCounter
        {
            get
            {
                return _comObjectCounter;
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// Excelのプロセスをすべて取得します。
        /// </summary>
        /// <param name="message">備考情報が格納されます。</param>
        /// <returns>Excelのプロセスのリストです。</returns>
        public static Process[] GetExcelProcess(out string message)
        {
            Process[] procces;

            // Matches processes named "Excel" whether or not a wrapper started them. The message
            // gets one line per process with its id and main window title, and stays empty when
            // none are running.
            procces = Process.GetProcessesByName("Excel");
            message = string.Empty;
            foreach (Process pro in procces)
            {
                message += string.Format("Id:{0} Title:{1} \r\n", pro.Id, pro.MainWindowTitle);
            }

            return procces;
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="parent">親COMオブジェクト</param>
        /// <param name="comObj">COMオブジェクト</param>
        public ComBase(ComBase parent, object comObj)
        {
            _parent = parent;
            if (_parent != null)
            {
                // Registration touches only the parent's list, so it works even though this
                // object's own child list is not created yet.
                _parent.AddChild(this);
            }

            _childs = new ArrayList();
            _comObj = comObj;

            // Null and non-COM values are wrapped without being counted, and Dispose likewise
            // skips releasing them.
            if (_comObj != null && System.Runtime.InteropServices.Marshal.IsComObject(_comObj))
            {
                ComBase._comObjectCounter++;
            }
        }

        /// <summary>
        /// 子オブジェクトをリストに追加します。
        /// </summary>
        /// <param name="obj">子オブジェクト</param>
        protected void AddChild(ComBase obj)
        {
            _childs.Add(obj);
        }

        /// <summary>
        /// 破棄処理です。
        /// </summary>
        public void Dispose()
        {
            if (_childs != null)
            {
                // Children already disposed through using are visited again; a second Dispose
                // finds both of their fields null and does nothing.
                for (int i = 0; i < _childs.Count; i++)
                {
                    ComBase obj = _childs[i] as ComBase;
                    obj.Dispose();
                }
                _childs = null;
            }

            if (this.ComObjct != null && System.Runtime.InteropServices.Marshal.IsComObject(_comObj))
            {
                // Drops this wrapper's runtime reference so Excel can free the underlying object.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(_comObj);
                ComBase._comObjectCounter--;
            }
            // Clearing both fields turns later Dispose calls into no-ops and detaches this object
            // from its parent, though the parent's child list still holds it.
            _comObj = null;
            _parent = null;
        }
    }
}
