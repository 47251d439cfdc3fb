/*
 * Holds three integer query parameters that a caller sets before the query runs. Each property
 * reads and writes its own backing field directly, with no checks.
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
	public class SQL_SELb804Parameters
	{
		/// <summary>
		/// Plain Int32 fields start at 0, so any value the caller never sets reads as 0, not as
		/// missing.
		/// </summary>
		private System.Int32 SUBNO_;
		private System.Int32 TAIKAINO_;
		private System.Int32 KYOGINO_;
		
		public System.Int32 SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		public System.Int32 TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public System.Int32 KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
	}
}
