/*
 * Holds two integers in the same shape as SQL_SEL0216Parameters, through plain get/set properties.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0219Parameters 
    {
        private int TAIKAINO_;
        private int TEAMNO_;

        public int TAIKAINO
        {
		get { return TAIKAINO_; }
		set { TAIKAINO_ = value; }
        }
        /// <summary>
        /// TEAMNO, like TAIKAINO, stays 0 until set.
        /// </summary>
        public int TEAMNO
        {
		get { return TEAMNO_; }
		set { TEAMNO_ = value; }
        }
    }
}
