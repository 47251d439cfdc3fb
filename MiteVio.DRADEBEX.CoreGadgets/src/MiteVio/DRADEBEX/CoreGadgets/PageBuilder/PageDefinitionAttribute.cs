/*
 * Declares, on page classes, the page type and id a host uses to find a page, and the ids of pages
 * it opens. Both attributes only hold their constructor values.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
    /// <summary>
    /// ページのクラスに付けて、ページの種類とページIDを定義します。ホストはこの属性でページを見つけます。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class PageDefinitionAttribute : Attribute
    {
        private PageType pageType;
        private string pageId;

        public PageDefinitionAttribute(PageType pageType, string pageId)
        {
            this.pageType = pageType;
            this.pageId = pageId;
        }

        public PageType PageType
        {
            get { return this.pageType; }
        }

        public string PageId
        {
            get { return this.pageId; }
        }
    }

    /// <summary>
    /// ページから開く(連携する)ページのIDを並べます。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class PageLinkageAttribute : Attribute
    {
        private string[] relatedPageIds;

        /// <summary>
        /// Called with no ids, the params array is empty; only an explicit null argument leaves
        /// RelatedPageIds null.
        /// </summary>
        public PageLinkageAttribute(params string[] relatedPageIds)
        {
            this.relatedPageIds = relatedPageIds;
        }

        public string[] RelatedPageIds
        {
            get { return this.relatedPageIds; }
        }
    }
}
