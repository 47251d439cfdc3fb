/*
 * Carries the inputs that SQL_SEL020f.ExecuteQuery binds. TAIKAINO is always sent as is, and each
 * other member is sent as database NULL when it is null.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL020fParameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        /// <summary>
        /// Both bounds feed BETWEEN; if either is null the comparison is unknown and no row passes.
        /// </summary>
        private Nullable<int> NUMBER2_1_;

        public Nullable<int> NUMBER2_1
        {
            get { return NUMBER2_1_; }
            set { NUMBER2_1_ = value; }
        }

        private Nullable<int> NUMBER2_2_;

        public Nullable<int> NUMBER2_2
        {
            get { return NUMBER2_2_; }
            set { NUMBER2_2_ = value; }
        }
        /// <summary>
        /// Sent to LIKE unchanged, so the caller adds any % wildcards; rows pass when either name
        /// test matches.
        /// </summary>
        private string SYOZOKUMEI_;

        public string SYOZOKUMEI
        {
            get { return SYOZOKUMEI_; }
            set { SYOZOKUMEI_ = value; }
        }

        private string SYOZOKUKANA_;

        public string SYOZOKUKANA
        {
            get { return SYOZOKUKANA_; }
            set { SYOZOKUKANA_ = value; }
        }
    }
}
