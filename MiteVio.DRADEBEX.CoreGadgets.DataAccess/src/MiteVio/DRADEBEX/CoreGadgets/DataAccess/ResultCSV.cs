/*
 * Provides one static wrapper for each evaluator from SQL_SEL1401 to SQL_SEL1408. Each wrapper
 * constructs its evaluator from a parameters object, passes it to DataAccessClient.Evaluate and
 * returns that same instance. No fields are kept, so every call stands on its own, and all eight
 * wrappers here require a parameters object.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

    public static class ResultCSV
    { 
        #region Public Methods
        /// <summary>
        /// The parameters object reaches the constructor without a null check. An exception from
        /// Evaluate propagates out with no evaluator returned.
        /// </summary>
        public static SQL_SEL1401 ExecuteSQL_SEL1401(SQL_SEL1401Parameters parameters)
        {
            SQL_SEL1401 evaluator = new SQL_SEL1401(parameters);
            DataAccessClient.Evaluate(evaluator);
            // The returned object is the one Evaluate worked on, so its state after evaluation is
            // what the caller reads.
            return evaluator;
        }

        public static SQL_SEL1402 ExecuteSQL_SEL1402(SQL_SEL1402Parameters parameters)
        {
            SQL_SEL1402 evaluator = new SQL_SEL1402(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1403 ExecuteSQL_SEL1403(SQL_SEL1403Parameters parameters)
        {
            SQL_SEL1403 evaluator = new SQL_SEL1403(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1404 ExecuteSQL_SEL1404(SQL_SEL1404Parameters parameters)
        {
            SQL_SEL1404 evaluator = new SQL_SEL1404(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1405 ExecuteSQL_SEL1405(SQL_SEL1405Parameters parameters)
        {
            SQL_SEL1405 evaluator = new SQL_SEL1405(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1406 ExecuteSQL_SEL1406(SQL_SEL1406Parameters parameters)
        {
            SQL_SEL1406 evaluator = new SQL_SEL1406(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1407 ExecuteSQL_SEL1407(SQL_SEL1407Parameters parameters)
        {
            SQL_SEL1407 evaluator = new SQL_SEL1407(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1408 ExecuteSQL_SEL1408(SQL_SEL1408Parameters parameters)
        {
            SQL_SEL1408 evaluator = new SQL_SEL1408(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        #endregion
    }
}
