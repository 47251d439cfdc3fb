/*
 * Carries the values SQL_UPD0201 binds. Three ints and three strings feed the SET clause. Two
 * decimal? values and two int? flags may be empty, and empty maps to SQL NULL. The int pair
 * TAIKAINO and KYOGINO is used only in the WHERE clause. The plain ints can only carry a number
 * and default to 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0201Parameters
			{
                		private int SYUMOKUNO_;
                		private int SYUBETUNO_;
                		private int SEIBETUNO_;
                		private string KYOGIMEI_;
                		private string KYOGIKANA_;
                		private string KYOGISEISIKI_;
                		/// <summary>
                		/// Nullable so that an empty value can be stored as NULL. SQL_UPD0201
                		/// checks HasValue through its != null test before binding the value as
                		/// Decimal.
                		/// </summary>
                		private decimal? KIROKUA_;
                		private decimal? KIROKUB_;
                		/// <summary>
                		/// SQL_UPD0201 binds each flag as Int or NULL. No code here ties either
                		/// flag to KIROKUA or KIROKUB, so each may be set or left empty on its own.
                		/// </summary>
                		private int? KIROKUFLGA_;
                		private int? KIROKUFLGB_;
                		/// <summary>
                		/// These never reach the SET clause, only the WHERE clause, so changing
                		/// them selects a different row rather than rewriting a key.
                		/// </summary>
                		private int TAIKAINO_;
                		private int KYOGINO_;

                		public int SYUMOKUNO
                		{
                    			get { return SYUMOKUNO_; }
					set { SYUMOKUNO_ = value; }
                		}

                		public int SYUBETUNO
                		{
                    			get { return SYUBETUNO_; }
					set { SYUBETUNO_ = value; }
                		}

                		public int SEIBETUNO
                		{
                    			get { return SEIBETUNO_; }
					set { SEIBETUNO_ = value; }
                		}

                		public string KYOGIMEI
                		{
                    			get { return KYOGIMEI_; }
					set { KYOGIMEI_ = value; }
                		}

                		public string KYOGIKANA
                		{
                    			get { return KYOGIKANA_; }
					set { KYOGIKANA_ = value; }
                		}

                		public string KYOGISEISIKI
                		{
                    			get { return KYOGISEISIKI_; }
					set { KYOGISEISIKI_ = value; }
                		}

                		public decimal? KIROKUA
                		{
                    			get { return KIROKUA_; }
					set { KIROKUA_ = value; }
                		}

                		public decimal? KIROKUB
                		{
                    			get { return KIROKUB_; }
					set { KIROKUB_ = value; }
                		}

                		public int? KIROKUFLGA
                		{
                    			get { return KIROKUFLGA_; }
					set { KIROKUFLGA_ = value; }
                		}

                		public int? KIROKUFLGB
                		{
                    			get { return KIROKUFLGB_; }
					set { KIROKUFLGB_ = value; }
                		}

                		public int TAIKAINO
                		{
                    			get { return TAIKAINO_; }
					set { TAIKAINO_ = value; }
                		}

                		public int KYOGINO
                		{
                   			get { return KYOGINO_; }
					set { KYOGINO_ = value; }
                		}
			}
		}
	}
}
