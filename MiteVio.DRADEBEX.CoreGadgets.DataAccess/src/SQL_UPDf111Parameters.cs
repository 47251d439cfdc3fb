/*
 * Holds input values keyed by TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE, the same six
 * keys that SQL_UPD0608 and SQL_UPD0619 use to pick a row. The class only stores values; it
 * performs no checks and runs no SQL itself.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    
    /// <summary>
    /// Each property is a direct get and set over its own backing field, with no validation or side
    /// effects, so values read back exactly as they were written.
    /// </summary>
    public class SQL_UPDf111Parameters
    {
        /// <summary>
        /// The value fields KIROKU, JYUNI, PLUS and RANK are nullable, so a caller can tell an
        /// unset value (null) from a real 0.
        /// </summary>
        private System.Nullable<decimal> KIROKU_;
        private System.Nullable<int> JYUNI_;
        /// <summary>
        /// RCOMMENT, SANKOKIROKU and the EXTEND1 to EXTEND5 strings start as null, and null and an
        /// empty string are distinct values here.
        /// </summary>
        private string RCOMMENT_;
        private System.Nullable<int> PLUS_;
        private System.Nullable<int> RANK_;
        private string SANKOKIROKU_;
        private string EXTEND1_;
        private string EXTEND2_;
        private string EXTEND3_;
        private string EXTEND4_;
        private string EXTEND5_;
        /// <summary>
        /// The six keys are non-nullable ints, so an unset key reads as 0 rather than as missing.
        /// Nothing in this class shows whether a caller forgot to set one.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        public System.Nullable<decimal> KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        public System.Nullable<int> JYUNI
        {
            get { return JYUNI_; }
            set { JYUNI_ = value; }
        }
        public string RCOMMENT
        {
            get { return RCOMMENT_; }
            set { RCOMMENT_ = value; }
        }
        public System.Nullable<int> PLUS
        {
            get { return PLUS_; }
            set { PLUS_ = value; }
        }
        public System.Nullable<int> RANK
        {
            get { return RANK_; }
            set { RANK_ = value; }
        }
        public string SANKOKIROKU
        {
            get { return SANKOKIROKU_; }
            set { SANKOKIROKU_ = value; }
        }
        public string EXTEND1
        {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
        }
        public string EXTEND2
        {
            get { return EXTEND2_; }
            set { EXTEND2_ = value; }
        }
        public string EXTEND3
        {
            get { return EXTEND3_; }
            set { EXTEND3_ = value; }
        }
        public string EXTEND4
        {
            get { return EXTEND4_; }
            set { EXTEND4_ = value; }
        }
        public string EXTEND5
        {
            get { return EXTEND5_; }
            set { EXTEND5_ = value; }
        }
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
    }
}
