/*
 * Carries the values for one TBL_LAP row: SYUMOKUNO and LAPNO as plain ints that default to 0, and
 * ID as a nullable int that SQL_INS0103 turns into NULL when it has no value.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// ラップテーブル 登録・更新
    /// </summary>
    public class SQL_INS0103Parameters
    {
        private int SYUMOKUNO_;
        private int LAPNO_;
        private int? ID_;
        
        public int SYUMOKUNO
        {
            get
            {
                return this.SYUMOKUNO_;
            }
            set
            {
                this.SYUMOKUNO_ = value;
            }
        }
        
        public int LAPNO
        {
            get
            {
                return this.LAPNO_;
            }
            set
            {
                this.LAPNO_ = value;
            }
        }
        
        /// <summary>
        /// Left unset it stays null, so SQL_INS0103 writes NULL for ID.
        /// </summary>
        public int? ID
        {
            get
            {
                return this.ID_;
            }
            set
            {
                this.ID_ = value;
            }
        }
    }
}
