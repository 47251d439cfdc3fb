/*
 * Exposes one static wrapper per query evaluator. Each wrapper builds its evaluator, passing along
 * a parameters object where one is taken, then hands it to DataAccessClient.Evaluate and returns
 * that same instance. The wrappers differ only in the evaluator type and in whether a parameters
 * object is passed through. The class keeps no fields, so nothing is shared between calls made
 * through it. Whatever state Evaluate leaves on the evaluator is what the caller receives.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

    public static class Press
    {
        #region Public Methods
        /// <summary>
        /// The parameters object goes into the constructor unchanged, with no null check here, so a
        /// null argument reaches the evaluator as it is.
        /// </summary>
        public static SQL_SEL1601 ExecuteSQL_SEL1601(SQL_SEL1601Parameters parameters)
        {
            SQL_SEL1601 evaluator = new SQL_SEL1601(parameters);
            // Evaluate is an ordinary call, so this method returns only after it comes back. If
            // Evaluate throws, the exception propagates to the caller and no evaluator is
            // returned.
            DataAccessClient.Evaluate(evaluator);
            // The evaluator itself is the result: callers get whatever members that type exposes,
            // in the state Evaluate left them.
            return evaluator;
        }

        public static SQL_SEL1602 ExecuteSQL_SEL1602(SQL_SEL1602Parameters parameters)
        {
            SQL_SEL1602 evaluator = new SQL_SEL1602(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1603 ExecuteSQL_SEL1603(SQL_SEL1603Parameters parameters)
        {
            SQL_SEL1603 evaluator = new SQL_SEL1603(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1604 ExecuteSQL_SEL1604(SQL_SEL1604Parameters parameters)
        {
            SQL_SEL1604 evaluator = new SQL_SEL1604(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1605 ExecuteSQL_SEL1605(SQL_SEL1605Parameters parameters)
        {
            SQL_SEL1605 evaluator = new SQL_SEL1605(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1606 ExecuteSQL_SEL1606(SQL_SEL1606Parameters parameters)
        {
            SQL_SEL1606 evaluator = new SQL_SEL1606(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// Unlike the wrappers above, this one builds its evaluator with no parameters object. The
        /// same holds for the 1608, 1609, 160a and 160e wrappers.
        /// </summary>
        public static SQL_SEL1607 ExecuteSQL_SEL1607()
        {
            SQL_SEL1607 evaluator = new SQL_SEL1607();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1608 ExecuteSQL_SEL1608()
        {
            SQL_SEL1608 evaluator = new SQL_SEL1608();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1609 ExecuteSQL_SEL1609()
        {
            SQL_SEL1609 evaluator = new SQL_SEL1609();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL160a ExecuteSQL_SEL160a()
        {
            SQL_SEL160a evaluator = new SQL_SEL160a();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL160b ExecuteSQL_SEL160b(SQL_SEL160bParameters parameters)
        {
            SQL_SEL160b evaluator = new SQL_SEL160b(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL160c ExecuteSQL_SEL160c(SQL_SEL160cParameters parameters)
        {
            SQL_SEL160c evaluator = new SQL_SEL160c(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL160d ExecuteSQL_SEL160d(SQL_SEL160dParameters parameters)
        {
            SQL_SEL160d evaluator = new SQL_SEL160d(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL160e ExecuteSQL_SEL160e()
        {
            SQL_SEL160e evaluator = new SQL_SEL160e();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL160f ExecuteSQL_SEL160f(SQL_SEL160fParameters parameters)
        {
            SQL_SEL160f evaluator = new SQL_SEL160f(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1610 ExecuteSQL_SEL1610(SQL_SEL1610Parameters parameters)
        {
            SQL_SEL1610 evaluator = new SQL_SEL1610(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL1611 ExecuteSQL_SEL1611(SQL_SEL1611Parameters parameters)
        {
            SQL_SEL1611 evaluator = new SQL_SEL1611(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        #endregion
    }
}
