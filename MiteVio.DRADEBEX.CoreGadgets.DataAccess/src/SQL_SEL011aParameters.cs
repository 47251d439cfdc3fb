/*
 * Holds one integer, COMMENTNO, in a read-write property over a private field; any int is
 * accepted, and it reads 0 until set.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SEL011aParameters
	{
		private int COMMENTNO_;

		public int COMMENTNO
		{
			get { return COMMENTNO_; }
			set { COMMENTNO_ = value; }
		}
	}
}
