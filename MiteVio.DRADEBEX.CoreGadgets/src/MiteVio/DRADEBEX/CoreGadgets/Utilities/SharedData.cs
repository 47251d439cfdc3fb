/*
 * Keeps two key/value stores per page: one for values handed over across a single dialog round
 * trip, and one for values kept across calls. A host marks the volatile store stale when a dialog
 * closes and drops the stale keys when the dialog opens again. A caller that writes a key between
 * those two steps keeps that key from being dropped.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// ページ間で受け渡すデータです。ページIDごとに一つあり、PrimaryGears.GetSharedData(ページID) で取得します。
    /// Volatilly は遷移ごとの受け渡し用、Eternally は呼び出しをまたいで残す値の置き場です。
    /// Volatilly の値は、呼び出し元が ShowDialog の前に設定し、閉じた後に読むまでのものです: ダイアログが閉じた後に
    /// 設定し直されなかった値は、次にそのダイアログを開くときにホストが消去します。Eternally はホストは消去しません。
    /// </summary>
    public class SharedData
    {
        /// <summary>
        /// Both stores are created once and never replaced, and Clear empties them in place, so the
        /// references returned by Volatilly and Eternally stay valid for the life of this object.
        /// </summary>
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
            /// <summary>
            /// Holds only keys that existed at the last MarkStale and have not been set since; any
            /// key still listed at the next DropStale is removed from values.
            /// </summary>
            private List<string> stale = new List<string>();

            public object this[string key]
            {
                get { return this.GetValue(key); }
                set { this.SetValue(key, value); }
            }

            public void SetValue(string key, object value)
            {
                this.values[key] = value;
                // Setting a key, even to the value it already has, takes it off the stale list, so
                // it survives the next DropStale.
                this.stale.Remove(key);
            }

            public object GetValue(string key)
            {
                object value;

                // A missing key and a key stored as null both return null; a null key makes the
                // dictionary throw ArgumentNullException.
                return this.values.TryGetValue(key, out value) ? value : null;
            }

            public void Clear()
            {
                this.values.Clear();
                this.stale.Clear();
            }

            /// <summary>ダイアログが閉じたときの値を古い値とします(次に開くまでは読めます)。</summary>
            internal void MarkStale()
            {
                // Snapshots the current keys into a new list. Example: with A and B stored, stale
                // becomes {A, B}; if SetValue("A") follows, DropStale removes only B.
                this.stale = new List<string>(this.values.Keys);
            }

            /// <summary>閉じた後に設定し直されなかった古い値を消去します。</summary>
            internal void DropStale()
            {
                foreach (string key in this.stale)
                {
                    this.values.Remove(key);
                }
                this.stale.Clear();
            }
        }
    }
}
