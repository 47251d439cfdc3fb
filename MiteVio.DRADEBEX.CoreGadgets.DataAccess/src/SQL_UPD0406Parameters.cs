using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///	<summary>
	///	The SQL_UPD0406Parameters class holds the parameters for the SQL_UPD0406 query evaluator.
	///	</summary>
	public class SQL_UPD0406Parameters
	{
		///	<summary>
		///	The member variable that contains parameter "HOST".
		///	</summary>
		private String HOST_;

		///	<summary>
		///	The member variable that contains parameter "KINOUFLG".
		///	</summary>
		private Nullable<Int32> KINOUFLG_;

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
		///	Gets or sets parameter "HOST".
		///	</summary>
		public String HOST
		{
			// A null HOST clears the column.
			get
			{
				return HOST_;
			}

			set
			{
				HOST_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "KINOUFLG".
		///	</summary>
		public Nullable<Int32> KINOUFLG
		{
			// A null KINOUFLG clears the flag column to SQL NULL.
			get
			{
				return KINOUFLG_;
			}

			set
			{
				KINOUFLG_ = value;
			}
		}

		///	<summary>
		///	Gets or sets parameter "TAIKAINO".
		///	</summary>
		public Int32 TAIKAINO
		{
			// The five Int32 keys identify one heat; unset ones are 0.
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
	}
}
