/*
 * Holds the input values for the SQL_SEL101b query as a plain bag of properties, each one reading
 * and writing its own private backing field with no checks or conversion.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    
    /// <summary>
    /// SQL_SEL101b のパラメータ部
    /// </summary>
    public class SQL_SEL101bParameters
    {
        /// <remarks/>
        private int TAIKAINO_;

        /// <remarks/>
        private int KYOGINO_;

        /// <remarks/>
        private int? SYUMOKUKUBUN_MIXED_;

        /// <remarks/>
        private int? JYUNI_;

        /// <remarks/>
        public int TAIKAINO
        {
            // TAIKAINO and KYOGINO are non-nullable ints, so a caller that never sets them reads 0
            // rather than an absent value.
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
        
        /// <remarks/>
        public int? SYUMOKUKUBUN_MIXED
        {
            // Stays null until assigned, so a caller can tell a value left unset from one set to
            // 0.
            get
            {
                return this.SYUMOKUKUBUN_MIXED_;
            }
            set
            {
                this.SYUMOKUKUBUN_MIXED_ = value;
            }
        }
        
        /// <remarks/>
        public int? JYUNI
        {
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
