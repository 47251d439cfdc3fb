/*
 * Declares a parameter holder that carries one integer, TAIKAINO, which callers can set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Windows.Forms;

    #pragma warning disable 1591



        public class SQL_SEL025dParameters {
            private int TAIKAINO_;
            /// <summary>
            /// Reads 0 until a value is set, because the backing field is an int.
            /// </summary>
            public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        }

    #pragma warning restore 1591
}
