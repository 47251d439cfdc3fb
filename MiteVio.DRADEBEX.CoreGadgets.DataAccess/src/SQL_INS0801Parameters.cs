/*
 * Holds the twelve values SQL_INS0801 inserts into TBL_CONDITION, as plain properties over private
 * fields with no checks. ID and TAIKAINO are ints that default to 0. The other ten, HIDUKE through
 * WBGT, are strings and start as null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0801Parameters
    {
        /// <summary>
        /// Not nullable, so a value never set is inserted as 0.
        /// </summary>
        private int ID_;
        private int TAIKAINO_;
        /// <summary>
        /// HIDUKE and JIKOKU start as null like the other strings, yet SQL_INS0801 binds them with
        /// no null check. Callers must therefore set both before ExecuteQuery.
        /// </summary>
        private string HIDUKE_;
        private string JIKOKU_;
        /// <summary>
        /// Leaving any of TENKI through WBGT null stores SQL NULL in its column.
        /// </summary>
        private string TENKI_;
        private string KION_;
        private string SITUDO_;
        private string FUSOKU_;
        private string FUKO_;
        private string KIATU_;
        private string BASYO_;
        private string WBGT_;

        public int ID
        {
            get { return ID_; }
            set { ID_ = value; }
        }

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public string HIDUKE
        {
            get { return HIDUKE_; }
            set { HIDUKE_ = value; }
        }

        public string JIKOKU
        {
            get { return JIKOKU_; }
            set { JIKOKU_ = value; }
        }

        public string TENKI
        {
            get { return TENKI_; }
            set { TENKI_ = value; }
        }

        public string KION
        {
            get { return KION_; }
            set { KION_ = value; }
        }

        public string SITUDO
        {
            get { return SITUDO_; }
            set { SITUDO_ = value; }
        }

        public string FUSOKU
        {
            get { return FUSOKU_; }
            set { FUSOKU_ = value; }
        }

        public string FUKO
        {
            get { return FUKO_; }
            set { FUKO_ = value; }
        }

        public string KIATU
        {
            get { return KIATU_; }
            set { KIATU_ = value; }
        }

        public string BASYO
        {
            get { return BASYO_; }
            set { BASYO_ = value; }
        }

        public string WBGT
        {
            get { return WBGT_; }
            set { WBGT_ = value; }
        }
    }
}
