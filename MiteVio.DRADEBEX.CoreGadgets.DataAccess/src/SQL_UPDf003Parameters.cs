/*
 * Holds the values that SQL_UPDf003 binds. KINOUNO and TAIKAINO are the new column values, and
 * PRINTNO, TYPENO and STATUS are the match conditions. Each property simply stores and returns its
 * field.
 */
using System.Security;
using System.Security.Permissions;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf003Parameters
    {
        /// <summary>
        /// A null KINOUNO or TAIKAINO writes SQL NULL to that column.
        /// </summary>
        private int? KINOUNO_;
        private int? TAIKAINO_;
        /// <summary>
        /// PRINTNO is the only non-nullable member and is bound without a null check, so it
        /// defaults to 0.
        /// </summary>
        private int PRINTNO_;
        /// <summary>
        /// A null TYPENO or STATUS makes the WHERE clause match no rows.
        /// </summary>
        private int? TYPENO_;
        private int? STATUS_;

        public int? KINOUNO
        {
            get
            {
                return this.KINOUNO_;
            }
            set
            {
                this.KINOUNO_ = value;
            }
        }

        public int? TAIKAINO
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

        public int PRINTNO
        {
            get
            {
                return this.PRINTNO_;
            }
            set
            {
                this.PRINTNO_ = value;
            }
        }

        public int? TYPENO
        {
            get
            {
                return this.TYPENO_;
            }
            set
            {
                this.TYPENO_ = value;
            }
        }

        public int? STATUS
        {
            get
            {
                return this.STATUS_;
            }
            set
            {
                this.STATUS_ = value;
            }
        }
	}
}
