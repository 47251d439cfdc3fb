/*
 * Holds the single TAIKAINO that SQL_DEL020b binds to @TAIKAINO; when never set it stays 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 競技テーブル 削除
    /// </summary>
    public class SQL_DEL020bParameters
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
