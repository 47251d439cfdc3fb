/*
 * Holds four integer keys: the three in SQL_SEL0309Parameters plus ROUNDNO. Each is a plain field
 * behind a property with no checks. An instance built by the parameterless constructor starts with
 * all four at 0.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0310Parameters {
     
        /// <remarks/>
        private int TAIKAINO_;

        /// <remarks/>
        private int KYOGINO_;

        /// <remarks/>
        private int SUBNO_;

        /// <remarks/>
        private int ROUNDNO_;

        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        /// <remarks/>
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        /// <remarks/>
        public int ROUNDNO {
            // ROUNDNO is stored exactly as given, so zero or negative values are kept, because no
            // setter here validates or clamps its input.
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        /// <remarks/>
        public SQL_SEL0310Parameters() {
        }
    }
}
