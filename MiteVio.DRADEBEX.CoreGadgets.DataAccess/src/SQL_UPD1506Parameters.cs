/*
 * Collects the values SQL_UPD1506 writes into one TBL_RESULT row, together with the six integer
 * keys that locate it.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1506Parameters
    {
        /// <summary>
        /// Nullable so KIROKU can be cleared; a null here is sent as DBNull and stores NULL rather
        /// than 0.
        /// </summary>
        private Nullable<Decimal> KIROKU_;
        private Nullable<Int32> JYUNI_;
        /// <summary>
        /// Strings left null are written as NULL, whereas an empty string is sent as an empty
        /// VarChar value, so the two give different stored results.
        /// </summary>
        private String RCOMMENT_;
        private Nullable<Int32> PLUS_;
        private Nullable<Int32> RANK_;
        private String SANKOKIROKU_;
        private String EXTEND1_;
        private String EXTEND2_;
        private String EXTEND3_;
        private String EXTEND4_;
        private String EXTEND5_;
        /// <summary>
        /// Keys are non-nullable Int32 and default to 0, so each must be assigned; using the same
        /// six values as SQL_SELf14cParameters addresses the row that select returns.
        /// </summary>
        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;
        private Int32 SUBNO_;
        private Int32 ROUNDNO_;
        private Int32 KUMINO_;
        private Int32 LANE_;
        public Nullable<Decimal> KIROKU { get { return KIROKU_; } set { KIROKU_ = value; } }
        public Nullable<Int32> JYUNI { get { return JYUNI_; } set { JYUNI_ = value; } }
        public String RCOMMENT { get { return RCOMMENT_; } set { RCOMMENT_ = value; } }
        public Nullable<Int32> PLUS { get { return PLUS_; } set { PLUS_ = value; } }
        public Nullable<Int32> RANK { get { return RANK_; } set { RANK_ = value; } }
        public String SANKOKIROKU { get { return SANKOKIROKU_; } set { SANKOKIROKU_ = value; } }
        public String EXTEND1 { get { return EXTEND1_; } set { EXTEND1_ = value; } }
        public String EXTEND2 { get { return EXTEND2_; } set { EXTEND2_ = value; } }
        public String EXTEND3 { get { return EXTEND3_; } set { EXTEND3_ = value; } }
        public String EXTEND4 { get { return EXTEND4_; } set { EXTEND4_ = value; } }
        public String EXTEND5 { get { return EXTEND5_; } set { EXTEND5_ = value; } }
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public Int32 KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
        public Int32 SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
        public Int32 ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
        public Int32 KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
        public Int32 LANE { get { return LANE_; } set { LANE_ = value; } }
    }
}
