/*
 * Holds an int TAIKAINO and nullable NUMBER2 bounds, plus four strings, each behind a plain
 * get/set property with no validation. An unset bound stays null, which is distinct from 0. Unset
 * strings also stay null.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0210Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        /// <summary>
        /// Nullable so that "no bound given" can be told apart from a bound of 0; a caller binding
        /// it must map null to DBNull.Value itself.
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
        /// The four strings default to null, and the setters accept null or empty values without
        /// change.
        /// </summary>
        private string KYOGISYAMEI_;

        public string KYOGISYAMEI
        {
            get { return KYOGISYAMEI_; }
            set { KYOGISYAMEI_ = value; }
        }

        private string KYOGISYAKANA_;

        public string KYOGISYAKANA
        {
            get { return KYOGISYAKANA_; }
            set { KYOGISYAKANA_ = value; }
        }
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
