/*
 * Carries one optional integer, TYPENO, which stays null until set and is stored without any
 * check.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Xml.Serialization;
	using System.Data.SqlClient;
	
	public class SQL_SEL1904Parameters
	{
		
		private System.Nullable<int> TYPENO_;
		
		public System.Nullable<int> TYPENO
		{
			get { return TYPENO_; }
			set { TYPENO_ = value; }
		}
	}
}
