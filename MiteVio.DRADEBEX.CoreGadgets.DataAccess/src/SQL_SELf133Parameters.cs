/*
 * Bundles four integers, TAIKAINO, KYOGINO, SUBNO and ROUNDNO, behind plain get/set properties
 * that neither validate nor transform values.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SQL_SELf133Parameters
	{

		/// <summary>
		/// All four fields default to 0, so a caller that forgets to set one passes 0 onward
		/// instead of failing.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		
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
		
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
	}
}
