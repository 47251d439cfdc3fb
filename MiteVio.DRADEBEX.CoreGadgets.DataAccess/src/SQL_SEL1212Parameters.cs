/*
 * Holds three integer values in plain backing fields with no validation; a new instance reads 0
 * for each until it is set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1212Parameters
    {
        private int TAIKAINO_;
        public  int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int KYOGINO_;
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        /// <summary>
        /// Same name and type as the SYUMOKUNO filter in SQL_SEL1208Parameters.
        /// </summary>
        private int SYUMOKUNO_;
        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }

        
    }
}
