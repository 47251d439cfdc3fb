/*
 * Carries the EXTEND7 value and the two integer keys that SQL_UPD0648 binds; a null EXTEND7 is
 * written as NULL, and unset keys are sent as 0.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0648Parameters
    {
        private String EXTEND7_;
        private Int32 TAIKAINO_;
        private Int32 KYOGISYANO_;
        public String EXTEND7 { get { return EXTEND7_; } set { EXTEND7_ = value; } }
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public Int32 KYOGISYANO { get { return KYOGISYANO_; } set { KYOGISYANO_ = value; } }
    }
}
