/*
 * Carries one integer query parameter through a plain property that reads and writes its backing
 * field with no checks.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリで使われるパラメータを指定してください。
	/// </summary>
	public class SQL_SELb807Parameters
	{
		private System.Int32 TAIKAINO_;
		
		public System.Int32 TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
	}
}
