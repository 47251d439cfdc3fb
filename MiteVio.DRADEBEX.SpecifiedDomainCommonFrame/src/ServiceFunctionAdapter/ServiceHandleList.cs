/*
 * Collection of service handles that share one enabled state. A handle takes the current state
 * when it is added, and setting IsEnabled pushes the new value to every handle.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public class ServiceHandleList : IEnumerable<IServiceHandle>
    {
        private List<IServiceHandle> list = new List<IServiceHandle>();
        /// <summary>
        /// Starts false, so handles added before IsEnabled is first set are disabled.
        /// </summary>
        private bool isEnabled;

        public void Add(IServiceHandle handle)
        {
            handle.Enable = isEnabled;
            list.Add(handle);
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                foreach (var item in list) item.Enable = value;
            }
        }

        #region IEnumerable<IServiceHandle> Members

        public IEnumerator<IServiceHandle> GetEnumerator()
        {
            // Enumerates the inner List directly, so adding a handle during a foreach over this
            // collection throws InvalidOperationException.
            return list.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }

        #endregion
    }
}
