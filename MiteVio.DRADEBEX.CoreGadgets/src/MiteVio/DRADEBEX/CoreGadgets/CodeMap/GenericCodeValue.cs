/*
 * Holds one entry of a code table read from an XML element. The Id, Code and Title attributes go
 * into fixed fields, and every other attribute is kept by name for OptionalValueOf. The internal
 * constructor reads the element at once, while the public one leaves Id and Title empty and Code
 * zero.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// コードマップの値（コード表の１項目）を表します。
    /// Id は記号名（"TimeRace" など）、Code はデータベースに格納される数値、Title は表示名です。
    /// Value 要素のそのほかの属性は OptionalValueOf で取り出せます（"TitleKana" など）。
    /// </summary>
    public class GenericCodeValue
    {
        private string id = string.Empty;
        private int code;
        private string title = string.Empty;
        private readonly Dictionary<string, string> optionalValues = new Dictionary<string, string>();

        public GenericCodeValue()
        {
        }

        internal GenericCodeValue(XmlElement element)
        {
            Read(element);
        }

        internal virtual void Read(XmlElement element)
        {
            this.id = element.GetAttribute("Id");
            // A Code attribute that is missing or not an integer makes int.Parse throw, so the
            // whole entry fails to load.
            this.code = int.Parse(element.GetAttribute("Code"));
            this.title = element.GetAttribute("Title");
            foreach (XmlAttribute attribute in element.Attributes)
            {
                // The three fixed attributes are skipped here, so OptionalValueOf("Title") returns
                // null rather than the title.
                if (attribute.Name == "Id" || attribute.Name == "Code" || attribute.Name == "Title") continue;
                this.optionalValues[attribute.Name] = attribute.Value;
            }
        }

        /// <summary>記号名です。</summary>
        public string Id { get { return id; } }

        /// <summary>データベースに格納されるコードです。</summary>
        public int Code { get { return code; } }

        /// <summary>表示名です。</summary>
        public string Title { get { return title; } }

        /// <summary>
        /// 名前を指定して追加の属性値を取得します。定義がない場合は null を返します。
        /// </summary>
        public string OptionalValueOf(string name)
        {
            string value;
            return optionalValues.TryGetValue(name, out value) ? value : null;
        }

        public override string ToString()
        {
            return title;
        }
    }
}
