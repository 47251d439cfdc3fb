/*
 * Holds the three integer filters that SQL_SEL1208.ExecuteQuery binds as @TAIKAINO, @KYOGINO and
 * @SYUMOKUNO in its WHERE clause.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1208Parameters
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
        /// Left unset it stays 0, so the query matches only rows whose SYUMOKUNO is 0.
        /// </summary>
        private int SYUMOKUNO_;
        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }

        
    }
}
