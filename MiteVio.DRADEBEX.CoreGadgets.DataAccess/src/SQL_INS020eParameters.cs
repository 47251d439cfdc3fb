/*
 * Carries the twelve values SQL_INS020e writes to one TBL_SYOZOKU_EXTE row, each property feeding
 * the parameter of the same name with @ prefixed. TAIKAINO and SYOZOKUNO are plain ints that
 * default to 0. The other ten are optional and default to null: EXTEND1 to EXTEND3 are int?,
 * EXTEND4 to EXTEND6 decimal?, and SYOZOKUMEI_E and EXTEND7 to EXTEND9 strings. A null in any of
 * them reaches the database as NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 所属拡張マスタ・テーブル 登録・更新
    /// </summary>
    public class SQL_INS020eParameters
    {
        private int TAIKAINO_;
        private int SYOZOKUNO_;
        private string SYOZOKUMEI_E_;
        /// <summary>
        /// Setting an int? to 0 differs from leaving it null: 0 is stored as 0, null as NULL.
        /// </summary>
        private int? EXTEND1_;
        private int? EXTEND2_;
        private int? EXTEND3_;
        /// <summary>
        /// decimal? values pass through untouched; no rounding or scale is applied before
        /// SQL_INS020e binds them.
        /// </summary>
        private decimal? EXTEND4_;
        private decimal? EXTEND5_;
        private decimal? EXTEND6_;
        /// <summary>
        /// Strings are held as given, with no trimming or length check; an over-long value is
        /// refused only by the database.
        /// </summary>
        private string EXTEND7_;
        private string EXTEND8_;
        private string EXTEND9_;
        
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
        
        public int SYOZOKUNO
        {
            get
            {
                return this.SYOZOKUNO_;
            }
            set
            {
                this.SYOZOKUNO_ = value;
            }
        }
        
        public string SYOZOKUMEI_E
        {
            get
            {
                return this.SYOZOKUMEI_E_;
            }
            set
            {
                this.SYOZOKUMEI_E_ = value;
            }
        }
        
        public int? EXTEND1
        {
            get
            {
                return this.EXTEND1_;
            }
            set
            {
                this.EXTEND1_ = value;
            }
        }
        
        public int? EXTEND2
        {
            get
            {
                return this.EXTEND2_;
            }
            set
            {
                this.EXTEND2_ = value;
            }
        }
        
        public int? EXTEND3
        {
            get
            {
                return this.EXTEND3_;
            }
            set
            {
                this.EXTEND3_ = value;
            }
        }
        
        public decimal? EXTEND4
        {
            get
            {
                return this.EXTEND4_;
            }
            set
            {
                this.EXTEND4_ = value;
            }
        }
        
        public decimal? EXTEND5
        {
            get
            {
                return this.EXTEND5_;
            }
            set
            {
                this.EXTEND5_ = value;
            }
        }
        
        public decimal? EXTEND6
        {
            get
            {
                return this.EXTEND6_;
            }
            set
            {
                this.EXTEND6_ = value;
            }
        }
        
        public string EXTEND7
        {
            get
            {
                return this.EXTEND7_;
            }
            set
            {
                this.EXTEND7_ = value;
            }
        }
        
        public string EXTEND8
        {
            get
            {
                return this.EXTEND8_;
            }
            set
            {
                this.EXTEND8_ = value;
            }
        }
        
        /// <summary>
        /// Like EXTEND7 and EXTEND8, when left unset it stays null and is written as NULL.
        /// </summary>
        public string EXTEND9
        {
            get
            {
                return this.EXTEND9_;
            }
            set
            {
                this.EXTEND9_ = value;
            }
        }
    }
}
