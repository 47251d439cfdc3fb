/*
 * Carries the seven values SQL_INS0202 writes to one TBL_SYOZOKU row, each property feeding the
 * parameter of the same name with @ prefixed. TAIKAINO, SYOZOKUNO and SYOZOKUTINO are plain ints
 * that default to 0 and are sent as numbers. SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU and
 * SYOZOKUSEISIKI are strings that default to null, which SQL_INS0202 turns into database NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 所属テーブル 登録・更新
    /// </summary>
    public class SQL_INS0202Parameters
    {
        /// <summary>
        /// No range check is made; any int, including 0 or a negative, passes through unchanged.
        /// </summary>
        private int TAIKAINO_;
        private int SYOZOKUNO_;
        private int SYOZOKUTINO_;
        /// <summary>
        /// Null and empty differ for these strings: null becomes NULL, while an empty string is
        /// stored as an empty string.
        /// </summary>
        private string SYOZOKUMEI_;
        private string SYOZOKUKANA_;
        private string SYOZOKURYAKU_;
        private string SYOZOKUSEISIKI_;
        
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
        
        public int SYOZOKUNO
        {
            get
            {
                return this.SYOZOKUNO_;
            }
            set
            {
                this.SYOZOKUNO_ = value;
            }
        }
        
        public int SYOZOKUTINO
        {
            get
            {
                return this.SYOZOKUTINO_;
            }
            set
            {
                this.SYOZOKUTINO_ = value;
            }
        }
        
        public string SYOZOKUMEI
        {
            get
            {
                return this.SYOZOKUMEI_;
            }
            set
            {
                this.SYOZOKUMEI_ = value;
            }
        }
        
        public string SYOZOKUKANA
        {
            get
            {
                return this.SYOZOKUKANA_;
            }
            set
            {
                this.SYOZOKUKANA_ = value;
            }
        }
        
        public string SYOZOKURYAKU
        {
            get
            {
                return this.SYOZOKURYAKU_;
            }
            set
            {
                this.SYOZOKURYAKU_ = value;
            }
        }
        
        public string SYOZOKUSEISIKI
        {
            get
            {
                return this.SYOZOKUSEISIKI_;
            }
            set
            {
                this.SYOZOKUSEISIKI_ = value;
            }
        }
    }
}
