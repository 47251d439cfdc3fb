/*
 * Holds the values for SQL_UPD0612: a nullable decimal STARTTIME to write and five int keys to
 * select the row, all stored without checks.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0612Parameters
	{
		#region Private Fields

        private Nullable<decimal> STARTTIME_;

		/// <summary>
		/// Keys never assigned stay 0 and are bound as 0, so only rows keyed 0 would match.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;

		#endregion

		#region Public Properties

        public Nullable<decimal> STARTTIME
		{
			get { return STARTTIME_; }
			set { STARTTIME_ = value; }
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

		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		#endregion
	}
}
