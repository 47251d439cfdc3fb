/*
 * Carries a single TAIKAINO value as query input; being a plain int, it reads 0 until a caller
 * assigns it.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks>
    /// テーブル名：TBLTAIKAI
    /// </remarks>
    public class SQL_SEL2004Parameters
    {
        // TAIKAINO
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
