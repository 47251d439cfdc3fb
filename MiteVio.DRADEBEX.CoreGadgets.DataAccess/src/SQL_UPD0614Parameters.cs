using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0614Parameters class holds the parameters for the SQL_UPD0614 query evaluator.
	///	</summary>
	public class SQL_UPD0614Parameters
	{
		///	<summary>
		///	The member variable that contains parameter "EXTEND2".
		///	</summary>
		private String EXTEND2_;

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
		///	Gets or sets parameter "EXTEND2".
		///	</summary>
		public String EXTEND2
		{
			// Null is allowed here; the evaluator writes it as SQL NULL into EXTEND2.
			get
			{
				return EXTEND2_;
			}

			set
			{
				EXTEND2_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "TAIKAINO".
		///	</summary>
		public Int32 TAIKAINO
		{
			// The six Int32 keys below must together name one row; any left unset default to 0.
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
