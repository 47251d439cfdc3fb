/*
 * Holds the DENKONO and LAYOUTNO integers that SQL_DEL1303 binds. Both default to 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1303Parameters
	{

		#region DENKONO
		private int DENKONO_;
		public int DENKONO
		{
			get { return DENKONO_; }
			set { DENKONO_ = value; }
		}
		#endregion

		#region LAYOUTNO
		private int LAYOUTNO_;
		public int LAYOUTNO
		{
			get { return LAYOUTNO_; }
			set { LAYOUTNO_ = value; }
		}
		#endregion

	}
}
