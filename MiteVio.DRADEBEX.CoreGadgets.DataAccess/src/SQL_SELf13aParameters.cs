/*
 * Holds the two integers that SQL_SELf13a.ExecuteQuery binds as the Int parameters @TAIKAINO and
 * @TAIKOSENNO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELf13aParameters
    {
        private int TAIKAINO_;

        private int TAIKOSENNO_;

		/// <summary>
		/// Unset values are sent as 0.
		/// </summary>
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
