/*
 * Holds the fourteen column values SQL_INS0306 writes into TBL_KUMI, each a property over a
 * private backing field with no checks. The types set the binding rules in SQL_INS0306. TAIKAINO,
 * KYOGINO, SUBNO, ROUNDNO and KUMINO are plain ints, and KAISI, SYOSYU, BASYO and HOST are
 * strings. The four flag fields are int?, and STARTTIME is decimal?.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0306Parameters
    {
        /// <summary>
        /// These five keys cannot be null; a key left unset is 0 and is inserted as 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        /// <summary>
        /// A null string here reaches the row as NULL, while an empty string stays an empty string.
        /// </summary>
        private string KAISI_;
        private string SYOSYU_;
        private string BASYO_;
        /// <summary>
        /// Unset flags hold no value and become NULL in TBL_KUMI, unlike the int keys above, which
        /// become 0.
        /// </summary>
        private int? ROLLCALLFLG_;
        private int? KYOGIFLG_;
        private string HOST_;
        private decimal? STARTTIME_;
        private int? LAPFLG_;
        private int? KINOUFLG_;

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

        public string KAISI
        {
            get { return KAISI_; }
            set { KAISI_ = value; }
        }

        public string SYOSYU
        {
            get { return SYOSYU_; }
            set { SYOSYU_ = value; }
        }

        public string BASYO
        {
            get { return BASYO_; }
            set { BASYO_ = value; }
        }

        public int? ROLLCALLFLG
        {
            get { return ROLLCALLFLG_; }
            set { ROLLCALLFLG_ = value; }
        }

        public int? KYOGIFLG
        {
            get { return KYOGIFLG_; }
            set { KYOGIFLG_ = value; }
        }

        public string HOST
        {
            get { return HOST_; }
            set { HOST_ = value; }
        }

        public decimal? STARTTIME
        {
            get { return STARTTIME_; }
            set { STARTTIME_ = value; }
        }

        public int? LAPFLG
        {
            get { return LAPFLG_; }
            set { LAPFLG_ = value; }
        }

        public int? KINOUFLG
        {
            get { return KINOUFLG_; }
            set { KINOUFLG_ = value; }
        }
    }
}
