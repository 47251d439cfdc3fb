/*
 * Holds the one nullable value and the four integer keys that SQL_UPD0330 binds. Each property is
 * a plain field accessor with no checks.
 */
using System.Security;
using System.Security.Permissions;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0330Parameters
    {
        /// <summary>
        /// A null here becomes SQL NULL in EXTEND1 rather than leaving the column unchanged,
        /// because the column is always in the SET clause.
        /// </summary>
        private int? EXTEND1_;
        /// <summary>
        /// TAIKAINO, KYOGINO, SUBNO and ROUNDNO together select the row. They are non-nullable, so
        /// any left unassigned is matched as 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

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
	}
}
