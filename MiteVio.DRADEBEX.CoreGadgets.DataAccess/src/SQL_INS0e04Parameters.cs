/*
 * Holds the 22 values that SQL_INS0e04.ExecuteQuery binds to its INSERT, one property per @name
 * with the same spelling. Each property is a plain get/set over a private backing field with no
 * checks, so any value, negative numbers included, is accepted and passed on.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0e04Parameters
    {
        #region パラメータ
        /// <summary>
        /// The six int keys default to 0 when never set, and that 0 is what gets inserted.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int SYUKEINO_;
        public int SYUKEINO {
            get { return SYUKEINO_; }
            set { SYUKEINO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        private int SUBNO_;
        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        private int ROUNDNO_;
        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        private int KYOGISYANO_;
        public int KYOGISYANO {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
        /// <summary>
        /// A nullable int left at null becomes SQL NULL in the INSERT, while a value such as 2 is
        /// sent as 2.
        /// </summary>
        private int? JYUNI_;
        public int? JYUNI {
            get { return JYUNI_; }
            set { JYUNI_ = value; }
        }
        /// <summary>
        /// A null string is sent as NULL; any non-null string, even an empty one, is sent as
        /// VarChar text.
        /// </summary>
        private string KIROKU_;
        public string KIROKU {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        private string KAZE_;
        public string KAZE {
            get { return KAZE_; }
            set { KAZE_ = value; }
        }
        /// <summary>
        /// KUMI, LANE and PREJYUNI share the HasValue-or-DBNull rule of JYUNI.
        /// </summary>
        private int? KUMI_;
        public int? KUMI {
            get { return KUMI_; }
            set { KUMI_ = value; }
        }
        private int? LANE_;
        public int? LANE {
            get { return LANE_; }
            set { LANE_ = value; }
        }
        private int? PREJYUNI_;
        public int? PREJYUNI {
            get { return PREJYUNI_; }
            set { PREJYUNI_ = value; }
        }
        private string RCOMMENT_;
        public string RCOMMENT {
            get { return RCOMMENT_; }
            set { RCOMMENT_ = value; }
        }
        private int? EXTEND1_;
        public int? EXTEND1 {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
        }
        private int? EXTEND2_;
        public int? EXTEND2 {
            get { return EXTEND2_; }
            set { EXTEND2_ = value; }
        }
        private int? EXTEND3_;
        public int? EXTEND3 {
            get { return EXTEND3_; }
            set { EXTEND3_ = value; }
        }
        /// <summary>
        /// EXTEND4 to EXTEND6 are the only decimal? members here and are bound as
        /// SqlDbType.Decimal.
        /// </summary>
        private decimal? EXTEND4_;
        public decimal? EXTEND4 {
            get { return EXTEND4_; }
            set { EXTEND4_ = value; }
        }
        private decimal? EXTEND5_;
        public decimal? EXTEND5 {
            get { return EXTEND5_; }
            set { EXTEND5_ = value; }
        }
        private decimal? EXTEND6_;
        public decimal? EXTEND6 {
            get { return EXTEND6_; }
            set { EXTEND6_ = value; }
        }
        /// <summary>
        /// EXTEND7 to EXTEND9 switch back to strings, so their null check is a reference test
        /// rather than HasValue.
        /// </summary>
        private string EXTEND7_;
        public string EXTEND7 {
            get { return EXTEND7_; }
            set { EXTEND7_ = value; }
        }
        private string EXTEND8_;
        public string EXTEND8 {
            get { return EXTEND8_; }
            set { EXTEND8_ = value; }
        }
        private string EXTEND9_;
        public string EXTEND9 {
            get { return EXTEND9_; }
            set { EXTEND9_ = value; }
        }
        #endregion
    }
}
