using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0318Parameters class holds the parameters for the SQL_UPD0318 query evaluator.
	///	</summary>
	public class SQL_UPD0318Parameters
	{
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
		///	The member variable that contains parameter "ROUNDNO_OLD".
		///	</summary>
		private Int32 ROUNDNO_OLD_;

		///	<summary>
		///	The member variable that contains parameter "ROUNDNO_NEW".
		///	</summary>
		private Int32 ROUNDNO_NEW_;

		///	<summary>
		///	Gets or sets parameter "TAIKAINO".
		///	</summary>
		public Int32 TAIKAINO
		{
			// TAIKAINO, KYOGINO and SUBNO are shared by source and target, so copies never cross
			// events.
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
		///	Gets or sets parameter "ROUNDNO_OLD".
		///	</summary>
		public Int32 ROUNDNO_OLD
		{
			// The round read from; it is not modified.
			get
			{
				return ROUNDNO_OLD_;
			}

			set
			{
				ROUNDNO_OLD_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "ROUNDNO_NEW".
		///	</summary>
		public Int32 ROUNDNO_NEW
		{
			// The round written to; its ten columns are fully replaced.
			get
			{
				return ROUNDNO_NEW_;
			}

			set
			{
				ROUNDNO_NEW_ = value;
			}
		}
	}
}
