/*
 * Holds a single integer, TAIKAINO, in a private field exposed by an unchecked property that
 * defaults to 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELf138Parameters
    {

        private int TAIKAINO_;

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
    }

}
