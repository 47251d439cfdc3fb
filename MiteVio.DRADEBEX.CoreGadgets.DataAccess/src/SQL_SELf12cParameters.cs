/*
 * Holds six integers, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE, as plain get/set
 * properties with no checks, so any int is accepted, including zero or a negative value.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SQL_SELf12cParameters
	{

		/// <summary>
		/// Each backing field starts at 0, so a property that is never assigned reads as 0 rather
		/// than failing.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		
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
		
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
		
		public int LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}
	}
}
