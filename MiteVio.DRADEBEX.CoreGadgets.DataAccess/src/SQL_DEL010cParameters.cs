/*
 * Holds the single KUBUNNO that SQL_DEL010c binds to @KUBUNNO; when never set it stays 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 障害区分マスタ 削除
    /// </summary>
    public class SQL_DEL010cParameters
    {
        private int KUBUNNO_;
        
        public int KUBUNNO
        {
            get
            {
                return this.KUBUNNO_;
            }
            set
            {
                this.KUBUNNO_ = value;
            }
        }
    }
}
