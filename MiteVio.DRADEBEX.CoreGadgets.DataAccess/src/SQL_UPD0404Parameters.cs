/*
 * Holds the values for SQL_UPD0404: a nullable ROLLCALLFLG and a HOST string for the SET clause,
 * and five int keys for the WHERE clause. The properties store whatever they receive without
 * validation.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0404Parameters
	{
		#region Private Fields

		/// <summary>
		/// Null here and a null HOST both become NULL in the database.
		/// </summary>
		private Nullable<int> ROLLCALLFLG_;
		private string HOST_;

		/// <summary>
		/// Unset keys stay 0 and are bound as 0, so they narrow the match to rows keyed 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;

		#endregion

		#region Public Properties

		public Nullable<int> ROLLCALLFLG
		{
			get { return ROLLCALLFLG_; }
			set { ROLLCALLFLG_ = value; }
		}
		public string HOST
		{
			get { return HOST_; }
			set { HOST_ = value; }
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
