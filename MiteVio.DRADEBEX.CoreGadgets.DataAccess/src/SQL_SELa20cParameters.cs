/*
 * Holds four integer values as plain settable properties, each kept in a private field with no
 * checks, so any value never set reads as zero.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// Setters accept zero and negative numbers alike, and nothing checks the four values against
    /// each other.
    /// </summary>
    public class SQL_SELa20cParameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int ROUNDNO_;

        private int SUBNO_;

        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        public int ROUNDNO {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }

        public int SUBNO {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
    }
}
