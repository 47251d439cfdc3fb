/*
 * Holds values for a statement identified as SQL_INS0109: a non-null SYOZOKUTINO, a name string
 * and nine EXTEND values. The EXTEND types follow the int, decimal, string grouping of the EXTEND
 * columns in the table created by SQL_CRT0105. If values are stored there, they must fit
 * DECIMAL(9, 3) or VARCHAR(64).
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0109Parameters
	{
		/// <summary>
		/// SYOZOKUTINO is a plain int, so it is never null and defaults to 0.
		/// </summary>
		private int SYOZOKUTINO_;
		public int SYOZOKUTINO { get { return SYOZOKUTINO_; } set { SYOZOKUTINO_ = value; } }

		private string SYOZOKUTIMEI_E_;
		public string SYOZOKUTIMEI_E { get { return SYOZOKUTIMEI_E_; } set { SYOZOKUTIMEI_E_ = value; } }

		/// <summary>
		/// EXTEND1 to EXTEND6 are nullable value types, and EXTEND7 to EXTEND9 are reference
		/// strings, so every EXTEND value starts out as null.
		/// </summary>
		private int? EXTEND1_;
		public int? EXTEND1 { get { return EXTEND1_; } set { EXTEND1_ = value; } }

		private int? EXTEND2_;
		public int? EXTEND2 { get { return EXTEND2_; } set { EXTEND2_ = value; } }

		private int? EXTEND3_;
		public int? EXTEND3 { get { return EXTEND3_; } set { EXTEND3_ = value; } }

		private decimal? EXTEND4_;
		public decimal? EXTEND4 { get { return EXTEND4_; } set { EXTEND4_ = value; } }

		private decimal? EXTEND5_;
		public decimal? EXTEND5 { get { return EXTEND5_; } set { EXTEND5_ = value; } }

		private decimal? EXTEND6_;
		public decimal? EXTEND6 { get { return EXTEND6_; } set { EXTEND6_ = value; } }

		private string EXTEND7_;
		public string EXTEND7 { get { return EXTEND7_; } set { EXTEND7_ = value; } }

		private string EXTEND8_;
		public string EXTEND8 { get { return EXTEND8_; } set { EXTEND8_ = value; } }

		private string EXTEND9_;
		public string EXTEND9 { get { return EXTEND9_; } set { EXTEND9_ = value; } }
	}
}
