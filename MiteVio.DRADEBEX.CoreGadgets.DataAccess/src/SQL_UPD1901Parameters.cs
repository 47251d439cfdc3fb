/*
 * Holds the three nullable Int32 values that SQL_UPD1901 binds, each a plain property over a
 * backing field. A null in any of them is sent as DBNull.Value.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1901Parameters
    {
        // STATUS
        private Int32? STATUS_;
        public Int32? STATUS
        {
            set { this.STATUS_ = value; }
            get { return this.STATUS_; }
        }
        // STATUS_CND
        private Int32? STATUS_CND_;
        public Int32? STATUS_CND
        {
            set { this.STATUS_CND_ = value; }
            get { return this.STATUS_CND_; }
        }
        // TYPENO
        private Int32? TYPENO_;
        /// <summary>
        /// Used as a bit mask, so a value with several bits set matches rows that have any one of
        /// those bits.
        /// </summary>
        public Int32? TYPENO
        {
            set { this.TYPENO_ = value; }
            get { return this.TYPENO_; }
        }
    }
}
