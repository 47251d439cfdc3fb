/*
 * Holds the new STATUS, the STATUS_CND to match and the TYPENO bit mask for SQL_UPD0901; each is
 * nullable and is sent as DBNull when unset.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0901Parameters
    {
        private Nullable<Int32> STATUS_;
        private Nullable<Int32> STATUS_CND_;
        private Nullable<Int32> TYPENO_;
        public Nullable<Int32> STATUS { get { return STATUS_; } set { STATUS_ = value; } }
        public Nullable<Int32> STATUS_CND { get { return STATUS_CND_; } set { STATUS_CND_ = value; } }
        public Nullable<Int32> TYPENO { get { return TYPENO_; } set { TYPENO_ = value; } }
    }
}
