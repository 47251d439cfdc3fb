/*
 * Holds the inputs of SQL_UPD0402: the SOUJUN value to write, six integer keys and the nullable
 * KYOGISYANO key. All properties are pass-through accessors over private fields, with no
 * validation.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0402Parameters
	{

		/// <summary>
		/// An int defaulting to 0, so SOUJUN is written as 0 if never set.
		/// </summary>
		private int SOUJUN_;

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		private int ROUNDNO_;

		private int KUMINO_;

		private int LANE_;

		/// <summary>
		/// Nullable, so it starts as null and ExecuteQuery then binds DBNull.Value for it.
		/// </summary>
		private System.Nullable<int> KYOGISYANO_;

		public int SOUJUN
		{
			get
			{
				return this.SOUJUN_;
			}
			set
			{
				this.SOUJUN_ = value;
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

		public System.Nullable<int> KYOGISYANO
		{
			get
			{
				return this.KYOGISYANO_;
			}
			set
			{
				this.KYOGISYANO_ = value;
			}
		}

		public SQL_UPD0402Parameters()
		{
		}

	}
}
