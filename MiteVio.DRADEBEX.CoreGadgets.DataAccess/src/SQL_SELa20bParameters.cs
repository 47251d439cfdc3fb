/*
 * Holds four integer query inputs as get/set properties over private fields, storing whatever int
 * is assigned without checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELa20bParameters
	{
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

		/// <summary>
		/// A value that is never assigned reads as the int default of 0.
		/// </summary>
		private int SUBNO_;
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

	}
}
