/*
 * Keeps one shared, case-insensitive registry of template document factories, keyed by file name
 * without its extension. LoadTemplates resolves the folder, reads each file with a template
 * extension as UTF-8 and registers a DocumentFactory under a lock. GetFactoryOf looks a factory up
 * under the same lock, so loading and lookup may run on different threads. Loading adds or
 * replaces entries and never removes older ones, and every caller asking for a name gets the same
 * factory instance. SetupParameter is a name/value pair handed to DocumentFactory.Setup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{
    /// <summary>
    /// MHTML（携帯用HTML）のテンプレートの一覧です。LoadTemplates でフォルダのテンプレートを読み込み、
    /// GetFactoryOf でテンプレート名（拡張子を除いたファイル名）のドキュメントファクトリを取得します。
    /// </summary>
    /// <remarks>
    /// テンプレートの書式（このフレームワークの書式）:
    ///   {{NAME}} … 値の差し込み（HTMLエスケープします）。{{NAME|書式}} で書式を指定できます。
    ///     書式では KeyValue の値を {キー}、LinkageData を {text} {file} {key} で参照します。
    ///   &lt;!--BEGIN NAME--&gt; ... &lt;!--END NAME--&gt; … 繰り返しのブロック（入れ子にできます）。
    /// テンプレートは UTF-8 で読み込みます。
    /// </remarks>
    public static class DocumentFactories
    {
        /// <summary>
        /// The extension is lowercased before it is compared, so "LIST.HTML" is accepted too.
        /// </summary>
        private static readonly string[] TemplateExtensions = new string[] { ".mht", ".mhtml", ".html", ".htm" };
        private static readonly object syncRoot = new object();
        /// <summary>
        /// OrdinalIgnoreCase keys mean "Entry" and "entry" name the same template.
        /// </summary>
        private static readonly Dictionary<string, DocumentFactory> factories = new Dictionary<string, DocumentFactory>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// フォルダのテンプレートをすべて読み込みます。フォルダがない場合は警告をログに残し、何も読み込みません。
        /// </summary>
        public static void LoadTemplates(string folder)
        {
            // Backslashes become the platform separator so Windows-style settings also work on
            // Unix. A null folder becomes an empty path, which then resolves to the base directory
            // itself.
            string local = (folder ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar);
            // Relative paths resolve against the application base directory, not the current
            // working directory.
            if (!Path.IsPathRooted(local)) local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, local);
            if (!Directory.Exists(local))
            {
                // フォルダがない場合はテンプレートなしとして続けます（要求ごとに GetFactoryOf が失敗します）。
                LogSender.SendTraceLog(TraceType.Warning, String.Format("MHTMLテンプレートのフォルダ「{0}」がありません。", folder));
                return;
            }

            lock (syncRoot)
            {
                // Only the folder itself is scanned, so templates in subfolders are not loaded.
                foreach (string file in Directory.GetFiles(local))
                {
                    if (Array.IndexOf(TemplateExtensions, Path.GetExtension(file).ToLowerInvariant()) < 0) continue;
                    string name = Path.GetFileNameWithoutExtension(file);
                    // Files that differ only in extension, such as "list.htm" and "list.html",
                    // share the name "list", so the one Directory.GetFiles returns later wins.
                    factories[name] = new DocumentFactory(name, File.ReadAllText(file, Encoding.UTF8));
                }
            }
        }

        /// <summary>
        /// テンプレート名のドキュメントファクトリを取得します。
        /// </summary>
        public static DocumentFactory GetFactoryOf(string name)
        {
            lock (syncRoot)
            {
                DocumentFactory factory;
                // A null name is treated as not found instead of reaching TryGetValue, which would
                // throw ArgumentNullException.
                if (name != null && factories.TryGetValue(name, out factory)) return factory;
            }
            // This is thrown outside the lock, both for names never loaded and for any name when
            // the folder was missing.
            throw new KeyNotFoundException(String.Format("MHTMLテンプレート「{0}」が読み込まれていません。", name));
        }
    }

    /// <summary>
    /// テンプレートの準備に渡す設定です。
    /// </summary>
    public class SetupParameter
    {
        public SetupParameter()
        {
        }

        public SetupParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
