/*
 * Holds the four integer inputs for the SQL_SEL0318 query, with the same member names and types as
 * SQL_SEL0312Parameters. The two types are separate classes, so an instance of one cannot be
 * passed where the other is expected.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.CodeDom.Compiler;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0318Parameters {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        /// <summary>
        /// Any int is stored unchanged, and a property that is never assigned reads 0.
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
