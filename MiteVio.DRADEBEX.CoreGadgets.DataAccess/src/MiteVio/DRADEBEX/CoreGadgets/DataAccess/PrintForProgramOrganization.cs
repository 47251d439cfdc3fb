/*
 * Wraps twenty-one parameterized query evaluators in one-call helpers. Each helper builds the
 * evaluator from the caller's parameters object, passes it to DataAccessClient.Evaluate, and
 * returns that same evaluator, so the caller reads whatever the evaluation left on it. The class
 * has no fields, so calls share nothing here and each one creates a fresh evaluator. No method
 * catches, so any exception from construction or evaluation reaches the caller.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// Static and stateless, so the methods need no setup before use. Adding a query means adding
    /// one more method with the same three steps.
    /// </summary>
    public static class PrintForProgramOrganization
    {
        /// <summary>
        /// For example, passing a SQL_SELa201Parameters yields a SQL_SELa201 that has already been
        /// through Evaluate when it comes back.
        /// </summary>
        public static SQL_SELa201 ExecuteSQL_SELa201(SQL_SELa201Parameters parameters)
        {
                // Nothing here checks the parameters for null or range before the evaluator is
                // built.
                var query = new SQL_SELa201(parameters);
                // Evaluate runs before the return, so the caller never gets an evaluator that
                // skipped evaluation. If Evaluate throws, nothing is returned at all.
                DataAccessClient.Evaluate(query);
                // The instance passed to Evaluate is the one returned, so any state Evaluate set
                // on it is visible to the caller.
                return query;
        }
        public static SQL_SELa202 ExecuteSQL_SELa202(SQL_SELa202Parameters parameters)
        {
                var query = new SQL_SELa202(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa203 ExecuteSQL_SELa203(SQL_SELa203Parameters parameters)
        {
                var query = new SQL_SELa203(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa204 ExecuteSQL_SELa204(SQL_SELa204Parameters parameters)
        {
                var query = new SQL_SELa204(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa205 ExecuteSQL_SELa205(SQL_SELa205Parameters parameters)
        {
                var query = new SQL_SELa205(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa206 ExecuteSQL_SELa206(SQL_SELa206Parameters parameters)
        {
                var query = new SQL_SELa206(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa207 ExecuteSQL_SELa207(SQL_SELa207Parameters parameters)
        {
                var query = new SQL_SELa207(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa208 ExecuteSQL_SELa208(SQL_SELa208Parameters parameters)
        {
                var query = new SQL_SELa208(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa209 ExecuteSQL_SELa209(SQL_SELa209Parameters parameters)
        {
                var query = new SQL_SELa209(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        /// <summary>
        /// Every method from here on keeps the same build, evaluate and return order; only the
        /// evaluator type and its parameters type change.
        /// </summary>
        public static SQL_SELa20a ExecuteSQL_SELa20a(SQL_SELa20aParameters parameters)
        {
                var query = new SQL_SELa20a(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa20b ExecuteSQL_SELa20b(SQL_SELa20bParameters parameters)
        {
                var query = new SQL_SELa20b(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa20c ExecuteSQL_SELa20c(SQL_SELa20cParameters parameters)
        {
                var query = new SQL_SELa20c(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa20d ExecuteSQL_SELa20d(SQL_SELa20dParameters parameters)
        {
                var query = new SQL_SELa20d(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa20e ExecuteSQL_SELa20e(SQL_SELa20eParameters parameters)
        {
                var query = new SQL_SELa20e(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa20f ExecuteSQL_SELa20f(SQL_SELa20fParameters parameters)
        {
                var query = new SQL_SELa20f(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa210 ExecuteSQL_SELa210(SQL_SELa210Parameters parameters)
        {
                var query = new SQL_SELa210(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa211 ExecuteSQL_SELa211(SQL_SELa211Parameters parameters)
        {
                var query = new SQL_SELa211(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa212 ExecuteSQL_SELa212(SQL_SELa212Parameters parameters)
        {
                var query = new SQL_SELa212(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELa213 ExecuteSQL_SELa213(SQL_SELa213Parameters parameters)
        {
                var query = new SQL_SELa213(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        /// <summary>
        /// These last two methods switch to the b795 and b809 evaluators but keep the identical
        /// steps.
        /// </summary>
        public static SQL_SELb795 ExecuteSQL_SELb795(SQL_SELb795Parameters parameters)
        {
                var query = new SQL_SELb795(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
        public static SQL_SELb809 ExecuteSQL_SELb809(SQL_SELb809Parameters parameters)
        {
                var query = new SQL_SELb809(parameters);
                DataAccessClient.Evaluate(query);
                return query;
        }
    }
}
