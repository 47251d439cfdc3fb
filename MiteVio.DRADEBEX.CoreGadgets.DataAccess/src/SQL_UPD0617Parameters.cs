/*
 * Holds the nullable rank and the six integer keys that SQL_UPD0617 binds to its UPDATE of
 * TBL_RESULT.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SQL_UPD0617Parameters
	{
		/// <summary>
		/// Left null, this makes SQL_UPD0617 store NULL in JYUNI instead of a number.
		/// </summary>
		private Nullable<int> JYUNI_;
		/// <summary>
		/// The six keys default to 0, so an unset key is bound as 0 and matches only rows holding
		/// 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		
		public Nullable<int> JYUNI
		{
			get { return JYUNI_; }
			set { JYUNI_ = value; }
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
