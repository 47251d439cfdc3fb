/*
 * Wraps the failure behind a declined database retry, with an empty message.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    public class DBRetryBreakException : Exception
    {
        public DBRetryBreakException(Exception innerException)
            : base("", innerException)
        {
        }
    }
}
