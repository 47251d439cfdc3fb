/*
 * Holds the two integers that SQL_SELf13d.ExecuteQuery binds to @TAIKAINO and @TAIKOSENNO, each
 * used in both subqueries of its count query.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELf13dParameters
    {
        private int TAIKAINO_;

        private int TAIKOSENNO_;

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int TAIKOSENNO
		{
			get
			{
				return this.TAIKOSENNO_;
			}
			set
			{
				this.TAIKOSENNO_ = value;
			}
		}
	}
}
