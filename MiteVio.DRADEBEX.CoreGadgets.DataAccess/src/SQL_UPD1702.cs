/*
 * Writes NUMBER1 and NUMBER2 into the TBL_KYOGISYA row identified by TAIKAINO and KYOGISYANO.
 * ExecuteQuery builds a fresh SqlCommand on the base class's connection and transaction, sends
 * nulls as DBNull.Value and returns ExecuteNonQuery's affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD1702 : QueryEvaluator
	{

		private SQL_UPD1702Parameters parameters;
		public override string Id
		{
			get{ return "SQL_UPD1702";}
		}

		public override string Query
		{
			get{ return @"UPDATE TBL_KYOGISYA SET NUMBER1 = @NUMBER1, NUMBER2 = @NUMBER2 WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";}
		}

		public SQL_UPD1702Parameters Parameters
		{
			get{ return this.parameters; }
			set{ this.parameters = value; }
		}

		public SQL_UPD1702(SQL_UPD1702Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand myCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection col = myCommand.Parameters;
				// NUMBER1 is text bound as VarChar, while NUMBER2 is an int? bound as Int. Each
				// can be cleared to NULL on its own: NUMBER1 = "A1" with NUMBER2 = null stores the
				// text and empties the number.
				if( this.parameters.NUMBER1 != null )
				{
					col.Add("@NUMBER1", SqlDbType.VarChar).Value = this.parameters.NUMBER1;
				}else
				{
					col.Add("@NUMBER1", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.NUMBER2 != null )
				{
					col.Add("@NUMBER2", SqlDbType.Int).Value = this.parameters.NUMBER2;
				}else
				{
					col.Add("@NUMBER2", SqlDbType.Int).Value = System.DBNull.Value;
				}
				// Neither key has a null path, so both must be set. An unset property is 0 and
				// would target KYOGISYANO 0 or TAIKAINO 0.
				col.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				col.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
				return myCommand.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}


		}


	}


	public class SQL_UPD1702Parameters
	{
			

		private string NUMBER1_;
		public string NUMBER1
		{
		    get{ return this.NUMBER1_;}
			set{ this.NUMBER1_ = value;}
		}
			
		private System.Nullable<int> NUMBER2_;
		public System.Nullable<int> NUMBER2
		{
		    get{ return this.NUMBER2_;}
			set{ this.NUMBER2_ = value;}
		}
			
		private int TAIKAINO_;
		public int TAIKAINO
		{
		    get{ return this.TAIKAINO_;}
			set{ this.TAIKAINO_ = value;}
		}
			
		private int KYOGISYANO_;
		public int KYOGISYANO
		{
		    get{ return this.KYOGISYANO_;}
			set{ this.KYOGISYANO_ = value;}
		}
	}


}
