/*
 * Rewrites the TBL_RSYUKEI row for one TAIKAINO and CATEGORYNO pair, giving CATEGORYMEI, STATUS,
 * SIBORI, NETTIME and DATAOUTPUTFLG the values from the parameters object. Of these, only SIBORI
 * gets the null-to-DBNull.Value test. STATUS, NETTIME and DATAOUTPUTFLG are non-nullable ints, so
 * they can never be written as NULL through this class.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD1801 : QueryEvaluator
	{

		private SQL_UPD1801Parameters parameters;
		public override string Id
		{
			get{ return "SQL_UPD1801";}
		}

		public override string Query
		{
			get{ return @"UPDATE TBL_RSYUKEI SET CATEGORYMEI = @CATEGORYMEI, STATUS = @STATUS, SIBORI = @SIBORI, NETTIME = @NETTIME, DATAOUTPUTFLG = @DATAOUTPUTFLG WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO";}
		}

		public SQL_UPD1801Parameters Parameters
		{
			get{ return this.parameters; }
			set{ this.parameters = value; }
		}

		public SQL_UPD1801(SQL_UPD1801Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand myCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection col = myCommand.Parameters;
				// CATEGORYMEI is assigned without a null test, so it must not be null. A null
				// Value leaves @CATEGORYMEI unsupplied, ExecuteNonQuery throws a SqlException, and
				// the catch passes it on.
				col.Add("@CATEGORYMEI", SqlDbType.VarChar).Value = this.parameters.CATEGORYMEI;
				col.Add("@STATUS", SqlDbType.Int).Value = this.parameters.STATUS;
				if( this.parameters.SIBORI != null )
				{
					col.Add("@SIBORI", SqlDbType.VarChar).Value = this.parameters.SIBORI;
				}else
				{
					col.Add("@SIBORI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// NETTIME is passed through exactly as given, with no conversion.
				col.Add("@NETTIME", SqlDbType.Int).Value = this.parameters.NETTIME;
				col.Add("@DATAOUTPUTFLG", SqlDbType.Int).Value = this.parameters.DATAOUTPUTFLG;
				col.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				col.Add("@CATEGORYNO", SqlDbType.Int).Value = this.parameters.CATEGORYNO;
				// Returns 0 when the pair has no row, and no row is inserted in that case.
				return myCommand.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}


		}


	}


	public class SQL_UPD1801Parameters
	{
			

		private string CATEGORYMEI_;
		public string CATEGORYMEI
		{
		    get{ return this.CATEGORYMEI_;}
			set{ this.CATEGORYMEI_ = value;}
		}
			
		private int STATUS_;
		public int STATUS
		{
		    get{ return this.STATUS_;}
			set{ this.STATUS_ = value;}
		}
			
		private string SIBORI_;
		public string SIBORI
		{
		    get{ return this.SIBORI_;}
			set{ this.SIBORI_ = value;}
		}
			
		private int NETTIME_;
		public int NETTIME
		{
		    get{ return this.NETTIME_;}
			set{ this.NETTIME_ = value;}
		}
			
		private int DATAOUTPUTFLG_;
		public int DATAOUTPUTFLG
		{
		    get{ return this.DATAOUTPUTFLG_;}
			set{ this.DATAOUTPUTFLG_ = value;}
		}
			
		private int TAIKAINO_;
		public int TAIKAINO
		{
		    get{ return this.TAIKAINO_;}
			set{ this.TAIKAINO_ = value;}
		}
			
		private int CATEGORYNO_;
		public int CATEGORYNO
		{
		    get{ return this.CATEGORYNO_;}
			set{ this.CATEGORYNO_ = value;}
		}
	}


}
