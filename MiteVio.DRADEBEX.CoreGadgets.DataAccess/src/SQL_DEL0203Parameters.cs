/*
 * Carries the two integers that SQL_DEL0203 binds as @TAIKAINO and @KYOGISYANO. Both default to 0,
 * so a key left unset filters on 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0203Parameters
	{

		#region TAIKAINO
		private int TAIKAINO_;
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		#endregion

		#region KYOGISYANO
		private int KYOGISYANO_;
		public int KYOGISYANO
		{
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
		#endregion

	}
}
