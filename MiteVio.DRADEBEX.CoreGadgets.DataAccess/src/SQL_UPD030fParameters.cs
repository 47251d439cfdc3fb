/*
 * Carries the seven integer inputs that SQL_UPD030f binds: the shared keys TAIKAINO, KYOGINO,
 * SUBNO, KUMINO and LANE, plus ROUNDNO_OLD as the round copied from and ROUNDNO_NEW as the round
 * copied into. Each property reads or writes its backing field with no checks.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD030fParameters
	{

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		/// <summary>
		/// Like every field here it defaults to 0, so a property left unset makes the query look
		/// for round 0.
		/// </summary>
		private int ROUNDNO_OLD_;

		private int KUMINO_;

		private int LANE_;

		private int ROUNDNO_NEW_;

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

		public int ROUNDNO_OLD
		{
			get
			{
				return this.ROUNDNO_OLD_;
			}
			set
			{
				this.ROUNDNO_OLD_ = value;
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

		public int ROUNDNO_NEW
		{
			get
			{
				return this.ROUNDNO_NEW_;
			}
			set
			{
				this.ROUNDNO_NEW_ = value;
			}
		}

		public SQL_UPD030fParameters()
		{
		}

	}
}
