/*
 * Holds the values that SQL_UPDf113 binds into its UPDATE of TBL_RESULT_SIGI: a nullable decimal
 * and five strings for the SET list, and seven integers for the WHERE clause. Each property only
 * reads or writes its backing field. Null handling and SQL typing happen in
 * SQL_UPDf113.ExecuteQuery.
 */
using System.Security;
using System.Security.Permissions;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf113Parameters
    {
        /// <summary>
        /// A null writes SQL NULL into KIROKU instead of keeping the stored value, since the column
        /// is always in the SET list.
        /// </summary>
        private decimal? KIROKU_;
        /// <summary>
        /// EXTEND1 to EXTEND5 are bound as VarChar, and a null one clears its column.
        /// </summary>
        private string EXTEND1_;
        private string EXTEND2_;
        private string EXTEND3_;
        private string EXTEND4_;
        private string EXTEND5_;
        /// <summary>
        /// The seven ints from TAIKAINO to SIGINO form the full row key and are bound without null
        /// checks. Any key not assigned is matched as 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        /// <summary>
        /// SIGINO is the last key column in the WHERE clause. The binding order in ExecuteQuery
        /// does not have to follow declaration order, since SqlClient matches parameters by name.
        /// </summary>
        private int SIGINO_;

        public decimal? KIROKU
        {
            get
            {
                return this.KIROKU_;
            }
            set
            {
                this.KIROKU_ = value;
            }
        }

        public string EXTEND1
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

        public string EXTEND2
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

        public string EXTEND3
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

        public string EXTEND4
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

        public string EXTEND5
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

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }

        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }

        /// <summary>
        /// Like the other key properties, it accepts any int, including 0 and negative values,
        /// without checks.
        /// </summary>
        public int SIGINO
        {
            get
            {
                return this.SIGINO_;
            }
            set
            {
                this.SIGINO_ = value;
            }
        }
	}
}
