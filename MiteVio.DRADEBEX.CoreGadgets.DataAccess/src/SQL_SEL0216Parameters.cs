/*
 * Carries the two integers SQL_SEL0216 binds as @TAIKAINO and @TEAMNO when it runs.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0216Parameters 
    {
        private int TAIKAINO_;
        private int TEAMNO_;

        public int TAIKAINO
        {
		get { return TAIKAINO_; }
		set { TAIKAINO_ = value; }
        }
        /// <summary>
        /// Left unset, TEAMNO goes to the query as 0, like TAIKAINO.
        /// </summary>
        public int TEAMNO
        {
		get { return TEAMNO_; }
		set { TEAMNO_ = value; }
        }
    }
}
