/*
 * Holds the values for SQL_UPD061e: a nullable KYOGIFLG to write and six int keys, LAPNO last,
 * that select the TBL_RESULT_LAP row. The properties store values unchecked.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD061eParameters
	{
		#region Private Fields

		private Nullable<int> KYOGIFLG_;

		/// <summary>
		/// An unset key remains 0 and is sent as 0, so it never acts as a wildcard.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LAPNO_;

		#endregion

		#region Public Properties

		public Nullable<int> KYOGIFLG
		{
			get { return KYOGIFLG_; }
			set { KYOGIFLG_ = value; }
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

		public int LAPNO
		{
			get { return LAPNO_; }
			set { LAPNO_ = value; }
		}

		#endregion
	}
}
