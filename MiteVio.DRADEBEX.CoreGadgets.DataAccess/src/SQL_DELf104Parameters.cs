/*
 * Holds the single TAIKAINO that SQL_DELf104 binds to @TAIKAINO; when never set it stays 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// オーダーテーブル 削除
    /// </summary>
    public class SQL_DELf104Parameters
    {
        private int TAIKAINO_;
        
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
    }
}
