/*
 * Updates five columns of TBL_RESULT (JYUNI, EXTEND3, EXTEND4, KIROKU and EXTEND1) for the rows
 * matching a six-part integer key ending in LANE. The values and key come from an
 * SQL_UPD0613Parameters object set through the constructor or Parameters. ExecuteQuery converts
 * each null or valueless SET field to DBNull.Value, runs the statement on the inherited Connection
 * and Transaction, and returns the affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0613 : QueryEvaluator
	{
		private SQL_UPD0613Parameters parameters;

		#region implemented abstract members of QueryEvaluator
		/// <value>Query unique identifier.</value>
		public override string Id
		{
			get { return "SQL_UPD0613"; }
		}
		
		/// <value>Database query.</value>
		public override string Query
		{
			get { return "UPDATE TBL_RESULT SET JYUNI = @JYUNI, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, KIROKU = @KIROKU, EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
		}
		#endregion
		
		/// <value>Parameters for value taking query.</value>
		public SQL_UPD0613Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>Use to instansiate new SQL_UPD0613 object.</summary>
		public SQL_UPD0613(SQL_UPD0613Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		#region implemented abstract members of MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
		/// <returns>Number of affected records.</returns>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;
				// All five SET columns are always written, so any field left null or without a
				// value overwrites the stored value with SQL NULL. To change only JYUNI, a caller
				// must copy the other four current values into the parameters first.
				if (parameters.JYUNI.HasValue) { parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI; } else { parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value; }
				if (parameters.EXTEND3 != null) { parameterCollection.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3; } else { parameterCollection.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value; }
				if (parameters.EXTEND4 != null) { parameterCollection.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4; } else { parameterCollection.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value; }
				// KIROKU is sent as Decimal and JYUNI as Int, matching their nullable decimal and
				// nullable int property types.
				if (parameters.KIROKU.HasValue) { parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU; } else { parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value; }
				if (parameters.EXTEND1 != null) { parameterCollection.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1; } else { parameterCollection.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value; }
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				// The result counts the rows hit by the six-part key; with KUMINO left at its
				// default of 0, it counts only rows whose KUMINO is 0.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}
}
