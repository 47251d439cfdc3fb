/*
 * Holds DENKONO and LAYOUTNO, which SQL_DEL1101 binds to the parameters of the same names. Both
 * are plain ints defaulting to 0, so an unset one makes the delete match rows whose column is 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// フリーレイアウトテーブル 削除
    /// </summary>
    public class SQL_DEL1101Parameters
    {
        private int DENKONO_;
        private int LAYOUTNO_;
        
        public int DENKONO
        {
            get
            {
                return this.DENKONO_;
            }
            set
            {
                this.DENKONO_ = value;
            }
        }
        
        public int LAYOUTNO
        {
            get
            {
                return this.LAYOUTNO_;
            }
            set
            {
                this.LAYOUTNO_ = value;
            }
        }
    }
}
