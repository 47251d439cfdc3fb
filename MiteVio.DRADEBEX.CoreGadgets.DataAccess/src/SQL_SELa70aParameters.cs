/*
 * Holder for TAIKAINO and KYOGINO with the same two members as SQL_SELa30aParameters. Setters
 * store any int as given, and a new instance reports 0 for both until they are set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// SQL_SELa70aParameters に対する概要の説明です
    /// </summary>
    public class SQL_SELa70aParameters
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
