/*
 * Loads the program's fixed code tables from an XML file into a static dictionary of named groups
 * and hands them out by name. Load resolves the path, finds the first element under the document
 * root and passes it to Import, which builds each group with its values and replaces any group of
 * the same name. GroupOf loads the default file on first use if nothing has been imported, so
 * calling Load or Import first decides which file is used. Instances only wrap one group or one
 * event-type value, so that code holding this type can still reach GetValue or Category.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// プログラムの固定コード表（コードマップ）です。
    /// FixedConfiguration.xml の &lt;CodeMap&gt; 要素の下にあるグループを読み込み、GroupOf で取り出します。
    /// PrimaryGears は起動時に Load(InitialParameters.FixedConfigurationPath) を呼びます。
    /// 読み込み前に GroupOf が呼ばれた場合は、実行フォルダの Configurations\FixedConfiguration.xml を読み込みます。
    /// </summary>
    /// <remarks>
    /// 一部の画面はグループ（GroupOf の戻り値）や種目区分の値をこの型の変数で受け取るため、
    /// この型はその両方を包むことができます（GetValue / Category）。
    /// </remarks>
    public class GenericCodeMap
    {
        /// <summary>コードマップファイルの名前です。</summary>
        public const string FixedConfigurationFileName = "FixedConfiguration.xml";

        /// <summary>既定のコードマップファイル（実行フォルダからの相対パス）です。</summary>
        public const string DefaultFixedConfigurationPath = @"Configurations\" + FixedConfigurationFileName;

        /// <summary>
        /// Guards the groups dictionary and the loaded flag. Import, GroupOf and EnsureLoaded all
        /// take this lock.
        /// </summary>
        private static readonly object syncRoot = new object();
        private static readonly Dictionary<string, GenericCodeGroup> groups = new Dictionary<string, GenericCodeGroup>();
        /// <summary>
        /// Any Import sets this, even one that brings in no groups, and after that EnsureLoaded
        /// never reads the default file.
        /// </summary>
        private static bool loaded;
        private static readonly UnspecifiedValue unspecified = new UnspecifiedValue();

        /// <summary>
        /// Instances created by the conversion operators have exactly one of these two fields set.
        /// </summary>
        private readonly GenericCodeGroup group;
        private readonly GenericCodeValue value;

        private GenericCodeMap(GenericCodeGroup group, GenericCodeValue value)
        {
            this.group = group;
            this.value = value;
        }

        /// <summary>
        /// データベースの NULL を読んだ値（未指定）を表す印です。
        /// </summary>
        public static UnspecifiedValue Unspecified
        {
            get { return unspecified; }
        }

        /// <summary>
        /// コードマップファイルを読み込みます。ドキュメント要素の最初の子要素（&lt;CodeMap&gt;）を取り込みます。
        /// </summary>
        /// <param name="path">FixedConfiguration.xml のパス、またはそれを置いたフォルダ（InitialParameters.FixedConfigurationPath）。
        /// 相対パスは実行フォルダから探します。</param>
        public static void Load(string path)
        {
            string resolved = ResolvePath(path);
            XmlDocument document = new XmlDocument();
            // With no resolver, the document does not fetch external DTDs or entities while it
            // loads.
            document.XmlResolver = null;
            document.Load(resolved);

            // Comments, whitespace and processing instructions before the first element are
            // skipped, and only that element is imported; later sibling elements are ignored.
            XmlNode container = document.DocumentElement.FirstChild;
            while (container != null && container.NodeType != XmlNodeType.Element)
            {
                container = container.NextSibling;
            }
            if (container == null)
            {
                throw new InvalidDataException(String.Format("コードマップ「{0}」にグループが定義されていません。", resolved));
            }
            Import(container);
        }

        /// <summary>
        /// コードマップの定義を取り込みます。node の子要素がグループ、その下の Value 要素が値です。
        /// 同じ名前のグループは置き換えられます。
        /// </summary>
        public static void Import(XmlNode node)
        {
            lock (syncRoot)
            {
                // Non-element children are skipped, and inside a group only elements named Value
                // become values.
                foreach (XmlNode child in node.ChildNodes)
                {
                    XmlElement groupElement = child as XmlElement;
                    if (groupElement == null) continue;

                    // The element's own name becomes the group name, so an element named
                    // AthleticEvents makes CreateValue build AthleticEventValue objects.
                    GenericCodeGroup group = new GenericCodeGroup(groupElement.Name, groupElement.GetAttribute("Title"));
                    foreach (XmlNode valueNode in groupElement.ChildNodes)
                    {
                        XmlElement valueElement = valueNode as XmlElement;
                        if (valueElement == null || valueElement.Name != "Value") continue;
                        group.Add(CreateValue(groupElement.Name, valueElement));
                    }
                    // Assigning through the indexer replaces a group with the same name. Groups
                    // from earlier imports that do not appear in this node are kept.
                    groups[group.Name] = group;
                }
                loaded = true;
            }
        }

        /// <summary>
        /// 名前を指定してコード表を取得します。定義がない場合は KeyNotFoundException が発生します。
        /// </summary>
        public static GenericCodeGroup GroupOf(string name)
        {
            // Loading happens outside the lock before the lookup. A null name skips the
            // dictionary, whose lookup would throw ArgumentNullException, and produces
            // KeyNotFoundException instead.
            EnsureLoaded();
            GenericCodeGroup group;
            lock (syncRoot)
            {
                if (name != null && groups.TryGetValue(name, out group)) return group;
            }
            throw new KeyNotFoundException(String.Format("コードマップ「{0}」は定義されていません。", name));
        }

        /// <summary>
        /// 包んでいるグループから記号名で値を取得します。
        /// </summary>
        public GenericCodeValue GetValue(string id)
        {
            // An instance created from a value has no group, so this reports
            // InvalidOperationException rather than a null reference.
            if (group == null) throw new InvalidOperationException("コード表ではありません。");
            return group.GetValue(id);
        }

        /// <summary>
        /// 包んでいる種目区分の値の部門です。
        /// </summary>
        public GenericCodeValue Category
        {
            get
            {
                // This also throws when the instance wraps a group or a plain GenericCodeValue.
                AthleticEventValue eventValue = value as AthleticEventValue;
                if (eventValue == null) throw new InvalidOperationException("種目区分の値ではありません。");
                return eventValue.Category;
            }
        }

        /// <summary>
        /// This lets a group be assigned directly to a variable of this type; null stays null.
        /// </summary>
        public static implicit operator GenericCodeMap(GenericCodeGroup group)
        {
            return group == null ? null : new GenericCodeMap(group, null);
        }

        public static implicit operator GenericCodeMap(GenericCodeValue value)
        {
            return value == null ? null : new GenericCodeMap(null, value);
        }

        private static GenericCodeValue CreateValue(string groupName, XmlElement element)
        {
            // The group name selects the value type. A new group that needs a subclass must be
            // added here; otherwise its values are plain GenericCodeValue, and the casts in
            // AthleticEventMap or EventPlaceMap throw InvalidCastException.
            switch (groupName)
            {
                case AthleticEventMap.GroupName:
                    return new AthleticEventValue(element);
                case EventPlaceMap.GroupName:
                    return new EventPlaceValue(element);
                default:
                    return new GenericCodeValue(element);
            }
        }

        private static void EnsureLoaded()
        {
            // The unlocked check keeps later calls cheap, and the recheck under the lock lets only
            // one thread load the default file. Load then calls Import, which takes the same lock
            // again; this works because Monitor locks are reentrant.
            if (loaded) return;
            lock (syncRoot)
            {
                if (loaded) return;
                Load(DefaultFixedConfigurationPath);
            }
        }

        /// <summary>
        /// パスを実在するファイルに解決します。'\' 区切りのパスもこの環境の区切りで探します。
        /// </summary>
        internal static string ResolvePath(string path)
        {
            // Candidates are tried in order: the path as given, the path with backslashes turned
            // into this platform's separator, and, when relative, that path under the application
            // base folder. Each candidate is accepted as a file, or as a folder containing
            // FixedConfiguration.xml. On Linux, for example,
            // "Configurations\FixedConfiguration.xml" becomes
            // "Configurations/FixedConfiguration.xml" and then the same path under the base
            // folder.
            if (String.IsNullOrEmpty(path)) path = DefaultFixedConfigurationPath;
            List<string> candidates = new List<string>();
            string local = path.Replace('\\', Path.DirectorySeparatorChar);
            candidates.Add(path);
            candidates.Add(local);
            if (!Path.IsPathRooted(local))
            {
                candidates.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, local));
            }
            foreach (string candidate in candidates)
            {
                if (File.Exists(candidate)) return candidate;
                string inFolder = Path.Combine(candidate, FixedConfigurationFileName);
                if (Directory.Exists(candidate) && File.Exists(inFolder)) return inFolder;
            }
            // When no candidate exists, the converted path is returned, and XmlDocument.Load then
            // reports the missing file.
            return local;
        }
    }

    /// <summary>
    /// データベースの NULL を読んだ値の印です（DataAccess の各 Unit が NULL を MinValue にする）。
    /// </summary>
    public sealed class UnspecifiedValue
    {
        internal UnspecifiedValue()
        {
        }

        /// <summary>decimal 列の未指定値です。</summary>
        public decimal decimalValue { get { return decimal.MinValue; } }

        /// <summary>int 列の未指定値です。</summary>
        public int intValue { get { return int.MinValue; } }
    }
}
