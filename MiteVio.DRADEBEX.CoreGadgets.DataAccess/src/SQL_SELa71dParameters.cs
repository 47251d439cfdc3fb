/*
 * Holder of TAIKAINO, KYOGINO and SUBNO, matching SQL_SELa71aParameters member for member. Each
 * property wraps its own private field with no logic, so zero or negative values are kept as
 * assigned and unassigned ones read 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// SQL_SELa71dParameters に対する概要の説明です
    /// </summary>
    public class SQL_SELa71dParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        public int TAIKAINO
        {
            set
            {
                TAIKAINO_ = value;
            }

            get
            {
                return TAIKAINO_;
            }
        }
        public int KYOGINO
        {
            set
            {
                KYOGINO_ = value;
            }

            get
            {
                return KYOGINO_;
            }
        }
        public int SUBNO
        {
            // Writes only SUBNO_ and leaves the other two fields untouched.
            set
            {
                SUBNO_ = value;
            }

            get
            {
                return SUBNO_;
            }
        }
    }
}
