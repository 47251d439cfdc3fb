
/*
 * Carries a long FROM and TO pair plus four int values: TAIKAINO, KINOU_CATEGORY_KB, SOUSA_KB and
 * KYOGINO. The class only stores them. It does not compare FROM with TO, and any field left unset
 * reads as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DELf110Parameters
	{
		/// <summary>
		/// The two bounds are stored as long, not as DateTime.
		/// </summary>
		private long LOG_DATETIME_FROM_;
		private long LOG_DATETIME_TO_;
		private int TAIKAINO_;
		private int KINOU_CATEGORY_KB_;
		private int SOUSA_KB_;
		private int KYOGINO_;

		public long LOG_DATETIME_FROM
		{
			get { return this.LOG_DATETIME_FROM_; }
			set { this.LOG_DATETIME_FROM_ = value; }
		}

		public long LOG_DATETIME_TO
		{
			get { return this.LOG_DATETIME_TO_; }
			set { this.LOG_DATETIME_TO_ = value; }
		}

		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		public int KINOU_CATEGORY_KB
		{
			get { return this.KINOU_CATEGORY_KB_; }
			set { this.KINOU_CATEGORY_KB_ = value; }
		}

		public int SOUSA_KB
		{
			get { return this.SOUSA_KB_; }
			set { this.SOUSA_KB_ = value; }
		}

		public int KYOGINO
		{
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
	}
}
