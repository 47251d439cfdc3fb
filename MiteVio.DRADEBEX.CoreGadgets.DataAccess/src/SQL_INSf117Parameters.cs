/*
 * Holds one set of values for a row keyed by TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE and
 * SIGINO, together with an optional KIROKU and five EXTEND strings. All of them are plain
 * properties with no validation or logic.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// MASTER用更新文
	/// </summary>
	public class SQL_INSf117Parameters
	{
		/// <summary>
		/// The seven int keys are non-nullable, so any key that was never assigned reads as 0
		/// rather than null.
		/// </summary>
		private int TAIKAINO_;
		/// <summary>大会NO</summary>
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		private int KYOGINO_;
		/// <summary>競技NO</summary>
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		private int SUBNO_;
		/// <summary>サブNO（共通は０）</summary>
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		private int ROUNDNO_;
		/// <summary>ラウンドNO（共通は０）</summary>
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		private int KUMINO_;
		/// <summary>組NO　１スタート</summary>
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
		private int LANE_;
		/// <summary>コースNO　１スタート</summary>
		public int LANE { get { return LANE_; } set { LANE_ = value; } }
		private int SIGINO_;
		/// <summary>スタ記No</summary>
		public int SIGINO { get { return SIGINO_; } set { SIGINO_ = value; } }
		/// <summary>
		/// KIROKU is the only nullable number, so null here is distinct from a record of 0.
		/// </summary>
		private decimal? KIROKU_;
		/// <summary>記録</summary>
		public decimal? KIROKU { get { return KIROKU_; } set { KIROKU_ = value; } }
		/// <summary>
		/// The EXTEND strings stay null until they are set, and an empty string is a separate value
		/// from null.
		/// </summary>
		private string EXTEND1_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND1 { get { return EXTEND1_; } set { EXTEND1_ = value; } }
		private string EXTEND2_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND2 { get { return EXTEND2_; } set { EXTEND2_ = value; } }
		private string EXTEND3_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND3 { get { return EXTEND3_; } set { EXTEND3_ = value; } }
		private string EXTEND4_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND4 { get { return EXTEND4_; } set { EXTEND4_ = value; } }
		private string EXTEND5_;
		/// <summary>拡張用ＭＥＭＯ</summary>
		public string EXTEND5 { get { return EXTEND5_; } set { EXTEND5_ = value; } }
	}
}
