/*
 * Holds the six integer keys that SQL_SELf14c binds as @TAIKAINO through @LANE to pick a
 * TBL_RESULT row and its joined TBL_RESULT_SIGI rows.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELf14cParameters
    {
        /// <summary>
        /// Being plain Int32, unset keys stay 0 and are sent as 0, never as NULL.
        /// </summary>
        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;
        private Int32 SUBNO_;
        private Int32 ROUNDNO_;
        private Int32 KUMINO_;
        private Int32 LANE_;
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public Int32 KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
        public Int32 SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
        public Int32 ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
        public Int32 KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
        public Int32 LANE { get { return LANE_; } set { LANE_ = value; } }
    }
}
