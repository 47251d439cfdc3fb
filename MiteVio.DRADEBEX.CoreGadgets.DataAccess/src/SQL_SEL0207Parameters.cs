/*
 * Holds the two integers that SQL_SEL0207.ExecuteQuery binds as @TAIKAINO and @SYOZOKUNO; a
 * property never set is sent as zero.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SEL0207Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int SYOZOKUNO_;

        /// <summary>
        /// The query matches this against either SYOZOKUNO1 or SYOZOKUNO2 of TBL_KYOGISYA.
        /// </summary>
        public int SYOZOKUNO
        {
            get { return SYOZOKUNO_; }
            set { SYOZOKUNO_ = value; }
        }
    }
}
