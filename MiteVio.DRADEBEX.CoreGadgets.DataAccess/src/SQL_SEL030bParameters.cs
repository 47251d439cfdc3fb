/*
 * Holds the five integer inputs for the SQL_SEL030b query as get/set properties that store any int
 * unchanged. Nothing checks ranges or relations between them, and a property that is never
 * assigned reads 0.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.CodeDom.Compiler;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL030bParameters {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        /// <summary>
        /// ROUNDNO_PRE_ and ROUNDNO_NOW_ are kept as two independent values; nothing here requires
        /// them to differ or to be in any order, so a caller that needs that must check it itself.
        /// </summary>
        private int ROUNDNO_PRE_;

        private int ROUNDNO_NOW_;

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

        public int ROUNDNO_PRE {
            get {
                return this.ROUNDNO_PRE_;
            }
            set {
                this.ROUNDNO_PRE_ = value;
            }
        }

        public int ROUNDNO_NOW {
            get {
                return this.ROUNDNO_NOW_;
            }
            set {
                this.ROUNDNO_NOW_ = value;
            }
        }
    }
}
