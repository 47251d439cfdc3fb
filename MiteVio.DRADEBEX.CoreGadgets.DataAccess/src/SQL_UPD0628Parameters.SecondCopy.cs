/*
 * Holds three strings, EXTEND1, EXTEND2 and EXTEND5, plus six integer keys, each behind a plain
 * get/set property with no validation.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SQL_UPD0628Parameters
	{
		/// <summary>
		/// The string fields start as null, and no conversion or length check is applied when they
		/// are assigned.
		/// </summary>
		private string EXTEND1_;
		private string EXTEND2_;
		private string EXTEND5_;
		/// <summary>
		/// These ints default to 0 and use the same six key names that SQL_UPD0606 and SQL_UPD0617
		/// bind to pick rows in TBL_RESULT.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
	
		public string EXTEND1
		{
			get { return EXTEND1_; }
			set { EXTEND1_ = value; }
		}		
		public string EXTEND2
		{
			get { return EXTEND2_; }
			set { EXTEND2_ = value; }
		}		
		public string EXTEND5
		{
			get { return EXTEND5_; }
			set { EXTEND5_ = value; }
		}		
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
