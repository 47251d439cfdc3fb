/*
 * Holds SQL_SELf119's only input, bound as @TAIKAINO to select TBL_ROUND rows and match them to
 * TBL_KYOGI.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// SQL_SELf119のパラメータクラス
    /// </summary>
    public class SQL_SELf119Parameters {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
