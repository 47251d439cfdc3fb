/*
 * Carries the two values for SQL_DEL0210: TAIKAINO, a plain int that defaults to 0, and
 * KYOGISYAFLG, a nullable int that defaults to null and is then bound as DBNull.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 参加競技テーブル 削除
    /// </summary>
    public class SQL_DEL0210Parameters
    {
        private int TAIKAINO_;
        private int? KYOGISYAFLG_;
        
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
        
        public int? KYOGISYAFLG
        {
            get
            {
                return this.KYOGISYAFLG_;
            }
            set
            {
                this.KYOGISYAFLG_ = value;
            }
        }
    }
}
