/*
 * Holds the inputs of SQL_UPD0314: the new BASYO text and four integer keys. BASYO is null by
 * default and is then written as SQL NULL, while the keys default to 0. Properties only read and
 * write their fields.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0314Parameters
	{

		private string BASYO_;

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		private int ROUNDNO_;

		public string BASYO
		{
			get
			{
				return this.BASYO_;
			}
			set
			{
				this.BASYO_ = value;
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

		public SQL_UPD0314Parameters()
		{
		}

	}
}
