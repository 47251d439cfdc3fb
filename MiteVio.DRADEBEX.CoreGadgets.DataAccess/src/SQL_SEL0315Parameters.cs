/*
 * Holds the SQL_SEL0315 query inputs: a non-nullable int TAIKAINO and two nullable ints that can
 * be left null.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.CodeDom.Compiler;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0315Parameters {

        private int TAIKAINO_;

        /// <summary>
        /// KYOGISYAFLG_ and NUMBER2_ start as null rather than 0, so a caller can tell an unset
        /// value from an explicit 0 through HasValue.
        /// </summary>
        private int? KYOGISYAFLG_;

        private int? NUMBER2_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int? KYOGISYAFLG {
            get {
                return this.KYOGISYAFLG_;
            }
            set {
                this.KYOGISYAFLG_ = value;
            }
        }

        public int? NUMBER2 {
            get {
                return this.NUMBER2_;
            }
            set {
                this.NUMBER2_ = value;
            }
        }
    }
}
