/*
 * Carries the two input values for the SQL_SELb812 query through plain get/set properties with no
 * checks.
 */
using System;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SELb812 の パラメーター
    /// </summary>
    public class SQL_SELb812Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        /// <summary>
        /// Nullable, so SEIBETU can stay null instead of reading 0 as TAIKAINO does.
        /// </summary>
        private Nullable<int> SEIBETU_;

        public Nullable<int> SEIBETU
        {
            get { return this.SEIBETU_; }
            set { this.SEIBETU_ = value; }
        }
    }
}
