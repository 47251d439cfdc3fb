/*
 * Partial class with the one integer SQL_SELb761.ExecuteQuery binds as @TAIKAINO; defaults to 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public partial class SQL_SELb761Parameters {

        private int TAIKAINO_;

		/// <remarks/>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

    }
}
