/*
 * Carries four integer query inputs, each a get/set property backed by a private field that
 * accepts any int.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELa20eParameters
	{
		/// <summary>
		/// Fields start at 0, so a property never assigned reads as 0.
		/// </summary>
		private int TAIKAINO_;
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		private int KYOGINO_;
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		private int ROUNDNO_;
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		private int SUBNO_;
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

	}
}
