/*
 * Holds an int TAIKAINO and the strings KYOGISYAMEI and KYOGISYAKANA as plain get/set properties
 * with no checks, so unset strings stay null and unset TAIKAINO stays 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL020cParameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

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
    }
}
