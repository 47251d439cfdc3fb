/*
 * Carries the new HOST value and the five integer keys that SQL_UPD0626 binds to choose which
 * TBL_KUMI rows change.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0626Parameters
    {
        /// <summary>
        /// Left null, SQL_UPD0626 writes NULL to HOST rather than skipping the column.
        /// </summary>
        private String HOST_;
        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;
        private Int32 SUBNO_;
        private Int32 ROUNDNO_;
        private Int32 KUMINO_;
        public String HOST { get { return HOST_; } set { HOST_ = value; } }
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public Int32 KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
        public Int32 SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
        public Int32 ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
        public Int32 KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
    }
}
