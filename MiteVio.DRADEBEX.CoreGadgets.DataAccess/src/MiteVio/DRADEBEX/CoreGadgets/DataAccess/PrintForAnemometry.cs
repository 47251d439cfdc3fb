/*
 * Runs the SQL_SELa601 and SQL_SELa602 query evaluators. Each method builds one evaluator from the
 * caller's parameters and passes it to DataAccessClient.Evaluate. It then returns that same
 * instance, so anything Evaluate leaves on it reaches the caller.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    public static class PrintForAnemometry
    {
        public static SQL_SELa601 ExecuteSQL_SELa601(SQL_SELa601Parameters parameters)
        {
            SQL_SELa601 queryEvaluator = new SQL_SELa601(parameters);

            DataAccessClient.Evaluate(queryEvaluator);

            return queryEvaluator;
        }

        public static SQL_SELa602 ExecuteSQL_SELa602(SQL_SELa602Parameters parameters)
        {
            SQL_SELa602 queryEvaluator = new SQL_SELa602(parameters);

            DataAccessClient.Evaluate(queryEvaluator);

            return queryEvaluator;
        }
    }
}
