/*
 * Holds the four int keys that SQL_DEL030a binds one-to-one to @TAIKAINO, @KYOGINO, @SUBNO and
 * @ROUNDNO. None is nullable, so a property never set stays 0 and the delete then matches rows
 * whose column is 0 instead of dropping that condition.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// リザルトテーブル 削除
    /// </summary>
    public class SQL_DEL030aParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        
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
        
        /// <summary>
        /// SUBNO has no null form, so removing results for several SUBNO values needs one call per
        /// value.
        /// </summary>
        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }
    }
}
