/*
 * Carries the four values that SQL_SEL0312.ExecuteQuery binds as SqlDbType.Int parameters
 * @TAIKAINO, @KYOGINO, @SUBNO and @ROUNDNO. The query counts TBL_ORDER rows equal on all four, and
 * the count ends up in SQL_SEL0312Unit.CNT.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.CodeDom.Compiler;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0312Parameters {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        /// <summary>
        /// A property that is never set reads 0 and is bound as 0, so the count then covers only
        /// rows whose column is 0; for example, leaving ROUNDNO unset matches rows with ROUNDNO =
        /// 0.
        /// </summary>
        private int ROUNDNO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
    }
}
