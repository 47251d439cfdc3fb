/*
 * Carries what a page host tells a page when it is shown or hidden: the event kind, the other page
 * involved and the page's shared data. All three are fixed at construction and read-only
 * afterward.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
    /// <summary>
    /// IPage.OnPageChanged に渡す出来事の内容です。
    /// </summary>
    public class PageChangedEventArgs : EventArgs
    {
        private PageHostEvent occurredEvent;
        private string relativePageId;
        private SharedData sharedData;

        public PageChangedEventArgs(PageHostEvent occurredEvent, string relativePageId, SharedData sharedData)
        {
            this.occurredEvent = occurredEvent;
            // A null page id is stored as empty text, so RelativePageId never returns null.
            this.relativePageId = relativePageId == null ? string.Empty : relativePageId;
            this.sharedData = sharedData;
        }

        public PageHostEvent OccurredEvent
        {
            get { return this.occurredEvent; }
        }

        public string RelativePageId
        {
            get { return this.relativePageId; }
        }

        public SharedData SharedData
        {
            get { return this.sharedData; }
        }
    }

    /// <summary>
    /// ページホストの出来事の引数です(ページの処理の引数型として使われます)。
    /// </summary>
    public class PageHostEventArgs : EventArgs
    {
    }
}
