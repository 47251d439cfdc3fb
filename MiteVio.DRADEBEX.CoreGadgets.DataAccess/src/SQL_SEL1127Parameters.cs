/*
 * Supplies the two values SQL_SEL1127.ExecuteQuery binds as SqlDbType.Int to @TAIKAINO and
 * @SYOZOKUNO in its SELECT on TBL_SYOZOKU.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1127Parameters {
        /// <summary>
        /// Unset fields stay 0 and are sent to the query as 0.
        /// </summary>
        private int TAIKAINO_;
        private int SYOZOKUNO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        public int SYOZOKUNO {
            get {
                return SYOZOKUNO_;
            }
            set {
                SYOZOKUNO_ = value;
            }
        }
    }
}
