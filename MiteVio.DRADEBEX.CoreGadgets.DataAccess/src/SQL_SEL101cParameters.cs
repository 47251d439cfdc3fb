namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// Set of parameters used as parameters to the SQL query in SQL_SEL101c.
    /// </summary>
    public class SQL_SEL101cParameters
    {
        /// <summary>
        /// An unset value is sent as 0.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        /// <summary>
        /// Results whose kind equals this value are excluded. If null, "!= NULL" is never true, so
        /// the query returns nothing. Set it whenever the query runs.
        /// </summary>
        private System.Nullable<int> SYUMOKUKUBUN_MIXED_;

        /// <summary>
        /// Upper bound on place, inclusive. If null, nothing matches.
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
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        /// <summary>
        /// Details: INTEGER
        /// </summary>
        public System.Nullable<int> SYUMOKUKUBUN_MIXED
        {
            get { return this.SYUMOKUKUBUN_MIXED_; }
            set { this.SYUMOKUKUBUN_MIXED_ = value; }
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
