/*
 * Collects values for one template block and renders them as HTML text. Each slot holds a list of
 * items: writing a value starts an item if none is open, and CommitStage closes it. Each item owns
 * its own slots for child blocks, so repeated rows nest per item. Render walks the block's parts
 * for every item, writing literal text as is, formatting and escaping placeholder values, and
 * recursing into that item's child slots. KeyValue, IgnoreFormat and LinkageData are value kinds
 * that FormatValue treats specially.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{
    /// <summary>
    /// テンプレートのブロックに差し込む値を保持します。
    /// 値を入れると現在の項目が作られ、CommitStage でその項目を確定して次の値から新しい項目になります。
    /// 繰り返しのブロックは FindDataSlot（現在の項目の子ブロック）か Select（新しい項目を始める）で取り出します。
    /// </summary>
    public class DataHolderSlot
    {
        private readonly TemplateBlock block;
        private readonly List<Entry> entries = new List<Entry>();
        /// <summary>
        /// The open item, or null after CommitStage until the next write, FindDataSlot or Select.
        /// </summary>
        private Entry current;

        private class Entry
        {
            internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            internal readonly Dictionary<string, DataHolderSlot> Children = new Dictionary<string, DataHolderSlot>();
        }

        internal DataHolderSlot(TemplateBlock block)
        {
            this.block = block;
        }

        /// <summary>
        /// 差し込みの値を取得・設定します。値は文字列、数値、KeyValue[]、LinkageData、IgnoreFormat.By の結果です。
        /// </summary>
        public object this[string name]
        {
            get
            {
                object value;
                // Reads only the open item, so after CommitStage every name reads as null until a
                // new item is started.
                return (current != null && current.Values.TryGetValue(name, out value)) ? value : null;
            }
            set
            {
                // テンプレートにない差し込みの値は出力されません（Contains で確かめられます）。
                CurrentEntry().Values[name] = value;
            }
        }

        /// <summary>このブロックに差し込み name があるかどうかを返します。</summary>
        public bool Contains(string name)
        {
            // Checks the template, not the values that have been set.
            return block.Placeholders.Contains(name);
        }

        /// <summary>現在の項目を確定します。次に値を入れると新しい項目になります。</summary>
        public void CommitStage()
        {
            // Creates an item first, so committing with nothing set still adds an empty item; two
            // commits in a row render the block twice with empty placeholders.
            CurrentEntry();
            current = null;
        }

        /// <summary>現在の項目の子ブロックのスロットを取得します。</summary>
        public DataHolderSlot FindDataSlot(string name)
        {
            TemplateBlock child;
            if (!block.Blocks.TryGetValue(name, out child))
            {
                throw new KeyNotFoundException(String.Format("テンプレートのブロック「{0}」に子ブロック「{1}」がありません。", block.Name, name));
            }
            // Child slots belong to the open item, which is created if needed, so each parent item
            // keeps its own list of child items.
            Entry entry = CurrentEntry();
            DataHolderSlot slot;
            if (!entry.Children.TryGetValue(name, out slot))
            {
                slot = new DataHolderSlot(child);
                entry.Children[name] = slot;
            }
            return slot;
        }

        /// <summary>
        /// 子ブロックのスロットを取得します。newEntry が true の場合、そのブロックの新しい項目を始めます。
        /// </summary>
        public DataHolderSlot Select(string name, bool newEntry)
        {
            DataHolderSlot slot = FindDataSlot(name);
            if (newEntry)
            {
                // Closing the child's open item and opening a new empty one right away makes the
                // new item render even if no value is set on it.
                slot.current = null;
                slot.CurrentEntry();
            }
            return slot;
        }

        private Entry CurrentEntry()
        {
            if (current == null)
            {
                current = new Entry();
                entries.Add(current);
            }
            return current;
        }

        internal void Render(StringBuilder builder)
        {
            // 最上位のブロックは値がなくても１度出力する
            List<Entry> targets = entries.Count == 0 ? new List<Entry> { new Entry() } : entries;
            // Only the slot that Render is called on gets this fallback; child slots with no items
            // render nothing, as RenderEntry shows.
            foreach (Entry entry in targets)
            {
                RenderEntry(builder, entry);
            }
        }

        private void RenderEntry(StringBuilder builder, Entry entry)
        {
            // Parts come in template order and are literal strings, placeholders or child blocks;
            // anything else fails the cast below.
            foreach (object part in block.Parts)
            {
                string text = part as string;
                if (text != null)
                {
                    builder.Append(text);
                    continue;
                }
                TemplateBlock.Placeholder placeholder = part as TemplateBlock.Placeholder;
                if (placeholder != null)
                {
                    object value;
                    // A name that was never set leaves value null, which formats as empty text.
                    entry.Values.TryGetValue(placeholder.Name, out value);
                    builder.Append(FormatValue(value, placeholder.Format));
                    continue;
                }
                TemplateBlock child = (TemplateBlock)part;
                DataHolderSlot childSlot;
                // A child block with no slot in this item is skipped; one with a slot writes all
                // of its items in the order they were started.
                if (entry.Children.TryGetValue(child.Name, out childSlot))
                {
                    foreach (Entry childEntry in childSlot.entries)
                    {
                        childSlot.RenderEntry(builder, childEntry);
                    }
                }
            }
        }

        private static string FormatValue(object value, string format)
        {
            if (value == null) return string.Empty;

            // Checks run in order: null, literal, KeyValue[], LinkageData, then any other value.
            // Only literals skip escaping, and the format text itself is never escaped.
            IgnoreFormat literal = value as IgnoreFormat;
            if (literal != null) return literal.Literal;

            KeyValue[] pairs = value as KeyValue[];
            if (pairs != null)
            {
                // Without a format, the values are joined by slashes, e.g. pairs a=1 and b=2 give
                // 1/2. With format {a}-{b} they give 1-2, and pairs whose key is not in the format
                // are left out.
                if (format == null)
                {
                    List<string> texts = new List<string>();
                    foreach (KeyValue pair in pairs) texts.Add(Encode(pair.Value));
                    return String.Join("/", texts.ToArray());
                }
                string result = format;
                foreach (KeyValue pair in pairs) result = result.Replace("{" + pair.Key + "}", Encode(pair.Value));
                return result;
            }

            LinkageData link = value as LinkageData;
            if (link != null) return link.Render(format);

            string plain = Encode(value);
            // A format replaces {value}, e.g. <b>{value}</b> with 7 gives <b>7</b>.
            return format == null ? plain : format.Replace("{value}", plain);
        }

        internal static string Encode(object value)
        {
            if (value == null) return string.Empty;
            IFormattable formattable = value as IFormattable;
            // Numbers and other IFormattable values use the invariant culture, so 1.5 is written
            // as 1.5 whatever the machine's culture.
            string text = formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
            return HtmlEncode(text);
        }

        /// <summary>HTMLの特殊文字（&amp; &lt; &gt; &quot;）だけをエスケープします。日本語はそのまま残します。</summary>
        internal static string HtmlEncode(string text)
        {
            if (String.IsNullOrEmpty(text)) return string.Empty;
            // The ampersand is replaced first so that the entities added after it are not escaped
            // again.
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }
    }

    /// <summary>
    /// 名前と値の組です（日付の年・月・日など）。書式の {名前} に差し込みます。
    /// </summary>
    public class KeyValue
    {
        public KeyValue(string key, object value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; private set; }

        public object Value { get; private set; }
    }

    /// <summary>
    /// 書式を適用せず、エスケープもせずにそのまま差し込む値です。
    /// </summary>
    public sealed class IgnoreFormat
    {
        private IgnoreFormat(string literal)
        {
            // A null literal becomes empty text.
            Literal = literal ?? string.Empty;
        }

        internal string Literal { get; private set; }

        /// <summary>文字列をそのまま差し込む値にします。</summary>
        public static object By(string literal)
        {
            // Returns object so the result can be assigned straight to a slot's indexer; the
            // constructor is private, so this is the only way to make one.
            return new IgnoreFormat(literal);
        }
    }

    /// <summary>
    /// 他のページへのリンクです。有効でない場合は表示文字列だけを差し込みます。
    /// 書式では {text}（表示文字列）、{file}（ファイル名）、{key}（ページ内の位置）を使えます。
    /// </summary>
    public class LinkageData
    {
        private readonly string text;
        private readonly string file;
        private readonly string key;
        private readonly bool enabled;

        /// <summary>表示文字列・ファイル・位置を指定します。</summary>
        public LinkageData(string text, string file, string key, bool enabled)
        {
            // Nulls become empty strings so that Render can test lengths without null checks.
            this.text = text ?? string.Empty;
            this.file = file ?? string.Empty;
            this.key = key ?? string.Empty;
            this.enabled = enabled;
        }

        /// <summary>番号を表示文字列にします。</summary>
        public LinkageData(int number, string file, string key, bool enabled)
            : this(number.ToString(CultureInfo.InvariantCulture), file, key, enabled)
        {
        }

        /// <summary>ファイルと位置を指定します（表示文字列はテンプレートの書式で与えます）。</summary>
        public LinkageData(string file, string key, bool enabled)
            : this(string.Empty, file, key, enabled)
        {
        }

        /// <summary>リンクの有無だけを指定します（リンク先はテンプレートの書式で与えます）。</summary>
        public LinkageData(bool enabled)
            : this(string.Empty, string.Empty, string.Empty, enabled)
        {
        }

        internal string Render(string format)
        {
            string encodedText = DataHolderSlot.HtmlEncode(text);
            // A disabled link writes its text when there is no format, but writes nothing at all,
            // not even the format, when one is given.
            if (!enabled) return format == null ? encodedText : string.Empty;

            string href = file + (key.Length > 0 ? "#" + key : string.Empty);
            if (format != null)
            {
                // With a format, only the three tokens are replaced, each escaped on its own; the
                // file#key target built above is not used here.
                return format.Replace("{text}", encodedText).Replace("{file}", DataHolderSlot.HtmlEncode(file)).Replace("{key}", DataHolderSlot.HtmlEncode(key));
            }
            // ファイルのない位置だけの場合は、他のページのリンク先（アンカー）にします。
            if (file.Length == 0 && key.Length > 0) return String.Format("<a name=\"{0}\">{1}</a>", DataHolderSlot.HtmlEncode(key), encodedText);
            // Otherwise the link points to the file plus #key when there is a key, and empty text
            // falls back to the file name; e.g. file a.htm, key k and no text give <a
            // href="a.htm#k">a.htm</a>.
            return String.Format("<a href=\"{0}\">{1}</a>", DataHolderSlot.HtmlEncode(href), encodedText.Length > 0 ? encodedText : DataHolderSlot.HtmlEncode(file));
        }
    }
}
