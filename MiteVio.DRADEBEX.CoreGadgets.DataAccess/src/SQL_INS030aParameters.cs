/*
 * Holds the thirteen values SQL_INS030a inserts into TBL_RESULT_LAP. The six int fields are
 * required keys and default to 0. KIROKU, the two flags and the four strings default to null and
 * reach the database as NULL. The setters store values as given, with no range or length checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Parameter evaluator for SQL_INS030a.
	/// </summary>
	public class SQL_INS030aParameters
	{
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LAPNO_;
		/// <summary>
		/// KIROKU is decimal?, so a missing record time can be stored as NULL rather than 0.
		/// </summary>
		private decimal? KIROKU_;
		private string NUMBER_;
		private string RCOMMENT_;
		/// <summary>
		/// KYOGIFLG and KYOGIFLG2 are nullable for the same reason: a value of 0 is sent as 0, and
		/// only null becomes NULL.
		/// </summary>
		private int? KYOGIFLG_;
		private string HOST_;
		private int? KYOGIFLG2_;
		private string HOST2_;

		public int TAIKAINO
		{
			get {
				return this.TAIKAINO_; 
			}
			set { 
				this.TAIKAINO_ = value; 
			}
		}
		public int KYOGINO
		{
			get {
				return this.KYOGINO_; 
			}
			set { 
				this.KYOGINO_ = value; 
			}
		}
		public int SUBNO
		{
			get {
				return this.SUBNO_; 
			}
			set { 
				this.SUBNO_ = value; 
			}
		}
		public int ROUNDNO
		{
			get {
				return this.ROUNDNO_; 
			}
			set { 
				this.ROUNDNO_ = value; 
			}
		}
		public int KUMINO
		{
			get {
				return this.KUMINO_; 
			}
			set { 
				this.KUMINO_ = value; 
			}
		}
		public int LAPNO
		{
			get {
				return this.LAPNO_; 
			}
			set { 
				this.LAPNO_ = value; 
			}
		}
		public decimal? KIROKU
		{
			get {
				return this.KIROKU_; 
			}
			set { 
				this.KIROKU_ = value; 
			}
		}
		public string NUMBER
		{
			get {
				return this.NUMBER_; 
			}
			set { 
				this.NUMBER_ = value; 
			}
		}
		public string RCOMMENT
		{
			get {
				return this.RCOMMENT_; 
			}
			set { 
				this.RCOMMENT_ = value; 
			}
		}
		public int? KYOGIFLG
		{
			get {
				return this.KYOGIFLG_; 
			}
			set { 
				this.KYOGIFLG_ = value; 
			}
		}
		public string HOST
		{
			get {
				return this.HOST_; 
			}
			set { 
				this.HOST_ = value; 
			}
		}
		public int? KYOGIFLG2
		{
			get {
				return this.KYOGIFLG2_; 
			}
			set { 
				this.KYOGIFLG2_ = value; 
			}
		}
		public string HOST2
		{
			get {
				return this.HOST2_; 
			}
			set { 
				this.HOST2_ = value; 
			}
		}
	}
}
