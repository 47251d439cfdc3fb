/*
 * Sets KYOGIFLG on the TBL_KUMI rows that match four integer keys, using one parameterized UPDATE.
 * A caller fills a SQL_UPD0646Parameters and hands it over through the constructor or the
 * Parameters setter. ExecuteQuery then binds the values and runs the statement on the connection
 * and transaction held by the QueryEvaluator base.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0646 : QueryEvaluator
	{

		private SQL_UPD0646Parameters parameters;
		public override string Id
		{
			get{ return "SQL_UPD0646";}
		}

		public override string Query
		{
			// KUMINO is not in the WHERE clause, so every row that shares these four keys gets the
			// same flag. SQL_UPD1504 differs here: it narrows the change to one KUMINO.
			get{ return @"UPDATE TBL_KUMI SET KYOGIFLG = @KYOGIFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";}
		}

		public SQL_UPD0646Parameters Parameters
		{
			get{ return this.parameters; }
			set{ this.parameters = value; }
		}

		public SQL_UPD0646(SQL_UPD0646Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand myCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection col = myCommand.Parameters;
				// The != null test on an int? checks HasValue. A null becomes DBNull.Value and
				// writes SQL NULL, because a plain null Value would leave the parameter unsupplied
				// and the command would fail.
				if( this.parameters.KYOGIFLG != null )
				{
					col.Add("@KYOGIFLG", SqlDbType.Int).Value = this.parameters.KYOGIFLG;
				}else
				{
					col.Add("@KYOGIFLG", SqlDbType.Int).Value = System.DBNull.Value;
				}
				col.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				col.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				col.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				col.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				// Returns the affected-row count. It is 0 when nothing matches and can be above 1,
				// since the key is only partial.
				return myCommand.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}


		}


	}


	public class SQL_UPD0646Parameters
	{
			

		private System.Nullable<int> KYOGIFLG_;
		public System.Nullable<int> KYOGIFLG
		{
		    get{ return this.KYOGIFLG_;}
			set{ this.KYOGIFLG_ = value;}
		}
			
		private int TAIKAINO_;
		public int TAIKAINO
		{
		    get{ return this.TAIKAINO_;}
			set{ this.TAIKAINO_ = value;}
		}
			
		private int KYOGINO_;
		public int KYOGINO
		{
		    get{ return this.KYOGINO_;}
			set{ this.KYOGINO_ = value;}
		}
			
		private int SUBNO_;
		public int SUBNO
		{
		    get{ return this.SUBNO_;}
			set{ this.SUBNO_ = value;}
		}
			
		private int ROUNDNO_;
		public int ROUNDNO
		{
		    get{ return this.ROUNDNO_;}
			set{ this.ROUNDNO_ = value;}
		}
	}


}
