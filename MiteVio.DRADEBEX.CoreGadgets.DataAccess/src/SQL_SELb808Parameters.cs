/*
 * Holds the single TAIKAINO input for the SQL_SELb808 query; the property only stores and returns
 * its field, which reads 0 until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SELb808 の Summary 
    /// </summary>
    public class SQL_SELb808Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
