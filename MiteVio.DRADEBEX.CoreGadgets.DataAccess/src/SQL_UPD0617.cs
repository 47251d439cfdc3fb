/*
 * Writes a rank into the JYUNI column of TBL_RESULT for the rows that match six integer keys from
 * SQL_UPD0617Parameters, using the inherited Connection and Transaction. The parameters are read
 * when ExecuteQuery runs, so they may be swapped through the Parameters property beforehand. The
 * return value is the number of rows that ExecuteNonQuery reports as updated.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{	
	public class SQL_UPD0617 : QueryEvaluator
	{
		private SQL_UPD0617Parameters parameters;

		       public override string Id
		       {
		           get { return "SQL_UPD0617"; }
		       }
		       
		       public override string Query
       {
           get { return @"UPDATE TBL_RESULT SET JYUNI = @JYUNI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
       }

		public SQL_UPD0617Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0617(SQL_UPD0617Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			SqlCommand command;
			SqlParameterCollection collection;
      // Despite its name, this holds the affected-row count. The return below is reached only
      // after ExecuteNonQuery succeeds, because any exception is rethrown.
      int errorCode = 0;
			try
			{
				command = new SqlCommand(Query, Connection, Transaction);
				collection = command.Parameters;
				// An empty JYUNI is sent as DBNull, so the rank column is set to NULL.
				if(parameters.JYUNI.HasValue)
				{
						collection.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
				}
				else
				{
					collection.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;
				}
				collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				collection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				collection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				collection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				collection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				collection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				errorCode = command.ExecuteNonQuery();
      }
			catch(Exception)
			{
      	throw;
      }
      return errorCode;
		}
	}
}
