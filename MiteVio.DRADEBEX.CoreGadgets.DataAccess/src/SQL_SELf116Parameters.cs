/*
 * Holds three inputs for SQL_SELf116: two integers and one nullable decimal, each a plain get/set
 * pair over a private field.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// SQL_SELf116のパラメータクラス
    /// </summary>
    public class SQL_SELf116Parameters {
        private int SYUMOKUNO_;
        private int SEIBETUNO_;
        /// <summary>
        /// Nullable, so KIROKU starts as null while SYUMOKUNO and SEIBETUNO start at 0, keeping
        /// "not given" apart from zero.
        /// </summary>
        private decimal? KIROKU_;

        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }

        public int SEIBETUNO
        {
            get { return SEIBETUNO_; }
            set { SEIBETUNO_ = value; }
        }

        public decimal? KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
    }
}
