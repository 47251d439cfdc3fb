/*
 * Carries the nullable STATUS to store and the PRINTNO key that SQL_UPD1902 binds; a null STATUS
 * is stored as NULL.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1902Parameters
    {
        private Nullable<Int32> STATUS_;
        private Int32 PRINTNO_;
        public Nullable<Int32> STATUS { get { return STATUS_; } set { STATUS_ = value; } }
        public Int32 PRINTNO { get { return PRINTNO_; } set { PRINTNO_ = value; } }
    }
}
