/*
 * Carries twelve int values, one decimal and five strings, and stores each exactly as given.
 * Unlike SQL_INS1808Parameters, none of the ints here is nullable. A field that is never set reads
 * as 0 and cannot be told apart from an explicit 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS2000Parameters
	{
		/// <summary>
		/// Every int field in this class defaults to 0. A caller must set each one it needs,
		/// because 0 looks the same as unset.
		/// </summary>
		private int SYUKEINO_;
		private int TYPENNO_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int KANMONNO_;
		private int TEAMNO_;
		private int KYOGISYANO_;
		private int LANE_;
		/// <summary>
		/// JYUSHINJIKOKU is a decimal, so it keeps exact base-10 digits and reads 0 when it is
		/// never set.
		/// </summary>
		private decimal JYUSHINJIKOKU_;
		/// <summary>
		/// COMMENT_FLG is a plain int, so any value is stored, not only 0 or 1.
		/// </summary>
		private int COMMENT_FLG_;
		/// <summary>
		/// EXTEND1 to EXTEND5 start as null and accept any string, including null.
		/// </summary>
		private string EXTEND1_;
		private string EXTEND2_;
		private string EXTEND3_;
		private string EXTEND4_;
		private string EXTEND5_;

		public int SYUKEINO
		{
			get { return this.SYUKEINO_; }
			set { this.SYUKEINO_ = value; }
		}

		public int TYPENNO
		{
			get { return this.TYPENNO_; }
			set { this.TYPENNO_ = value; }
		}

		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		public int KYOGINO
		{
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}

		public int SUBNO
		{
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}

		public int ROUNDNO
		{
			get { return this.ROUNDNO_; }
			set { this.ROUNDNO_ = value; }
		}

		public int KUMINO
		{
			get { return this.KUMINO_; }
			set { this.KUMINO_ = value; }
		}

		public int KANMONNO
		{
			get { return this.KANMONNO_; }
			set { this.KANMONNO_ = value; }
		}

		public int TEAMNO
		{
			get { return this.TEAMNO_; }
			set { this.TEAMNO_ = value; }
		}

		public int KYOGISYANO
		{
			get { return this.KYOGISYANO_; }
			set { this.KYOGISYANO_ = value; }
		}

		public int LANE
		{
			get { return this.LANE_; }
			set { this.LANE_ = value; }
		}

		public decimal JYUSHINJIKOKU
		{
			get { return this.JYUSHINJIKOKU_; }
			set { this.JYUSHINJIKOKU_ = value; }
		}

		public int COMMENT_FLG
		{
			get { return this.COMMENT_FLG_; }
			set { this.COMMENT_FLG_ = value; }
		}

		public string EXTEND1
		{
			get { return this.EXTEND1_; }
			set { this.EXTEND1_ = value; }
		}

		public string EXTEND2
		{
			get { return this.EXTEND2_; }
			set { this.EXTEND2_ = value; }
		}

		public string EXTEND3
		{
			get { return this.EXTEND3_; }
			set { this.EXTEND3_ = value; }
		}

		public string EXTEND4
		{
			get { return this.EXTEND4_; }
			set { this.EXTEND4_ = value; }
		}

		public string EXTEND5
		{
			get { return this.EXTEND5_; }
			set { this.EXTEND5_ = value; }
		}
	}
}
