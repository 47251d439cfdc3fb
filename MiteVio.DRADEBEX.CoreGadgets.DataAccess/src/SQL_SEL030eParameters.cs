/*
 * Holds five integer inputs for the SQL_SEL030e query. Each getter returns its stored field and
 * each setter stores the value as is, so zero and negative numbers are accepted.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.CodeDom.Compiler;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL030eParameters {

        private int TAIKAINO_;

        private int KYOGINO_;

        /// <summary>
        /// KUMINO_ is the member this type has beyond TAIKAINO, KYOGINO, SUBNO and ROUNDNO, the
        /// four that SQL_SEL0312Parameters also holds; like the others it reads 0 when never set.
        /// </summary>
        private int KUMINO_;

        private int SUBNO_;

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

        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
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
