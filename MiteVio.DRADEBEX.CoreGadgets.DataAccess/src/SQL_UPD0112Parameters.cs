/*
 * Holds the inputs for SQL_UPD0112: KUBUNMEI and BIKO strings that may be null, plus the PRINTNO
 * and KUBUNNO ints. Each sits behind an unchecked get/set property.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0112Parameters
    {
        private string KUBUNMEI_;

        private string BIKO_;

        /// <summary>
        /// Unlike the strings, PRINTNO cannot hold null, so SQL_UPD0112 always writes a number,
        /// which is 0 when never assigned.
        /// </summary>
        private int PRINTNO_;

        /// <summary>
        /// Selects the rows SQL_UPD0112 updates.
        /// </summary>
        private int KUBUNNO_;

        public string KUBUNMEI
        {
            get
            {
                return this.KUBUNMEI_;
            }
            set
            {
                this.KUBUNMEI_ = value;
            }
        }

        public string BIKO
        {
            get
            {
                return this.BIKO_;
            }
            set
            {
                this.BIKO_ = value;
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
