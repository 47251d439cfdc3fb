/*
 * Holds the inputs of SQL_SEL0248: an int TAIKAINO and a nullable int NUMBER2. Both are plain
 * properties without checks.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
	public class SQL_SEL0248Parameters
    {
        private int TAIKAINO_;

        /// <summary>
        /// SQL_SEL0248 sends null as DBNull, and with the default ANSI_NULLS setting that query
        /// then returns no rows.
        /// </summary>
        private int? NUMBER2_;

        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }


        public int? NUMBER2 {
            get { return this.NUMBER2_; }
            set { this.NUMBER2_ = value; }
        }
    }
}

#pragma warning restore 1591
