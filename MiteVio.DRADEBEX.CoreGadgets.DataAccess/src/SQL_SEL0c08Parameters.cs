/*
 * Holds five integers, TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO, each behind a plain get/set
 * property over its own private field.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0c08Parameters {

        /// <summary>
        /// All five fields are non-nullable ints, so an unassigned one reads as 0 and this type
        /// cannot mark a value as absent.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int KUMINO {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
    }
}
