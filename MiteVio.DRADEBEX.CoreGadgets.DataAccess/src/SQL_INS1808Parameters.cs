

/*
 * Carries one plain int, fourteen nullable ints and seven strings, and stores each value exactly
 * as given. The nullable fields let a caller tell an unset value, which is null, from a real 0.
 * The plain int fields in the other parameter classes shown cannot make that distinction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS1808Parameters
	{
		/// <summary>
		/// PRINTNO is the only field that is not nullable, so it always has a value and reads 0 if
		/// it is never set.
		/// </summary>
		private int PRINTNO_;
		/// <summary>
		/// Every int? field from here through SAIHAKKOU starts as null. Assigning 0 stores a value
		/// of 0, not null.
		/// </summary>
		private int? TYPENO_;
		private int? KINOUNO_;
		private int? STATUS_;
		private int? TAIKAINO_;
		private int? CATEGORYNO_;
		private int? KYOGINO_;
		private int? SUBNO_;
		private int? ROUNDNO_;
		private int? KUMINO_;
		private int? KUKANNO_;
		private int? KYOGISYANO_;
		/// <summary>
		/// CYOHYOFLG, KAITEI and SAIHAKKOU are nullable like the keys above, so each can also be
		/// left with no value at all.
		/// </summary>
		private int? CYOHYOFLG_;
		private int? KAITEI_;
		private int? SAIHAKKOU_;
		/// <summary>
		/// The string fields, from this one through EXTEND5, start as null and accept null or empty
		/// strings without checks.
		/// </summary>
		private string TABLETMEI_;
		private string BACKUPFILEMEI_;
		/// <summary>
		/// EXTEND1 to EXTEND5 are five separate strings with no shared logic, and each is set and
		/// read on its own.
		/// </summary>
		private string EXTEND1_;
		private string EXTEND2_;
		private string EXTEND3_;
		private string EXTEND4_;
		private string EXTEND5_;

		public int PRINTNO
		{
			get { return this.PRINTNO_; }
			set { this.PRINTNO_ = value; }
		}

		public int? TYPENO
		{
			get { return this.TYPENO_; }
			set { this.TYPENO_ = value; }
		}

		public int? KINOUNO
		{
			get { return this.KINOUNO_; }
			set { this.KINOUNO_ = value; }
		}

		public int? STATUS
		{
			get { return this.STATUS_; }
			set { this.STATUS_ = value; }
		}

		public int? TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		public int? CATEGORYNO
		{
			get { return this.CATEGORYNO_; }
			set { this.CATEGORYNO_ = value; }
		}

		public int? KYOGINO
		{
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}

		public int? SUBNO
		{
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}

		public int? ROUNDNO
		{
			get { return this.ROUNDNO_; }
			set { this.ROUNDNO_ = value; }
		}

		public int? KUMINO
		{
			get { return this.KUMINO_; }
			set { this.KUMINO_ = value; }
		}

		public int? KUKANNO
		{
			get { return this.KUKANNO_; }
			set { this.KUKANNO_ = value; }
		}

		public int? KYOGISYANO
		{
			get { return this.KYOGISYANO_; }
			set { this.KYOGISYANO_ = value; }
		}

		public int? CYOHYOFLG
		{
			get { return this.CYOHYOFLG_; }
			set { this.CYOHYOFLG_ = value; }
		}

		public int? KAITEI
		{
			get { return this.KAITEI_; }
			set { this.KAITEI_ = value; }
		}

		public int? SAIHAKKOU
		{
			get { return this.SAIHAKKOU_; }
			set { this.SAIHAKKOU_ = value; }
		}

		public string TABLETMEI
		{
			get { return this.TABLETMEI_; }
			set { this.TABLETMEI_ = value; }
		}

		public string BACKUPFILEMEI
		{
			get { return this.BACKUPFILEMEI_; }
			set { this.BACKUPFILEMEI_ = value; }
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
