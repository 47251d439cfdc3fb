using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// ページ間で受け渡すデータです。ページIDごとに一つあり、PrimaryGears.GetSharedData(ページID) で取得します。
    /// Volatilly は遷移ごとの受け渡し用、Eternally は呼び出しをまたいで残す値の置き場です。
    /// どちらもホストは消去しません(消去はページが行います)。
    /// </summary>
    public class SharedData
    {
        private Store volatilly = new Store();
        private Store eternally = new Store();

        public Store Volatilly
        {
            get { return this.volatilly; }
        }

        public Store Eternally
        {
            get { return this.eternally; }
        }

        /// <summary>
        /// キーと値の置き場です。無いキーの値は null です。
        /// </summary>
        public class Store
        {
            private Dictionary<string, object> values = new Dictionary<string, object>();

            public object this[string key]
            {
                get { return this.GetValue(key); }
                set { this.SetValue(key, value); }
            }

            public void SetValue(string key, object value)
            {
                this.values[key] = value;
            }

            public object GetValue(string key)
            {
                object value;

                return this.values.TryGetValue(key, out value) ? value : null;
            }

            public void Clear()
            {
                this.values.Clear();
            }
        }
    }
}
