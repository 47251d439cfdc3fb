/*
 * Holds two optional integer values, STATUS and TYPENO; each stays null until a caller sets it.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Xml.Serialization;
	using System.Data.SqlClient;
	
	
	/// <remarks/>
	public class SQL_SEL1901Parameters
	{
		
		private System.Nullable<int> STATUS_;
		
		private System.Nullable<int> TYPENO_;
		
		/// <summary>
		/// Stores and returns values unchanged: null stays null, and no range is checked.
		/// </summary>
		public System.Nullable<int> STATUS
		{
			get { return STATUS_; }
			set { STATUS_ = value; }
		}
		
		public System.Nullable<int> TYPENO
		{
			get { return TYPENO_; }
			set { TYPENO_ = value; }
		}
	}
}
