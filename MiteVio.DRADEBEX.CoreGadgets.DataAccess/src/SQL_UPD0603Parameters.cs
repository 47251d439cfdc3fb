using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0603Parameters class holds the parameters for the SQL_UPD0603 query evaluator.
	///	</summary>
	public class SQL_UPD0603Parameters
	{
		///	<summary>
		///	The member variable that contains parameter "EXTEND3".
		///	</summary>
		private String EXTEND3_;

		///	<summary>
		///	The member variable that contains parameter "EXTEND4".
		///	</summary>
		private String EXTEND4_;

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
		///	Gets or sets parameter "EXTEND3".
		///	</summary>
		public String EXTEND3
		{
			// Null here becomes SQL NULL in EXTEND3.
			get
			{
				return EXTEND3_;
			}

			set
			{
				EXTEND3_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "EXTEND4".
		///	</summary>
		public String EXTEND4
		{
			// Null here becomes SQL NULL in EXTEND4; leaving it unset therefore clears the column
			// too.
			get
			{
				return EXTEND4_;
			}

			set
			{
				EXTEND4_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "TAIKAINO".
		///	</summary>
		public Int32 TAIKAINO
		{
			// Unset keys default to 0 and match nothing.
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
	}
}
