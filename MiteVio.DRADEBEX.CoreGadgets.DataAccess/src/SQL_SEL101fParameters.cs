namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// Set of parameters used as parameters to the SQL query in SQL_SEL101f.
    /// </summary>
    public class SQL_SEL101fParameters
    {
        /// <summary>
        /// An unset value is sent as 0 and compared as is.
        /// </summary>
        private int TAIKAINO_;

        private int SYUKEINO_;

        /// <summary>
        /// Upper bound on place, inclusive. If null, it is sent as DBNull, no row matches, and
        /// Items ends up as an empty array.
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
