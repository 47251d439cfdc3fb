/*
 * Holds TAIKAINO and a nullable KYOGISYAFLG for SQL_DEL020f. TAIKAINO defaults to 0, while
 * KYOGISYAFLG defaults to null and is then sent as DBNull.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL020fParameters
	{

		#region TAIKAINO
		private int TAIKAINO_;
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		#endregion

		#region KYOGISYAFLG
		private int? KYOGISYAFLG_;
		public int? KYOGISYAFLG
		{
			get { return KYOGISYAFLG_; }
			set { KYOGISYAFLG_ = value; }
		}
		#endregion

	}
}
