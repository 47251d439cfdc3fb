/*
 * Holds the inputs for the SQL_SEL0259 query as plain get/set properties with no checks; a new
 * instance has TAIKAINO at 0 and KYOGISYANO null.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.CodeDom.Compiler;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0259Parameters {

        private int TAIKAINO_;

        /// <summary>
        /// Nullable: HasValue stays false until assigned, whereas TAIKAINO_ reads 0 when never set.
        /// </summary>
        private int? KYOGISYANO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int? KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
