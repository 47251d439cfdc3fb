/*
 * Thrown by page lookup when an ID is unknown, with the ID placed in the message inside
 * parentheses.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.Exceptions
{
    /// <summary>
    /// ShowPage / ShowDialog に渡されたページIDのページが、ページ定義から見つからない場合に発生します。
    /// </summary>
    public class PageNotFoundException : Exception
    {
        public PageNotFoundException(string pageId)
            : base("ページが見つかりません。(" + pageId + ")")
        {
        }
    }
}
