/*
 * Carries the 13 values that SQL_INS1502.ExecuteQuery binds to its TBL_KYOGI insert, each property
 * named like its @name and stored in a private field without checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS1502Parameters
    {
        #region パラメータ
        /// <summary>
        /// The five int members default to 0 and are always inserted as numbers, never as NULL.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        private int SYUMOKUNO_;
        public int SYUMOKUNO {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }
        private int SYUBETUNO_;
        public int SYUBETUNO {
            get { return SYUBETUNO_; }
            set { SYUBETUNO_ = value; }
        }
        private int SEIBETUNO_;
        public int SEIBETUNO {
            get { return SEIBETUNO_; }
            set { SEIBETUNO_ = value; }
        }
        /// <summary>
        /// The three strings become NULL only when they are null; an empty string is inserted as
        /// empty text.
        /// </summary>
        private string KYOGIMEI_;
        public string KYOGIMEI {
            get { return KYOGIMEI_; }
            set { KYOGIMEI_ = value; }
        }
        private string KYOGIKANA_;
        public string KYOGIKANA {
            get { return KYOGIKANA_; }
            set { KYOGIKANA_ = value; }
        }
        private string KYOGISEISIKI_;
        public string KYOGISEISIKI {
            get { return KYOGISEISIKI_; }
            set { KYOGISEISIKI_ = value; }
        }
        /// <summary>
        /// KIROKUA and KIROKUB are decimal?: null sends NULL, and a value such as 1.5 is bound as
        /// SqlDbType.Decimal.
        /// </summary>
        private decimal? KIROKUA_;
        public decimal? KIROKUA {
            get { return KIROKUA_; }
            set { KIROKUA_ = value; }
        }
        private decimal? KIROKUB_;
        public decimal? KIROKUB {
            get { return KIROKUB_; }
            set { KIROKUB_ = value; }
        }
        /// <summary>
        /// The int? flags follow the same rule: null sends NULL, and a value is bound as Int.
        /// </summary>
        private int? KIROKUFLGA_;
        public int? KIROKUFLGA {
            get { return KIROKUFLGA_; }
            set { KIROKUFLGA_ = value; }
        }
        private int? KIROKUFLGB_;
        public int? KIROKUFLGB {
            get { return KIROKUFLGB_; }
            set { KIROKUFLGB_ = value; }
        }
        private int? GATTAIFLG_;
        public int? GATTAIFLG {
            get { return GATTAIFLG_; }
            set { GATTAIFLG_ = value; }
        }
        #endregion
    }
}
