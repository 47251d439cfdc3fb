/*
 * Carries five integers, TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO, as get/set properties that
 * store values unchecked.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SQL_SELf143Parameters
	{

		/// <summary>
		/// Every field begins at 0, so an unassigned key cannot be told apart from one set to 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		/// <summary>
		/// These are the same five names as the first five keys in SQL_SELf12cParameters, which
		/// adds LANE.
		/// </summary>
		private int KUMINO_;
		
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
	}
}
