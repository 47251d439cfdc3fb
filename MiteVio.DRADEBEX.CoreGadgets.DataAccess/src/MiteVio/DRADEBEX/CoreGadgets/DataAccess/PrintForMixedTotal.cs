/*
 * Uses the same build, evaluate and return steps for four evaluators, SQL_SELa801 through
 * SQL_SELa804. Each method passes its new evaluator to DataAccessClient.Evaluate and returns that
 * instance, which is the caller's only handle to it.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    public static class PrintForMixedTotal
    {
        public static SQL_SELa801 ExecuteSQL_SELa801(SQL_SELa801Parameters parameters)
        {
            SQL_SELa801 queryEvaluator = new SQL_SELa801(parameters);

            DataAccessClient.Evaluate(queryEvaluator);

            return queryEvaluator;
        }

        public static SQL_SELa802 ExecuteSQL_SELa802(SQL_SELa802Parameters parameters)
        {
            SQL_SELa802 queryEvaluator = new SQL_SELa802(parameters);

            DataAccessClient.Evaluate(queryEvaluator);

            return queryEvaluator;
        }

        public static SQL_SELa803 ExecuteSQL_SELa803(SQL_SELa803Parameters parameters)
        {
            SQL_SELa803 queryEvaluator = new SQL_SELa803(parameters);

            DataAccessClient.Evaluate(queryEvaluator);

            return queryEvaluator;
        }

        /// <summary>
        /// SQL_SELa804 takes no parameter object, so this wrapper has nothing to pass in and builds
        /// the evaluator with its parameterless constructor.
        /// </summary>
        public static SQL_SELa804 ExecuteSQL_SELa804()
        {
            SQL_SELa804 queryEvaluator = new SQL_SELa804();

            DataAccessClient.Evaluate(queryEvaluator);

            return queryEvaluator;
        }
    }
}
