/*
 * Carries the two strings, the nullable PRINTNO and the integer key that SQL_UPDf102 binds. The
 * properties are plain field accessors.
 */
using System.Security;
using System.Security.Permissions;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf102Parameters
    {
        /// <summary>
        /// A null in any of the first three fields clears the matching column to SQL NULL, since
        /// every SET column is always written.
        /// </summary>
        private string SYUBETUMEI_;
        private string SYUBETUKANA_;
        private int? PRINTNO_;
        /// <summary>
        /// SYUBETUNO selects the row and is 0 when never set.
        /// </summary>
        private int SYUBETUNO_;

        public string SYUBETUMEI
        {
            get
            {
                return this.SYUBETUMEI_;
            }
            set
            {
                this.SYUBETUMEI_ = value;
            }
        }

        public string SYUBETUKANA
        {
            get
            {
                return this.SYUBETUKANA_;
            }
            set
            {
                this.SYUBETUKANA_ = value;
            }
        }

        public int? PRINTNO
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

        public int SYUBETUNO
        {
            get
            {
                return this.SYUBETUNO_;
            }
            set
            {
                this.SYUBETUNO_ = value;
            }
        }
	}
}
