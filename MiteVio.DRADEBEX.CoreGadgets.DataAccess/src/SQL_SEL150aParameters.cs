/*
 * Holds five integer key values as plain properties, each reading and writing its own private
 * field, with no checks or logic between them.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    
    
    /// <summary>
    /// Unlike SQL_SEL150dParameters this holder carries no LANE value. An unset property reads as
    /// 0, because int fields start at zero, so a forgotten value shows up as 0 rather than as an
    /// error.
    /// </summary>
    public class SQL_SEL150aParameters
    {
        
        /// <summary>
        /// 大会コード
        /// </summary>
        private int TAIKAINO_;
        
        /// <summary>
        /// 競技コード
        /// </summary>
        private int KYOGINO_;
        
        /// <summary>
        /// サブコード
        /// </summary>
        private int SUBNO_;
        
        /// <summary>
        /// ラウンドNo
        /// </summary>
        private int ROUNDNO_;
        
        /// <summary>
        /// クミNO
        /// </summary>
        private int KUMINO_;
        
        /// <summary>
        /// 大会コード
        /// </summary>
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                // Any int is stored exactly as given, including zero and negative numbers; nothing
                // here checks its range.
                this.TAIKAINO_ = value;
            }
        }
        
        /// <summary>
        /// 競技コード
        /// </summary>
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
        /// サブコード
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
        
        /// <summary>
        /// ラウンドNo
        /// </summary>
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
        
        /// <summary>
        /// クミNO
        /// </summary>
        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                // Setting a property again overwrites the earlier value, so the last assignment
                // before the values are read is the one that counts.
                this.KUMINO_ = value;
            }
        }
    }
}
