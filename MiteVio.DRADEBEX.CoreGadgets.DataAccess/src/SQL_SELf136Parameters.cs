/*
 * Holds two integers, TAIKAINO and KYOGINO, as get/set properties with no checks.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SQL_SELf136Parameters
	{

		/// <summary>
		/// Both fields start at 0, and an int cannot be null, so an unset value looks the same as
		/// an explicit 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
	}
}
