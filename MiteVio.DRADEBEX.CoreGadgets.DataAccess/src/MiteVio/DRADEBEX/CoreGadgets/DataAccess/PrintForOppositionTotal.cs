/*
 * Wraps the single SQL_SELaa01 evaluator: it builds it from the given parameters, runs it through
 * DataAccessClient.Evaluate and returns that evaluator.
 */
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	public static class PrintForOppositionTotal
	{
		/// <summary/>
		public static SQL_SELaa01 ExecuteSQL_SELaa01(SQL_SELaa01Parameters parameters)
		{
			SQL_SELaa01 queryEvaluator = new SQL_SELaa01(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
	}
}
