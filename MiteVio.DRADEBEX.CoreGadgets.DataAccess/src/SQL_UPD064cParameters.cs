/*
 * Carries the values for SQL_UPD064c: SHIGI4 is the new value written, and the other six are
 * matched in the WHERE clause. Every field is a plain int, so a property left unset is bound as 0,
 * never NULL, and then only rows holding 0 in that key column match.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD064cParameters
    {
        private int SHIGI4_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;

        public int SHIGI4
        {
            get { return SHIGI4_; }
            set { SHIGI4_ = value; }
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

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
    }
}
