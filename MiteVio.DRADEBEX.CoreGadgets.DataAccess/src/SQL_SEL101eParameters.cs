/*
 * Carries the SQL_SEL101e query inputs as three properties backed by private fields, whose setters
 * store values as given without validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    
    /// <summary>
    /// SQL_SEL101e のパラメータ部
    /// </summary>
    public class SQL_SEL101eParameters
    {
        /// <remarks/>
        private int TAIKAINO_;
       
        /// <remarks/>
        private int SYUKEINO_;
       
        /// <remarks/>
        private int? JYUNI_;

        /// <remarks/>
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
        
        /// <remarks/>
        public int SYUKEINO
        {
            // SYUKEINO, like TAIKAINO, is a plain int and reads 0 until set.
            get
            {
                return this.SYUKEINO_;
            }
            set
            {
                this.SYUKEINO_ = value;
            }
        }
        
        /// <remarks/>
        public int? JYUNI
        {
            // JYUNI is nullable and starts as null, so leaving it unset stays distinguishable from
            // storing 0.
            get
            {
                return this.JYUNI_;
            }
            set
            {
                this.JYUNI_ = value;
            }
        }
    }
}
