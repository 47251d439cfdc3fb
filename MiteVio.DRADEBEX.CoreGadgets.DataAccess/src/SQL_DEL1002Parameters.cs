/*
 * Holds TAIKAINO and TAIKOSENNO, which SQL_DEL1002 binds to the parameters of the same names. Both
 * are plain ints defaulting to 0, so an unset one narrows the delete to rows whose column is 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 対校結果テーブル 削除
    /// </summary>
    public class SQL_DEL1002Parameters
    {
        private int TAIKAINO_;
        private int TAIKOSENNO_;
        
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
        
        public int TAIKOSENNO
        {
            get
            {
                return this.TAIKOSENNO_;
            }
            set
            {
                this.TAIKOSENNO_ = value;
            }
        }
    }
}
