/*
 * Wraps 21 query evaluators from the QueryEvaluators namespace, one static entry point each. Every
 * method does the same three steps. It builds a new evaluator from the caller's parameters object,
 * hands that evaluator to DataAccessClient.Evaluate, and then returns that same evaluator. The
 * class has no fields, so nothing is shared between calls. The caller reads whatever the
 * evaluation left on the returned object. Nothing here inspects results or catches exceptions, so
 * anything Evaluate throws reaches the caller directly.
 */
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// Static and without fields, so there is no instance to create and no set-up call needed
    /// before any method here is used.
    /// </summary>
    public static class PrintForCompetitionManagement
    {
        /// <summary>
        /// The parameters object goes straight into the evaluator's constructor with no null check
        /// here; how a null is handled is left to the evaluator type.
        /// </summary>
        public static QueryEvaluators.SQL_SELa101 ExecuteSQL_SELa101(QueryEvaluators.SQL_SELa101Parameters parameters)
        {
            // Each call builds its own evaluator, so two callers never receive the same instance.
            var evaluator = new QueryEvaluators.SQL_SELa101(parameters);
            // The value Evaluate returns is not used on these select paths; the caller gets the
            // evaluator itself instead of a count.
            DataAccessClient.Evaluate(evaluator);
            // Returning the instance that was just evaluated lets the caller read any state set on
            // it during Evaluate.
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa102 ExecuteSQL_SELa102(QueryEvaluators.SQL_SELa102Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa102(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa103 ExecuteSQL_SELa103(QueryEvaluators.SQL_SELa103Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa103(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa104 ExecuteSQL_SELa104(QueryEvaluators.SQL_SELa104Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa104(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa105 ExecuteSQL_SELa105(QueryEvaluators.SQL_SELa105Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa105(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa106 ExecuteSQL_SELa106(QueryEvaluators.SQL_SELa106Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa106(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa107 ExecuteSQL_SELa107(QueryEvaluators.SQL_SELa107Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa107(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa108 ExecuteSQL_SELa108(QueryEvaluators.SQL_SELa108Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa108(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa109 ExecuteSQL_SELa109(QueryEvaluators.SQL_SELa109Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa109(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// SQL_SELa10a through SQL_SELa10f are wired exactly like SQL_SELa101 to SQL_SELa109; only
        /// the evaluator and parameters types change.
        /// </summary>
        public static QueryEvaluators.SQL_SELa10a ExecuteSQL_SELa10a(QueryEvaluators.SQL_SELa10aParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa10a(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa10b ExecuteSQL_SELa10b(QueryEvaluators.SQL_SELa10bParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa10b(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa10c ExecuteSQL_SELa10c(QueryEvaluators.SQL_SELa10cParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa10c(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa10d ExecuteSQL_SELa10d(QueryEvaluators.SQL_SELa10dParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa10d(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa10e ExecuteSQL_SELa10e(QueryEvaluators.SQL_SELa10eParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa10e(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELa10f ExecuteSQL_SELa10f(QueryEvaluators.SQL_SELa10fParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa10f(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// The SQL_SELb810 to SQL_SELb813 methods follow the same construct, evaluate, return
        /// sequence as the methods above.
        /// </summary>
        public static QueryEvaluators.SQL_SELb810 ExecuteSQL_SELb810(QueryEvaluators.SQL_SELb810Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb810(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb811 ExecuteSQL_SELb811(QueryEvaluators.SQL_SELb811Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb811(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb812 ExecuteSQL_SELb812(QueryEvaluators.SQL_SELb812Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb812(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb813 ExecuteSQL_SELb813(QueryEvaluators.SQL_SELb813Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb813(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// SQL_SELa110 and SQL_SELa111 come after the SQL_SELb81x group but are wired identically;
        /// the order of methods in the class has no effect on the calls.
        /// </summary>
        public static QueryEvaluators.SQL_SELa110 ExecuteSQL_SELa110(QueryEvaluators.SQL_SELa110Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa110(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// If building or evaluating the evaluator throws, the return is never reached, so no
        /// partly evaluated object is handed back.
        /// </summary>
        public static QueryEvaluators.SQL_SELa111 ExecuteSQL_SELa111(QueryEvaluators.SQL_SELa111Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELa111(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

    }
}
