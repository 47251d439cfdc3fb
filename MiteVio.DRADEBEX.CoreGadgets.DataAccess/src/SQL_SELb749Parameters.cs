/*
 * Holds the inputs SQL_SELb749.ExecuteQuery binds to @TAIKAINO, @KYOGISYAMEI and @KYOGISYAFLG; the
 * properties store values without checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELb749Parameters
    {
        private int TAIKAINO_;
        private string KYOGISYAMEI_;
        /// <summary>
        /// When this has no value, the query receives DBNull instead of an integer.
        /// </summary>
        private int? KYOGISYAFLG_;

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
        public string KYOGISYAMEI
        {
            get
            {
                return this.KYOGISYAMEI_;
            }
            set
            {
                this.KYOGISYAMEI_ = value;
            }
        }

        /// <remarks/>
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
