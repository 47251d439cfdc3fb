/*
 * Holds the three integer filters that SQL_SEL0628.ExecuteQuery binds as @TAIKAINO, @KYOGINO and
 * @SUBNO when counting matching TBL_ROUND rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    public class SQL_SEL0628Parameters
    {
        /// <summary>
        /// A field that is never set stays 0, and the query is still filtered on 0 rather than
        /// skipping that condition.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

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
    }
}
