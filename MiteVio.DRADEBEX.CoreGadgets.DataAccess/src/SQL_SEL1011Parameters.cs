/*
 * Carries input values for one query as settable properties with no checks; unset int fields read
 * 0 and the two nullable ones read null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1011Parameters
    {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int ROUNDNO_FINAL_;

        /// <summary>
        /// This one is nullable, so leaving it out gives null rather than 0.
        /// </summary>
        private System.Nullable<int> SYUMOKUKUBUN_MIXED_;

        /// <summary>
        /// Compare SQL_SEL1017Parameters.JYUNI, which SQL_SEL1017.ExecuteQuery sends as DBNull when
        /// it has no value.
        /// </summary>
        private System.Nullable<int> JYUNI_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        public int ROUNDNO_FINAL
        {
            set { ROUNDNO_FINAL_ = value; }
            get { return ROUNDNO_FINAL_; }
        }

        public System.Nullable<int> SYUMOKUKUBUN_MIXED
        {
            set { SYUMOKUKUBUN_MIXED_ = value; }
            get { return SYUMOKUKUBUN_MIXED_; }
        }

        public System.Nullable<int> JYUNI
        {
            set { JYUNI_ = value; }
            get { return JYUNI_; }
        }
    }
}
