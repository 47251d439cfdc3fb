/*
 * Holds the values SQL_INS0108 inserts into TBL_SYUMOKU_MASTER_EXTE, one property per column, each
 * a plain get and set over its backing field. The field types decide how SQL_INS0108 binds the
 * values. SYUMOKUNO is a plain int with no null state. The two name fields and EXTEND7 to EXTEND9
 * are strings, EXTEND1 to EXTEND3 are int?, and EXTEND4 to EXTEND6 are decimal?.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0108Parameters
    {
        /// <summary>
        /// Defaults to 0 when never set, and that 0 is inserted as a real value.
        /// </summary>
        private int SYUMOKUNO_;
        private string SYUMOKUMEI_E_;
        private string SYUMOKUMEI_RYAKU_E_;
        /// <summary>
        /// Nullable, so leaving it unset stores SQL NULL rather than 0. The same holds for EXTEND2
        /// through EXTEND6.
        /// </summary>
        private int? EXTEND1_;
        private int? EXTEND2_;
        private int? EXTEND3_;
        private decimal? EXTEND4_;
        private decimal? EXTEND5_;
        private decimal? EXTEND6_;
        private string EXTEND7_;
        private string EXTEND8_;
        private string EXTEND9_;

        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }

        public string SYUMOKUMEI_E
        {
            get { return SYUMOKUMEI_E_; }
            set { SYUMOKUMEI_E_ = value; }
        }

        public string SYUMOKUMEI_RYAKU_E
        {
            get { return SYUMOKUMEI_RYAKU_E_; }
            set { SYUMOKUMEI_RYAKU_E_ = value; }
        }

        public int? EXTEND1
        {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
        }

        public int? EXTEND2
        {
            get { return EXTEND2_; }
            set { EXTEND2_ = value; }
        }

        public int? EXTEND3
        {
            get { return EXTEND3_; }
            set { EXTEND3_ = value; }
        }

        public decimal? EXTEND4
        {
            get { return EXTEND4_; }
            set { EXTEND4_ = value; }
        }

        public decimal? EXTEND5
        {
            get { return EXTEND5_; }
            set { EXTEND5_ = value; }
        }

        public decimal? EXTEND6
        {
            get { return EXTEND6_; }
            set { EXTEND6_ = value; }
        }

        public string EXTEND7
        {
            get { return EXTEND7_; }
            set { EXTEND7_ = value; }
        }

        public string EXTEND8
        {
            get { return EXTEND8_; }
            set { EXTEND8_ = value; }
        }

        public string EXTEND9
        {
            get { return EXTEND9_; }
            set { EXTEND9_ = value; }
        }

    }
}
