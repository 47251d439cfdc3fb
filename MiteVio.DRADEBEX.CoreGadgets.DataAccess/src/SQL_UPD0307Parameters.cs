using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0307Parameters class holds the parameters for the SQL_UPD0307 query evaluator.
	///	</summary>
	public class SQL_UPD0307Parameters
	{
		///	<summary>
		///	The member variable that contains parameter "KAISILANE".
		///	</summary>
		private String KAISILANE_;

		///	<summary>
		///	The member variable that contains parameter "LANESUU".
		///	</summary>
		private Nullable<Int32> LANESUU_;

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
		///	Gets or sets parameter "KAISILANE".
		///	</summary>
		public String KAISILANE
		{
			// String-typed; null clears the column.
			get
			{
				return KAISILANE_;
			}

			set
			{
				KAISILANE_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "LANESUU".
		///	</summary>
		public Nullable<Int32> LANESUU
		{
			// Null clears the lane count column.
			get
			{
				return LANESUU_;
			}

			set
			{
				LANESUU_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "TAIKAINO".
		///	</summary>
		public Int32 TAIKAINO
		{
			// Unset Int32 keys default to 0.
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
	}
}
