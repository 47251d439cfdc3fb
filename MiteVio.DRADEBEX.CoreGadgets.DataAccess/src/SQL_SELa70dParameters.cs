/*
 * Holder of TAIKAINO, KYOGINO and SUBNO, each a plain int stored and returned unchanged with no
 * checks. The members match SQL_SELa111Parameters and SQL_SELa71aParameters. Values default to 0,
 * so any member a caller skips reads 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// SQL_SELa70dParameters に対する概要の説明です
    /// </summary>
    public class SQL_SELa70dParameters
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
