/*
 * Holds the values for SQL_UPD060d: a nullable decimal KIROKU and two strings to write, plus seven
 * int keys that pick the TBL_RESULT_SIGI row. The properties are plain pass-throughs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD060dParameters
	{
		#region Private Fields

		/// <summary>
		/// Null in any of these three fields makes SQL_UPD060d store NULL in the matching column.
		/// </summary>
		private Nullable<decimal> KIROKU_;
		private string EXTEND1_;
		private string EXTEND2_;

		/// <summary>
		/// The int keys default to 0. Every one is bound, so forgetting LANE or SIGINO restricts
		/// the update to rows where that key is 0 instead of widening it.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		private int SIGINO_;

		#endregion

		#region Public Properties

		public Nullable<decimal> KIROKU
		{
			get { return KIROKU_; }
			set { KIROKU_ = value; }
		}

		public string EXTEND1
		{
			get { return EXTEND1_; }
			set { EXTEND1_ = value; }
		}

		public string EXTEND2
		{
			get { return EXTEND2_; }
			set { EXTEND2_ = value; }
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

		public int LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}

		public int SIGINO
		{
			get { return SIGINO_; }
			set { SIGINO_ = value; }
		}

		#endregion
	}
}
