using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0329Parameters class holds the parameters for the SQL_UPD0329 query evaluator.
	///	</summary>
	public class SQL_UPD0329Parameters
	{
		///	<summary>
		///	The member variable that contains parameter "TAIKAINO".
		///	</summary>
		private Int32 TAIKAINO_;

		///	<summary>
		///	The member variable that contains parameter "EXTEND8".
		///	</summary>
		private String EXTEND8_;

		///	<summary>
		///	Gets or sets parameter "TAIKAINO".
		///	</summary>
		public Int32 TAIKAINO
		{
			// Limits the reset to one competition; unset is 0.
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
		///	Gets or sets parameter "EXTEND8".
		///	</summary>
		public String EXTEND8
		{
			// The value to find; null matches no rows.
			get
			{
				return EXTEND8_;
			}

			set
			{
				EXTEND8_ = value;
			}
		}
	}
}
