/*
 * Carries the two inputs of SQL_UPD0501: a nullable TAIKAIFLG, where null means SQL NULL, and the
 * int TAIKAINO key, which is 0 if unset.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0501Parameters
	{

		private System.Nullable<int> TAIKAIFLG_;

		private int TAIKAINO_;

		public System.Nullable<int> TAIKAIFLG
		{
			get
			{
				return this.TAIKAIFLG_;
			}
			set
			{
				this.TAIKAIFLG_ = value;
			}
		}

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public SQL_UPD0501Parameters()
		{
		}

	}
}
