/*
 * Groups the values for one SQL_UPD1805 run as get/set properties, each reading and writing only
 * its own private backing field. No setter validates, rounds or converts, so a value comes back
 * exactly as assigned and properties can be set in any order. Nullable types appear only on the
 * three fields that may be written as NULL; every other field has no way to mark a value as
 * absent.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    /// <summary>
    /// Input for SQL_UPD1805. TUKAJYUNI, KUKANJYUNI and RCOMMENT may be null and are then written
    /// as NULL. The time and record decimals, and all eight key ints, fall back to 0 when left
    /// unset.
    /// </summary>
    public class SQL_UPD1805Parameters
    {
        #region Private Fields
        /// <summary>
        /// Kept as int? so null stays distinct from 0; assigning 0 stores a real zero, not a
        /// missing value.
        /// </summary>
        private int? TUKAJYUNI_;
        /// <summary>
        /// An unset decimal reads 0m and cannot be told apart from an assigned zero, so a caller
        /// must set each decimal it means to write.
        /// </summary>
        private decimal TUKAKIROKU_;
        private decimal TUKAKIROKUKUBUN_;
        private decimal TUKANETTIME_;
        private int? KUKANJYUNI_;
        private decimal KUKANKIROKU_;
        private decimal KUKANKIROKUKUBUN_;
        private decimal JYUSHINJIKOKU_;
        private string RCOMMENT_;
        /// <summary>
        /// The key fields are plain int, so a forgotten one silently keys on 0 rather than failing;
        /// assign every key before use.
        /// </summary>
        private int TAIKAINO_;
        private int CATEGORYNO_;
        private int KANMONNO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        #endregion

        #region Public Properties
        public int? TUKAJYUNI
        {
            get { return TUKAJYUNI_; }
            set { TUKAJYUNI_ = value; }
        }

        public decimal TUKAKIROKU
        {
            get { return TUKAKIROKU_; }
            set { TUKAKIROKU_ = value; }
        }

        public decimal TUKAKIROKUKUBUN
        {
            get { return TUKAKIROKUKUBUN_; }
            set { TUKAKIROKUKUBUN_ = value; }
        }

        public decimal TUKANETTIME
        {
            get { return TUKANETTIME_; }
            set { TUKANETTIME_ = value; }
        }

        public int? KUKANJYUNI
        {
            get { return KUKANJYUNI_; }
            set { KUKANJYUNI_ = value; }
        }

        public decimal KUKANKIROKU
        {
            get { return KUKANKIROKU_; }
            set { KUKANKIROKU_ = value; }
        }

        public decimal KUKANKIROKUKUBUN
        {
            get { return KUKANKIROKUKUBUN_; }
            set { KUKANKIROKUKUBUN_ = value; }
        }

        public decimal JYUSHINJIKOKU
        {
            get { return JYUSHINJIKOKU_; }
            set { JYUSHINJIKOKU_ = value; }
        }

        /// <summary>
        /// Null and empty string are both stored as given; nothing here turns one into the other.
        /// </summary>
        public string RCOMMENT
        {
            get { return RCOMMENT_; }
            set { RCOMMENT_ = value; }
        }

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int CATEGORYNO
        {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
        }

        public int KANMONNO
        {
            get { return KANMONNO_; }
            set { KANMONNO_ = value; }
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

        /// <summary>
        /// Like every int property here, LANE accepts any value, including negatives.
        /// </summary>
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }

        #endregion
    }
}
