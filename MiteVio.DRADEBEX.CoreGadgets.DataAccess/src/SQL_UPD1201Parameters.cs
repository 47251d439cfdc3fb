/*
 * Carries the values for SQL_UPD1201. JYUNI, TOKUTEN, TOKUTENFLG and RCOMMENT can be null, and
 * SQL_UPD1201 turns each null into SQL NULL in the updated row. TAIKAINO, KYOGINO and KYOGISYANO
 * are plain ints used only in the WHERE clause, and they default to 0 when left unset. The
 * evaluator keeps a reference to this object and reads it when ExecuteQuery runs, so a change made
 * after construction still takes effect.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1201Parameters
    {
        private int? JYUNI_;
        private int? TOKUTEN_;
        private string RCOMMENT_;
        private int? TOKUTENFLG_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int KYOGISYANO_;

        public int? JYUNI
        {
            get { return JYUNI_; }
            set { JYUNI_ = value; }
        }

        public int? TOKUTEN
        {
            get { return TOKUTEN_; }
            set { TOKUTEN_ = value; }
        }

        public string RCOMMENT
        {
            get { return RCOMMENT_; }
            set { RCOMMENT_ = value; }
        }

        public int? TOKUTENFLG
        {
            get { return TOKUTENFLG_; }
            set { TOKUTENFLG_ = value; }
        }

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
    }
}
