/*
 * Holds the new STATUS, which may be null to store SQL NULL, and the PRINTNO key for SQL_UPDf002.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf002Parameters
    {
		
		private System.Int32? STATUS_;
		private System.Int32 PRINTNO_;
		
		public System.Int32? STATUS
		{
			get { return this.STATUS_; }
			set { this.STATUS_ = value; }
		}
		
		public System.Int32 PRINTNO
		{
			get { return this.PRINTNO_; }
			set { this.PRINTNO_ = value; }
		}
    }
}
