/*
 * Holds one integer, KUBUNFLG, in a read-write property over a private field; any int is accepted,
 * and it reads 0 until set.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SEL010dParameters
	{
		private int KUBUNFLG_;

		public int KUBUNFLG
		{
			get { return KUBUNFLG_; }
			set { KUBUNFLG_ = value; }
		}
	}
}
