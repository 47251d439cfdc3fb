/*
 * Carries the two integers that SQL_UPD0110 binds: PRINTNO is the new value and KUBUNNO is the row
 * key. Neither is nullable, so a value never assigned stays 0 and is written or matched as 0.
 */
using System.Security;
using System.Security.Permissions;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0110Parameters
    {
        private int PRINTNO_;
        private int KUBUNNO_;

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

        public int KUBUNNO
        {
            get
            {
                return this.KUBUNNO_;
            }
            set
            {
                this.KUBUNNO_ = value;
            }
        }
	}
}
