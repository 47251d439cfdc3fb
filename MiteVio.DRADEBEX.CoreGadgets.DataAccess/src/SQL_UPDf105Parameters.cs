/*
 * Carries the values for SQL_UPDf105. LAPMEI, LAPKANA, BIKOU and PRINTNO may be null and are then
 * written as SQL NULL. KUBUNFLG is always written and defaults to 0. LAPNO is the only key and is
 * also 0 if never set, so an unset LAPNO targets the row with LAPNO 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf105Parameters
    {
        private string LAPMEI_;
        private string LAPKANA_;
        private int KUBUNFLG_;
        private string BIKOU_;
        private int? PRINTNO_;
        private int LAPNO_;

        public string LAPMEI
        {
            get { return LAPMEI_; }
            set { LAPMEI_ = value; }
        }

        public string LAPKANA
        {
            get { return LAPKANA_; }
            set { LAPKANA_ = value; }
        }

        public int KUBUNFLG
        {
            get { return KUBUNFLG_; }
            set { KUBUNFLG_ = value; }
        }

        public string BIKOU
        {
            get { return BIKOU_; }
            set { BIKOU_ = value; }
        }

        public int? PRINTNO
        {
            get { return PRINTNO_; }
            set { PRINTNO_ = value; }
        }

        public int LAPNO
        {
            get { return LAPNO_; }
            set { LAPNO_ = value; }
        }
    }
}
