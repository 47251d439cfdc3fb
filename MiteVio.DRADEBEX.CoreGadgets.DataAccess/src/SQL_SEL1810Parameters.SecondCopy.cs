/*
 * Mutable holder for three integers: TAIKAINO, CATEGORYNO and KANMONNO. Each property reads and
 * writes its own backing field directly, with no shared state between them.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1810Parameters {
        /// <summary>
        /// Setters accept any int value, including negatives, and an unassigned field keeps its
        /// default of 0, so callers must set all three before use.
        /// </summary>
        private int TAIKAINO_;
        private int CATEGORYNO_;
        private int KANMONNO_;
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
        public int CATEGORYNO {
            get {
                return this.CATEGORYNO_;
            }
            set {
                this.CATEGORYNO_ = value;
            }
        }
        /// <remarks/>
        public int KANMONNO {
            get {
                return this.KANMONNO_;
            }
            set {
                this.KANMONNO_ = value;
            }
        }
    }
}
