/*
 * Holds the shift SA, the TAIKAINO and CATEGORYNO scope, and the exclusive lower rank bound
 * JYUNI_MAX used by SQL_UPD1803; a null SA or JYUNI_MAX is sent as DBNull.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1803Parameters
    {
        private String SA_;
        private Int32 TAIKAINO_;
        private Int32 CATEGORYNO_;
        private Nullable<Int32> JYUNI_MAX_;
        public String SA { get { return SA_; } set { SA_ = value; } }
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public Int32 CATEGORYNO { get { return CATEGORYNO_; } set { CATEGORYNO_ = value; } }
        public Nullable<Int32> JYUNI_MAX { get { return JYUNI_MAX_; } set { JYUNI_MAX_ = value; } }
    }
}
