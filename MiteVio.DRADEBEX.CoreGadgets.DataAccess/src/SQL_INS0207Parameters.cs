/*
 * Groups five values named TAIKAINO, KYOGINO, KYOGISYANO, KIROKU and OPENFLG as plain get and set
 * properties.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0207Parameters
    {
        /// <summary>
        /// The three int fields default to 0. KIROKU and OPENFLG are nullable and start with no
        /// value, which lets a caller mark them as absent.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int KYOGISYANO_;
        private decimal? KIROKU_;
        private int? OPENFLG_;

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

        public decimal? KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }

        public int? OPENFLG
        {
            get { return OPENFLG_; }
            set { OPENFLG_ = value; }
        }
    }
}
