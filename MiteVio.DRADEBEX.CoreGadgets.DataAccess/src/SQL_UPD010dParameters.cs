/*
 * Holds the inputs for SQL_UPD010d: the new KUBUNMEI and BIKO strings, either of which may be null
 * to write SQL NULL, and the KUBUNNO key that selects rows. The properties do no checking, and
 * KUBUNNO defaults to 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD010dParameters
    {
        private string KUBUNMEI_;

        private string BIKO_;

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
