/*
 * Holds one integer input, TAIKAINO, for SQL_SELf10c; a new instance keeps it at 0 until the
 * setter assigns a value.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// SQL_SELf10cのパラメータクラス
    /// </summary>
    public class SQL_SELf10cParameters {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
