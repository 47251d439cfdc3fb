/*
 * Holds two integers, TAIKAINO and TAIKOSENNO, through plain get/set properties with no
 * validation.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SQL_SELf140Parameters
	{

		/// <summary>
		/// Both fields default to 0 until a caller assigns them.
		/// </summary>
		private int TAIKAINO_;
		private int TAIKOSENNO_;
		
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		
		public int TAIKOSENNO
		{
			get { return TAIKOSENNO_; }
			set { TAIKOSENNO_ = value; }
		}
	}
}
