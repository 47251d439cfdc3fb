/*
 * Holds one object and, on Dispose, releases it through Marshal.ReleaseComObject when it is a
 * runtime COM object, then clears the reference so a second Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;


namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
{
    public class ComBase : IDisposable
    {
        private Object comObj = null;
        public Object ComObject
        {
            get { return comObj; }
        }
        public ComBase(Object o)
        {
            comObj = o;
        }

        public void Dispose()
        {
            if (comObj != null && Marshal.IsComObject(comObj))
            {
                Marshal.ReleaseComObject(comObj);
                comObj = null;
            }
        }
    }
}
