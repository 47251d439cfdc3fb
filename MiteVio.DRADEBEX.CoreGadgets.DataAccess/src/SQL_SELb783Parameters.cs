/*
 * Holds one integer query parameter, TAIKAINO, in a private backing field that a plain property
 * reads and writes.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region クエリパラメータ

	/// <summary>
	/// SQL_SELb783クエリパラメータ格納クラス
	/// </summary>
	public class SQL_SELb783Parameters {
		private int TAIKAINO_;

		/// <summary>
		/// Reads 0 until assigned, since an int field starts at zero.
		/// </summary>
		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
	}

	#endregion
}
