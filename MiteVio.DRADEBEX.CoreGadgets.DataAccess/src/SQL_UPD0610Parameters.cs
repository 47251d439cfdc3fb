/*
 * Holds one string, EXTEND2, and seven integers. Six of them, TAIKAINO, KYOGINO, SUBNO, ROUNDNO,
 * KUMINO and LANE, carry the key names SQL_UPD0325 filters TBL_RESULT on; the seventh is SIGINO.
 * Every property is a plain accessor over its private field with no checks.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0610Parameters
	{

		/// <summary>
		/// Null until set, while the int fields below start at 0.
		/// </summary>
		private string EXTEND2_;

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		private int ROUNDNO_;

		private int KUMINO_;

		private int LANE_;

		/// <summary>
		/// SIGINO has no counterpart in the other parameter classes here.
		/// </summary>
		private int SIGINO_;

		public string EXTEND2
		{
			get
			{
				return this.EXTEND2_;
			}
			set
			{
				this.EXTEND2_ = value;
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

		public int SIGINO
		{
			get
			{
				return this.SIGINO_;
			}
			set
			{
				this.SIGINO_ = value;
			}
		}

		public SQL_UPD0610Parameters()
		{
		}

	}
}
