/*
 * Carries the 21 values that SQL_INS0701.ExecuteQuery binds to its INSERT, with one private
 * backing field per public property. The properties only store and return what is set, with no
 * validation, trimming or length check, so any rule on the data has to be met before the object is
 * handed over. String and Nullable fields start as null and are then sent as SQL NULL. TAIKAINO
 * alone is a plain int; it starts at 0, and that 0 is inserted as is.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
 
	/// <summary>
	/// A mutable class held by reference in SQL_INS0701, so changing a property after the evaluator
	/// is built still changes the next insert. For example, a new instance with only TAIKAINO = 5
	/// and TAIKAIFLG = 1 set inserts 5 and 1, with NULL in the other 19 columns.
	/// </summary>
	public class SQL_INS0701Parameters {
		
        /// <summary>
        /// This is the only field that is not nullable, so it can never be sent as NULL; an
        /// instance where it was never set carries 0, and 0 is what gets inserted.
        /// </summary>
        private int TAIKAINO_;
        
        private string TAIKAIMEI_;
        
        /// <summary>
        /// This nullable decimal is bound as SqlDbType.Decimal, and KYOGIJOCODE_ follows the same
        /// pattern, whereas RIKUKYOCODE_ is held as text.
        /// </summary>
        private System.Nullable<decimal> KYOGIKAICODE_;
        
        private string KYOGIJOUMEI_;
        
        private System.Nullable<decimal> KYOGIJOCODE_;
        
        private string RIKUKYOMEI_;
        
        private string RIKUKYOCODE_;
        
        private string SYUSAI_;
        
        private string KAISI_;
        
        private string SYURYO_;
        
        private string SOUMU_;
        
        private string KIROKU_SYUNIN_;
        
        private string SINPAN_TRACK_;
        
        private string SINPAN_JUMP_;
        
        private string SINPAN_THROW_;
        
        private string SINPAN_KONSEI_;
        
        private string SINPAN_KYOHO_;
        
        private string SINPAN_KYOSO_;
        
        private string SINPAN_SYOSYUJO_;
        
        private string SYOSAI_;
        
        /// <summary>
        /// Nullable so that a missing flag, inserted as NULL, can be told apart from a flag of 0.
        /// </summary>
        private System.Nullable<int> TAIKAIFLG_;
        
        /// <summary>
        /// A plain pass-through, so any int, including 0 or a negative number, is accepted and
        /// inserted unchanged.
        /// </summary>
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
        
        /// <summary>
        /// Like every string property here, the setter accepts null, an empty string or text of any
        /// length; in the insert only null becomes SQL NULL, and an empty string is stored as empty
        /// text.
        /// </summary>
        public string TAIKAIMEI
        {
            get
            {
                return this.TAIKAIMEI_;
            }
            set
            {
                this.TAIKAIMEI_ = value;
            }
        }
        
        public System.Nullable<decimal> KYOGIKAICODE
        {
            get
            {
                return this.KYOGIKAICODE_;
            }
            set
            {
                this.KYOGIKAICODE_ = value;
            }
        }
        
        public string KYOGIJOUMEI
        {
            get
            {
                return this.KYOGIJOUMEI_;
            }
            set
            {
                this.KYOGIJOUMEI_ = value;
            }
        }
        
        public System.Nullable<decimal> KYOGIJOCODE
        {
            get
            {
                return this.KYOGIJOCODE_;
            }
            set
            {
                this.KYOGIJOCODE_ = value;
            }
        }
        
        public string RIKUKYOMEI
        {
            get
            {
                return this.RIKUKYOMEI_;
            }
            set
            {
                this.RIKUKYOMEI_ = value;
            }
        }
        
        public string RIKUKYOCODE
        {
            get
            {
                return this.RIKUKYOCODE_;
            }
            set
            {
                this.RIKUKYOCODE_ = value;
            }
        }
        
        public string SYUSAI
        {
            get
            {
                return this.SYUSAI_;
            }
            set
            {
                this.SYUSAI_ = value;
            }
        }
        
        public string KAISI
        {
            get
            {
                return this.KAISI_;
            }
            set
            {
                this.KAISI_ = value;
            }
        }
        
        public string SYURYO
        {
            get
            {
                return this.SYURYO_;
            }
            set
            {
                this.SYURYO_ = value;
            }
        }
        
        public string SOUMU
        {
            get
            {
                return this.SOUMU_;
            }
            set
            {
                this.SOUMU_ = value;
            }
        }
        
        public string KIROKU_SYUNIN
        {
            get
            {
                return this.KIROKU_SYUNIN_;
            }
            set
            {
                this.KIROKU_SYUNIN_ = value;
            }
        }
        
        public string SINPAN_TRACK
        {
            get
            {
                return this.SINPAN_TRACK_;
            }
            set
            {
                this.SINPAN_TRACK_ = value;
            }
        }
        
        public string SINPAN_JUMP
        {
            get
            {
                return this.SINPAN_JUMP_;
            }
            set
            {
                this.SINPAN_JUMP_ = value;
            }
        }
        
        public string SINPAN_THROW
        {
            get
            {
                return this.SINPAN_THROW_;
            }
            set
            {
                this.SINPAN_THROW_ = value;
            }
        }
        
        public string SINPAN_KONSEI
        {
            get
            {
                return this.SINPAN_KONSEI_;
            }
            set
            {
                this.SINPAN_KONSEI_ = value;
            }
        }
        
        public string SINPAN_KYOHO
        {
            get
            {
                return this.SINPAN_KYOHO_;
            }
            set
            {
                this.SINPAN_KYOHO_ = value;
            }
        }
        
        public string SINPAN_KYOSO
        {
            get
            {
                return this.SINPAN_KYOSO_;
            }
            set
            {
                this.SINPAN_KYOSO_ = value;
            }
        }
        
        public string SINPAN_SYOSYUJO
        {
            get
            {
                return this.SINPAN_SYOSYUJO_;
            }
            set
            {
                this.SINPAN_SYOSYUJO_ = value;
            }
        }
        
        public string SYOSAI
        {
            get
            {
                return this.SYOSAI_;
            }
            set
            {
                this.SYOSAI_ = value;
            }
        }
        
        public System.Nullable<int> TAIKAIFLG
        {
            get
            {
                return this.TAIKAIFLG_;
            }
            set
            {
                this.TAIKAIFLG_ = value;
            }
        }
    }
}
