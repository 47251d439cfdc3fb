/*
 * Carries three int inputs for the SQL_SELb815 query; each property only stores and returns its
 * backing field, without validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SELb815 の Summary 
    /// </summary>
    public class SQL_SELb815Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        /// <summary>
        /// All three fields are plain ints, so a property never set reads as 0 rather than null.
        /// </summary>
        private int KYOGINO_;

        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        private int KYOGISYANO_;

        public int KYOGISYANO
        {
            get { return this.KYOGISYANO_; }
            set { this.KYOGISYANO_ = value; }
        }
    }
}
