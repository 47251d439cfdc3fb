/*
 * Holds the values that SQL_UPD020a binds into its UPDATE of TBL_SYOZOKU_EXTE. The string and
 * nullable members supply the columns to overwrite, and null means write SQL NULL. TAIKAINO and
 * SYOZOKUNO select the row. Each property only reads or writes its backing field, with no
 * validation.
 */
using System.Security;
using System.Security.Permissions;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD020aParameters
    {
        /// <summary>
        /// A null here is sent as DBNull.Value, which clears SYOZOKUMEI_E in the row.
        /// </summary>
        private string SYOZOKUMEI_E_;
        /// <summary>
        /// EXTEND1 to EXTEND3 are bound as SQL Int. Leaving one of them null writes NULL to that
        /// column, not 0.
        /// </summary>
        private int? EXTEND1_;
        private int? EXTEND2_;
        private int? EXTEND3_;
        /// <summary>
        /// EXTEND4 to EXTEND6 are bound as SQL Decimal, and null again maps to NULL.
        /// </summary>
        private decimal? EXTEND4_;
        private decimal? EXTEND5_;
        private decimal? EXTEND6_;
        /// <summary>
        /// EXTEND7 to EXTEND9 are bound as VarChar, and only a null reference is turned into NULL.
        /// </summary>
        private string EXTEND7_;
        private string EXTEND8_;
        private string EXTEND9_;
        /// <summary>
        /// TAIKAINO and SYOZOKUNO form the WHERE key. As plain ints they default to 0 when never
        /// assigned, so both must be set for the intended row to be matched.
        /// </summary>
        private int TAIKAINO_;
        private int SYOZOKUNO_;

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
	}
}
