/*
 * Carries the two integers that SQL_SELa744.ExecuteQuery binds as @TAIKAINO and @SYUKEINO; any
 * value never set stays 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELa744Parameters {

        private int TAIKAINO_;

        private int SYUKEINO_;

		/// <remarks/>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <remarks/>
		public int SYUKEINO
		{
			get { return SYUKEINO_; }
			set { SYUKEINO_ = value; }
		}
    }
}
