/*
 * Holds the single TAIKAINO that SQL_DELf115 binds to @TAIKAINO; when never set it stays 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 大会拡張テーブル 削除
    /// </summary>
    public class SQL_DELf115Parameters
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
