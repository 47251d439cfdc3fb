/*
 * Nested helpers test whether a string equals the entry at a chosen index in a comment array that
 * matchers reach through a shared holder.
 */
using MiteVio.DRADEBEX.CoreGadgets;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01900
{
    public partial class CSousin
    {
        private sealed class CommentHolder
        {
            public string[] Comments;
        }

        private sealed class CommentMatcher
        {
            public CSousin.CommentHolder Holder;
            public int index;

            public CommentMatcher()
            {
            }

            /// <summary>
            /// Compares ordinally with string equality; throws if Holder or Comments is null or
            /// index lies outside the array.
            /// </summary>
            public bool IsMatch(string com)
            {
                return com == this.Holder.Comments[this.index];
            }
        }
    }
}
