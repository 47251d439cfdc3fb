using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD060fParameters class holds the parameters for the SQL_UPD060f query evaluator.
	///	</summary>
	public class SQL_UPD060fParameters
	{
		///	<summary>
		///	The member variable that contains parameter "EXTEND1".
		///	</summary>
		private String EXTEND1_;

		///	<summary>
		///	The member variable that contains parameter "TAIKAINO".
		///	</summary>
		private Int32 TAIKAINO_;

		///	<summary>
		///	The member variable that contains parameter "KYOGINO".
		///	</summary>
		private Int32 KYOGINO_;

		///	<summary>
		///	The member variable that contains parameter "SUBNO".
		///	</summary>
		private Int32 SUBNO_;

		///	<summary>
		///	The member variable that contains parameter "ROUNDNO".
		///	</summary>
		private Int32 ROUNDNO_;

		///	<summary>
		///	The member variable that contains parameter "KUMINO".
		///	</summary>
		private Int32 KUMINO_;

		///	<summary>
		///	The member variable that contains parameter "LANE".
		///	</summary>
		private Int32 LANE_;

		///	<summary>
		///	The member variable that contains parameter "SIGINO".
		///	</summary>
		private Int32 SIGINO_;

		///	<summary>
		///	Gets or sets parameter "EXTEND1".
		///	</summary>
		public String EXTEND1
		{
			// Null clears the column; an empty string is stored as an empty string, not NULL.
			get
			{
				return EXTEND1_;
			}

			set
			{
				EXTEND1_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "TAIKAINO".
		///	</summary>
		public Int32 TAIKAINO
		{
			// The seven Int32 keys must all match for a row to change; an unset key is 0.
			get
			{
				return TAIKAINO_;
			}

			set
			{
				TAIKAINO_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "KYOGINO".
		///	</summary>
		public Int32 KYOGINO
		{
			get
			{
				return KYOGINO_;
			}

			set
			{
				KYOGINO_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "SUBNO".
		///	</summary>
		public Int32 SUBNO
		{
			get
			{
				return SUBNO_;
			}

			set
			{
				SUBNO_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "ROUNDNO".
		///	</summary>
		public Int32 ROUNDNO
		{
			get
			{
				return ROUNDNO_;
			}

			set
			{
				ROUNDNO_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "KUMINO".
		///	</summary>
		public Int32 KUMINO
		{
			get
			{
				return KUMINO_;
			}

			set
			{
				KUMINO_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "LANE".
		///	</summary>
		public Int32 LANE
		{
			get
			{
				return LANE_;
			}

			set
			{
				LANE_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "SIGINO".
		///	</summary>
		public Int32 SIGINO
		{
			// SIGINO narrows the update to a single split of the lane.
			get
			{
				return SIGINO_;
			}

			set
			{
				SIGINO_ = value;
			}
		}
	}
}
