/*
 * Plain holder of three ints, TAIKAINO, KYOGINO and SUBNO, which are set and read back without
 * checks or conversion. Each starts at 0 in a new instance, so an unset one looks like an explicit
 * 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// SQL_SELa111Parameters に対する概要の説明です
    /// </summary>
    public class SQL_SELa111Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        /// <summary>
        /// SUBNO_ is stored independently of the other two fields, and nothing ties their values
        /// together.
        /// </summary>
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
