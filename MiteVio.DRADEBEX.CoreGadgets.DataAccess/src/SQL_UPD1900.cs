/*
 * Changes at most one TBL_PRINT_OBSERVER row from status STATUS_CND to STATUS and stamps
 * UPDATE_DATE with the server's GETDATE(). A row qualifies only if its TYPENO shares a bit with
 * the mask, its TABLETMEI matches, and its TAIKAINO belongs to a TBL_TAIKAI row with TAIKAIFLG =
 * 1, a flag set through SQL_UPD0701. TOP (1) has no ORDER BY, so SQL Server may pick any
 * qualifying row. The return value is 1 when a row changed and 0 when none qualified.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD1900 : QueryEvaluator
	{

		private SQL_UPD1900Parameters parameters;
		public override string Id
		{
			get{ return "SQL_UPD1900";}
		}

		public override string Query
		{
			// For example, take STATUS_CND 0, STATUS 1 and TYPENO 6 (bits 2 and 4). A row with
			// TYPENO 4 or 7 qualifies, but one with TYPENO 1 or 8 does not. Each call moves one
			// such row to status 1, and repeated calls return 0 once none are left.
			get{ return @"UPDATE TOP (1) TBL_PRINT_OBSERVER SET STATUS = @STATUS, UPDATE_DATE = GETDATE() WHERE STATUS = @STATUS_CND AND (TYPENO & @TYPENO) != 0 AND TABLETMEI = @TABLETMEI AND TAIKAINO IN (SELECT TAIKAINO FROM TBL_TAIKAI WHERE TAIKAIFLG = 1);";}
		}

		public SQL_UPD1900Parameters Parameters
		{
			get{ return this.parameters; }
			set{ this.parameters = value; }
		}

		public SQL_UPD1900(SQL_UPD1900Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand myCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection col = myCommand.Parameters;
				// All four values accept null. Under SQL Server's default ANSI_NULLS setting, a
				// NULL STATUS_CND, TYPENO or TABLETMEI makes its comparison unknown, so no row
				// changes and 0 is returned.
				if( this.parameters.STATUS != null )
				{
					col.Add("@STATUS", SqlDbType.Int).Value = this.parameters.STATUS;
				}else
				{
					col.Add("@STATUS", SqlDbType.Int).Value = System.DBNull.Value;
				}

				if( this.parameters.STATUS_CND != null )
				{
					col.Add("@STATUS_CND", SqlDbType.Int).Value = this.parameters.STATUS_CND;
				}else
				{
					col.Add("@STATUS_CND", SqlDbType.Int).Value = System.DBNull.Value;
				}

				if( this.parameters.TYPENO != null )
				{
					col.Add("@TYPENO", SqlDbType.Int).Value = this.parameters.TYPENO;
				}else
				{
					col.Add("@TYPENO", SqlDbType.Int).Value = System.DBNull.Value;
				}

				if( this.parameters.TABLETMEI != null )
				{
					col.Add("@TABLETMEI", SqlDbType.VarChar).Value = this.parameters.TABLETMEI;
				}else
				{
					col.Add("@TABLETMEI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				return myCommand.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}


		}


	}


	public class SQL_UPD1900Parameters
	{
			

		private System.Nullable<int> STATUS_;
		public System.Nullable<int> STATUS
		{
		    get{ return this.STATUS_;}
			set{ this.STATUS_ = value;}
		}
			
		private System.Nullable<int> STATUS_CND_;
		public System.Nullable<int> STATUS_CND
		{
		    get{ return this.STATUS_CND_;}
			set{ this.STATUS_CND_ = value;}
		}
			
		private System.Nullable<int> TYPENO_;
		public System.Nullable<int> TYPENO
		{
		    get{ return this.TYPENO_;}
			set{ this.TYPENO_ = value;}
		}
			
		private string TABLETMEI_;
		public string TABLETMEI
		{
		    get{ return this.TABLETMEI_;}
			set{ this.TABLETMEI_ = value;}
		}
	}


}
