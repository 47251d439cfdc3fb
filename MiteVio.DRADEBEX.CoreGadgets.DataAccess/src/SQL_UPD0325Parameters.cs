/*
 * Holds the inputs of SQL_UPD0325: six values to write and six integer keys selecting the
 * TBL_RESULT rows. JYUNI and KIROKU are Nullable so that null can reach the query and become SQL
 * NULL, as the string EXTEND fields can. The key properties are plain ints, and every property
 * only stores or returns its field.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0325Parameters
	{

		/// <summary>
		/// Null by default, so JYUNI is written as SQL NULL if the caller never sets it.
		/// </summary>
		private System.Nullable<int> JYUNI_;

		private string EXTEND3_;

		private string EXTEND4_;

		private string EXTEND5_;

		private System.Nullable<decimal> KIROKU_;

		private string EXTEND1_;

		/// <summary>
		/// Key fields default to 0, so an unset key makes the update look for rows with 0 in that
		/// column.
		/// </summary>
		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		private int ROUNDNO_;

		private int KUMINO_;

		private int LANE_;

		public System.Nullable<int> JYUNI
		{
			get
			{
				return this.JYUNI_;
			}
			set
			{
				this.JYUNI_ = value;
			}
		}

		public string EXTEND3
		{
			get
			{
				return this.EXTEND3_;
			}
			set
			{
				this.EXTEND3_ = value;
			}
		}

		public string EXTEND4
		{
			get
			{
				return this.EXTEND4_;
			}
			set
			{
				this.EXTEND4_ = value;
			}
		}

		public string EXTEND5
		{
			get
			{
				return this.EXTEND5_;
			}
			set
			{
				this.EXTEND5_ = value;
			}
		}

		public System.Nullable<decimal> KIROKU
		{
			get
			{
				return this.KIROKU_;
			}
			set
			{
				this.KIROKU_ = value;
			}
		}

		public string EXTEND1
		{
			get
			{
				return this.EXTEND1_;
			}
			set
			{
				this.EXTEND1_ = value;
			}
		}

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return this.KYOGINO_;
			}
			set
			{
				this.KYOGINO_ = value;
			}
		}

		public int SUBNO
		{
			get
			{
				return this.SUBNO_;
			}
			set
			{
				this.SUBNO_ = value;
			}
		}

		public int ROUNDNO
		{
			get
			{
				return this.ROUNDNO_;
			}
			set
			{
				this.ROUNDNO_ = value;
			}
		}

		public int KUMINO
		{
			get
			{
				return this.KUMINO_;
			}
			set
			{
				this.KUMINO_ = value;
			}
		}

		public int LANE
		{
			get
			{
				return this.LANE_;
			}
			set
			{
				this.LANE_ = value;
			}
		}

		public SQL_UPD0325Parameters()
		{
		}

	}
}
