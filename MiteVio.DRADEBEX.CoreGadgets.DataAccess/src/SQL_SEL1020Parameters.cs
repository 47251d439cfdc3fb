namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// Set of parameters used as parameters to the SQL query in SQL_SEL1020.
    /// </summary>
    public class SQL_SEL1020Parameters
    {
        /// <summary>
        /// Not nullable, so an unset value is sent as 0 and matched as is.
        /// </summary>
        private int TAIKAINO_;

        private int SYUKEINO_;

        /// <summary>
        /// Upper bound on place, inclusive; places of 0 or below are never counted. If null, it is
        /// sent as DBNull and "JYUNI &lt;= NULL" is never true, so no rows come back. For example,
        /// 3 counts places 1 to 3.
        /// </summary>
        private System.Nullable<int> JYUNI_;

        /// <summary>
        /// Details: INTEGER
        /// </summary>
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        /// <summary>
        /// Details: INTEGER
        /// </summary>
        public int SYUKEINO
        {
            get { return this.SYUKEINO_; }
            set { this.SYUKEINO_ = value; }
        }

        /// <summary>
        /// Details: INTEGER
        /// </summary>
        public System.Nullable<int> JYUNI
        {
            get { return this.JYUNI_; }
            set { this.JYUNI_ = value; }
        }
    }
}
