/*
 * Holds TAIKAINO and KYOGINO, which SQL_DEL2003 binds to the parameters of the same names. Both
 * are plain ints defaulting to 0, so an unset one makes the delete match rows whose column is 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// リザルトラップテーブル 削除
    /// </summary>
    public class SQL_DEL2003Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        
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
        
        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
    }
}
