/*
 * Supplies the three values that SQL_SELf139 binds to its query: SYUKKETU_KESSEKI, TAIKAINO and
 * KYOGINO.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SQL_SELf139Parameters
	{

		/// <summary>
		/// This is nullable so it can be left unset. SQL_SELf139 then sends DBNull, and under
		/// default ANSI_NULLS its equality tests never match, so RCOMMENT comes from KS and
		/// KESSEKISUU is 0.
		/// </summary>
		private Nullable<int> SYUKKETU_KESSEKI_;
		private int TAIKAINO_;
		private int KYOGINO_;
		
		public Nullable<int> SYUKKETU_KESSEKI
		{
			get { return SYUKKETU_KESSEKI_; }
			set { SYUKKETU_KESSEKI_ = value; }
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
	}
}
