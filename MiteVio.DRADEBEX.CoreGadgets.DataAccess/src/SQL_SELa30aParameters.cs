/*
 * Plain holder of two ints, TAIKAINO and KYOGINO, that callers set and read back unchanged. No
 * setter validates, and each value reads 0 until assigned, the same shape as
 * SQL_SELa70aParameters.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// SQL_SELa30aParameters に対する概要の説明です
    /// </summary>
    public class SQL_SELa30aParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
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
    }
}
