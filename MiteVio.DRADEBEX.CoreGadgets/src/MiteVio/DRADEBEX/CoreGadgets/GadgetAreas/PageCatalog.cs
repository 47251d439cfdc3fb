/*
 * Builds a catalog of pages and menu entries from one or more INI page definition files. Load
 * reads the files in the order given and skips any that are missing, with a warning. For each file
 * it resolves and loads the listed assemblies and registers the page types they contain. It then
 * appends that file's menu entries, each paired with its Via page if one is listed. Registered
 * pages are keyed by page ID, and the first type registered for an ID is kept. CreatePage builds a
 * new instance from that map, so callers should check Contains first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.GadgetAreas
{
    /// <summary>
    /// ページ定義ファイルから、ページの入ったアセンブリとメニューの項目を読みます。
    ///
    /// ページ定義ファイルは INI 形式です(相対パスはページ定義ファイルのフォルダ、無ければアプリケーションフォルダから):
    ///   [Assemblies]   番号=ページのアセンブリ (例 1=MiteVio.DRADEBEX.CM00200.dll)
    ///   [Menu]         ページID=メニューの表示名 (メニューに並べるページ、書いた順)
    ///   [Via]          ページID=先に開くページID (例 CM01700=CM00200: 競技会一覧で競技会を選んでから CM01700 へ。
    ///                  先に開くページの共有データ NEXTPAGEID に行き先のページIDを入れます)
    /// アセンブリの中の、[PageDefinition] が付いて IPage を実装する Control (UserControl / Form) がページです。
    /// </summary>
    public class PageCatalog
    {
        /// <summary>
        /// Page ID to concrete page type, filled only through AddPageType; a later type with an ID
        /// already present is ignored.
        /// </summary>
        private Dictionary<string, Type> pageTypes = new Dictionary<string, Type>();
        /// <summary>
        /// Entries from every definition file, in file order and then section order. Duplicates are
        /// not removed, and nothing checks that an entry's page ID was registered.
        /// </summary>
        private List<MenuEntry> menuEntries = new List<MenuEntry>();

        /// <summary>メニューの1項目です。</summary>
        public class MenuEntry
        {
            public string PageId;
            public string Caption;
            /// <summary>
            /// Null when the same file's [Via] section has no key for this page ID.
            /// </summary>
            public string ViaPageId;
        }

        /// <summary>
        /// Returns the catalog's own list, not a copy, so changes made by callers change the
        /// catalog.
        /// </summary>
        public IList<MenuEntry> MenuEntries
        {
            get { return this.menuEntries; }
        }

        /// <summary>
        /// The dictionary's key collection, so it reflects types registered after it was obtained.
        /// </summary>
        public ICollection<string> PageIds
        {
            get { return this.pageTypes.Keys; }
        }

        public static PageCatalog Load(IEnumerable<string> definitionPaths)
        {
            PageCatalog catalog = new PageCatalog();

            foreach (string definitionPath in definitionPaths)
            {
                if (!File.Exists(definitionPath))
                {
                    LogSender.SendTraceLog(TraceType.Warning, "ページ定義ファイルがありません。(" + definitionPath + ")");
                    continue;
                }

                PrivateProfile definition = new PrivateProfile(definitionPath);
                // Full path first, so a relative definition path is resolved against the current
                // directory before its folder is taken.
                string folder = Path.GetDirectoryName(Path.GetFullPath(definitionPath));

                foreach (PrivateProfileValue value in definition["Assemblies"].Values)
                {
                    // Definition files written with backslashes still resolve where the separator
                    // is '/', e.g. "sub\X.dll" becomes "sub/X.dll".
                    string assemblyPath = value.Value.Replace('\\', Path.DirectorySeparatorChar);

                    if (!Path.IsPathRooted(assemblyPath))
                    {
                        string besideDefinition = Path.Combine(folder, assemblyPath);

                        // Example: for pages.ini in folder D and value "X.dll", D/X.dll is used if
                        // it exists, otherwise X.dll under the application base folder; that
                        // fallback is only checked below.
                        assemblyPath = File.Exists(besideDefinition) ? besideDefinition : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyPath);
                    }

                    // まだ無いページのアセンブリは読み飛ばします(そのページのメニュー項目は選べません)。
                    if (!File.Exists(assemblyPath))
                    {
                        LogSender.SendTraceLog(TraceType.Warning, "ページのアセンブリがありません。(" + assemblyPath + ")");
                        continue;
                    }

                    // No try here, so an exception from loading the assembly or enumerating its
                    // types ends Load for all remaining files.
                    catalog.AddAssembly(Assembly.LoadFrom(assemblyPath));
                }

                // Via entries apply only to menu entries from the same file.
                PrivateProfileValueMap via = definition["Via"];

                foreach (PrivateProfileValue value in definition["Menu"].Values)
                {
                    MenuEntry entry = new MenuEntry();
                    entry.PageId = value.Key;
                    entry.Caption = value.Value;
                    // The lookup uses the menu entry's page ID as the key, so [Via] keys must
                    // match [Menu] keys exactly.
                    entry.ViaPageId = via.ContainsKey(value.Key) ? via[value.Key].Value : null;
                    catalog.menuEntries.Add(entry);
                }
            }

            return catalog;
        }

        /// <summary>アセンブリのページを登録します。同じIDのページが二つある場合は先のものを使います。</summary>
        public void AddAssembly(Assembly assembly)
        {
            // Every type in the assembly is offered; AddPageType drops the ones that are not
            // pages.
            foreach (Type type in assembly.GetTypes())
            {
                this.AddPageType(type);
            }
        }

        public void AddPageType(Type type)
        {
            // A type must be concrete, implement IPage and derive from Control; any other type is
            // ignored silently.
            if (type.IsAbstract || !typeof(IPage).IsAssignableFrom(type) || !typeof(Control).IsAssignableFrom(type))
            {
                return;
            }

            // Inheritance is not searched, so a subclass of a page is registered only if it
            // carries its own attribute.
            object[] attributes = type.GetCustomAttributes(typeof(PageDefinitionAttribute), false);

            if (attributes.Length == 0)
            {
                return;
            }

            string pageId = ((PageDefinitionAttribute)attributes[0]).PageId;

            // Which type wins depends on the order of the [Assemblies] values and then on the
            // order GetTypes returns.
            if (this.pageTypes.ContainsKey(pageId))
            {
                LogSender.SendTraceLog(TraceType.Warning, "同じページIDのページがあります。先のものを使います。(" + pageId + ": " + type.FullName + ")");
                return;
            }

            this.pageTypes.Add(pageId, type);
        }

        public bool Contains(string pageId)
        {
            return this.pageTypes.ContainsKey(pageId);
        }

        /// <summary>ページを作ります。</summary>
        public IPage CreatePage(string pageId)
        {
            // An unknown ID throws from the dictionary indexer. The type needs a public
            // parameterless constructor, and each call returns a new instance.
            return (IPage)Activator.CreateInstance(this.pageTypes[pageId]);
        }
    }
}
