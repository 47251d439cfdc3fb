/*
 * Turns a template text into a tree of literal text, placeholders and repeating blocks, and hands
 * out slots that are filled and rendered into a document string. A DocumentFactory parses its text
 * in Setup, or lazily on the first CreateDataSlot, and keeps the setup parameters as default
 * values. Each CreateDataSlot builds a new slot over the parsed root, preloaded with those
 * defaults, and Materialize asks the slot to render itself. TemplateBlock.Parse walks the token
 * matches once with a stack of open blocks, so nesting is checked during parsing and mismatched
 * markers raise FormatException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{
    /// <summary>
    /// １つのテンプレートからドキュメントを作ります。Setup の後、CreateDataSlot で得たスロットに値を入れ、
    /// Materialize でドキュメントの文字列にします。
    /// </summary>
    public class DocumentFactory
    {
        private readonly string name;
        private readonly string text;
        /// <summary>
        /// This stays null until Setup runs, and CreateDataSlot checks it to parse on first use.
        /// </summary>
        private TemplateBlock root;
        private Dictionary<string, object> setupValues = new Dictionary<string, object>();

        internal DocumentFactory(string name, string text)
        {
            this.name = name;
            this.text = text;
        }

        /// <summary>テンプレート名です。</summary>
        public string Name { get { return name; } }

        /// <summary>テンプレートを解析して準備します。</summary>
        public void Setup()
        {
            Setup(new SetupParameter[0]);
        }

        /// <summary>テンプレートを解析して準備します。設定は同じ名前の差し込みの既定値になります。</summary>
        public void Setup(SetupParameter[] parameters)
        {
            // Parsing happens here, so a malformed template fails at Setup or at the first
            // CreateDataSlot, not at LoadTemplates. Each call builds a new tree and discards the
            // earlier defaults.
            root = TemplateBlock.Parse(name, text);
            setupValues = new Dictionary<string, object>();
            if (parameters != null)
            {
                foreach (SetupParameter parameter in parameters)
                {
                    // Null entries and unnamed parameters are skipped, and for a repeated name the
                    // last value wins.
                    if (parameter != null && parameter.Name != null) setupValues[parameter.Name] = parameter.Value;
                }
            }
        }

        /// <summary>新しいドキュメントのスロットを作ります。</summary>
        public DataHolderSlot CreateDataSlot()
        {
            if (root == null) Setup();
            DataHolderSlot slot = new DataHolderSlot(root);
            foreach (KeyValuePair<string, object> pair in setupValues)
            {
                // Defaults are copied only for names the slot reports it contains, so a parameter
                // that names no placeholder is silently ignored.
                if (slot.Contains(pair.Key)) slot[pair.Key] = pair.Value;
            }
            return slot;
        }

        /// <summary>スロットの値を差し込んだドキュメントの文字列を返します。</summary>
        public string Materialize(DataHolderSlot slot)
        {
            StringBuilder builder = new StringBuilder();
            // The slot must not be null; a null slot throws NullReferenceException here.
            slot.Render(builder);
            return builder.ToString();
        }
    }

    /// <summary>
    /// 解析したテンプレートのブロックです。
    /// </summary>
    internal class TemplateBlock
    {
        /// <summary>
        /// The first alternative matches block markers such as "&lt;!-- BEGIN ROW --&gt;", in upper
        /// case only, since the pattern is case-sensitive. The second matches "{{NAME}}" or
        /// "{{NAME|format}}". The lazy format together with (?!\}) lets a format end with a brace:
        /// in "{{A|{x}}}" the first "}}" is followed by "}", so matching moves on and the format is
        /// "{x}". Singleline lets a format span lines.
        /// </summary>
        private static readonly Regex Token = new Regex(@"<!--\s*(BEGIN|END)\s+(\w+)\s*-->|\{\{(\w+)(?:\|(.*?))?\}\}(?!\})", RegexOptions.Singleline);

        internal readonly string Name;
        /// <summary>
        /// Parts are kept in document order. Blocks indexes child blocks by name, and Placeholders
        /// holds only the names used directly in this block, not those in nested blocks.
        /// </summary>
        internal readonly List<object> Parts = new List<object>();   // string, Placeholder, TemplateBlock
        internal readonly Dictionary<string, TemplateBlock> Blocks = new Dictionary<string, TemplateBlock>();
        internal readonly HashSet<string> Placeholders = new HashSet<string>();

        internal class Placeholder
        {
            internal string Name;
            internal string Format;
        }

        private TemplateBlock(string name)
        {
            Name = name;
        }

        internal static TemplateBlock Parse(string name, string text)
        {
            Stack<TemplateBlock> stack = new Stack<TemplateBlock>();
            TemplateBlock root = new TemplateBlock(name);
            stack.Push(root);
            int position = 0;
            foreach (Match match in Token.Matches(text))
            {
                TemplateBlock current = stack.Peek();
                // Text between the previous token and this one becomes a literal string part of
                // the innermost open block.
                if (match.Index > position) current.Parts.Add(text.Substring(position, match.Index - position));
                position = match.Index + match.Length;

                if (match.Groups[1].Success)
                {
                    string blockName = match.Groups[2].Value;
                    if (match.Groups[1].Value == "BEGIN")
                    {
                        TemplateBlock block = new TemplateBlock(blockName);
                        current.Parts.Add(block);
                        // If a block begins twice under one parent with the same name, both stay
                        // in Parts but Blocks keeps only the later one.
                        current.Blocks[blockName] = block;
                        stack.Push(block);
                    }
                    else
                    {
                        // An END must close the innermost open block, so an END at root level, or
                        // "END A" while B is open, is rejected.
                        if (stack.Count == 1 || current.Name != blockName)
                        {
                            throw new FormatException(String.Format("テンプレート「{0}」のブロック「{1}」の終わりが対応していません。", name, blockName));
                        }
                        stack.Pop();
                    }
                }
                else
                {
                    // Group 4 fails when there is no "|", which leaves Format null, while "{{N|}}"
                    // gives an empty format instead.
                    Placeholder placeholder = new Placeholder { Name = match.Groups[3].Value, Format = match.Groups[4].Success ? match.Groups[4].Value : null };
                    current.Parts.Add(placeholder);
                    current.Placeholders.Add(placeholder.Name);
                }
            }
            // A block still open at the end of the text is reported by the name of the innermost
            // one.
            if (stack.Count != 1)
            {
                throw new FormatException(String.Format("テンプレート「{0}」のブロック「{1}」が閉じられていません。", name, stack.Peek().Name));
            }
            // The trailing text goes to root because only root is left on the stack. For example,
            // "a<!--BEGIN R-->{{X}}<!--END R-->b" gives root parts "a", block R holding
            // placeholder X, then "b".
            if (position < text.Length) root.Parts.Add(text.Substring(position));
            return root;
        }
    }
}
