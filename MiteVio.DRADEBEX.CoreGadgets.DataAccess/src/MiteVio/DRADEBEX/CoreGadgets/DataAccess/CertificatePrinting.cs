/*
 * Gives callers one static entry point for each select evaluator from SQL_SEL0d01 to SQL_SEL0d15.
 * Each method builds the evaluator from the caller's parameter object and hands it to
 * DataAccessClient.Evaluate. Evaluate runs it on a fresh connection, or on the shared transaction
 * if one is open. The method then returns that same evaluator instance. The integer that Evaluate
 * yields is dropped here, so callers read what they need from the returned object, and no state is
 * kept between calls.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// Holds no fields; the only prerequisite the shown code implies is that
    /// DataAccessClient.BreakIn has stored a connection string before any of these methods runs.
    /// </summary>
    public static class CertificatePrinting
    {
        /// <summary>
        /// The parameter object is passed to the evaluator constructor as is, with no null check at
        /// this level.
        /// </summary>
        public static SQL_SEL0d01 ExecuteSQL_SEL0d01(SQL_SEL0d01Parameters parameters)
        {
            SQL_SEL0d01 sel = new SQL_SEL0d01(parameters);

            // If a transaction was begun through DataAccessClient.BeginTransaction, the query
            // joins it and so sees that transaction's uncommitted changes.
            DataAccessClient.Evaluate(sel);

            // Returning the evaluator rather than Evaluate's integer lets the caller inspect the
            // evaluator after execution.
            return sel;
        }

        public static SQL_SEL0d02 ExecuteSQL_SEL0d02(SQL_SEL0d02Parameters parameters)
        {
            SQL_SEL0d02 sel = new SQL_SEL0d02(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d03 ExecuteSQL_SEL0d03(SQL_SEL0d03Parameters parameters)
        {
            SQL_SEL0d03 sel = new SQL_SEL0d03(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d04 ExecuteSQL_SEL0d04(SQL_SEL0d04Parameters parameters)
        {
            SQL_SEL0d04 sel = new SQL_SEL0d04(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d05 ExecuteSQL_SEL0d05(SQL_SEL0d05Parameters parameters)
        {
            SQL_SEL0d05 sel = new SQL_SEL0d05(parameters);

            // Any exception thrown while the query runs passes straight out of this method,
            // because nothing here catches it.
            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d06 ExecuteSQL_SEL0d06(SQL_SEL0d06Parameters parameters)
        {
            SQL_SEL0d06 sel = new SQL_SEL0d06(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d07 ExecuteSQL_SEL0d07(SQL_SEL0d07Parameters parameters)
        {
            SQL_SEL0d07 sel = new SQL_SEL0d07(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d08 ExecuteSQL_SEL0d08(SQL_SEL0d08Parameters parameters)
        {
            SQL_SEL0d08 sel = new SQL_SEL0d08(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d09 ExecuteSQL_SEL0d09(SQL_SEL0d09Parameters parameters)
        {
            SQL_SEL0d09 sel = new SQL_SEL0d09(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d0a ExecuteSQL_SEL0d0a(SQL_SEL0d0aParameters parameters)
        {
            SQL_SEL0d0a sel = new SQL_SEL0d0a(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d0b ExecuteSQL_SEL0d0b(SQL_SEL0d0bParameters parameters)
        {
            SQL_SEL0d0b sel = new SQL_SEL0d0b(parameters);

            // With no transaction open, the connection used here is closed before this method
            // returns, so the returned evaluator is read after its connection has gone.
            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d0c ExecuteSQL_SEL0d0c(SQL_SEL0d0cParameters parameters)
        {
            SQL_SEL0d0c sel = new SQL_SEL0d0c(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d0d ExecuteSQL_SEL0d0d(SQL_SEL0d0dParameters parameters)
        {
            SQL_SEL0d0d sel = new SQL_SEL0d0d(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d0e ExecuteSQL_SEL0d0e(SQL_SEL0d0eParameters parameters)
        {
            SQL_SEL0d0e sel = new SQL_SEL0d0e(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d0f ExecuteSQL_SEL0d0f(SQL_SEL0d0fParameters parameters)
        {
            SQL_SEL0d0f sel = new SQL_SEL0d0f(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d10 ExecuteSQL_SEL0d10(SQL_SEL0d10Parameters parameters)
        {
            SQL_SEL0d10 sel = new SQL_SEL0d10(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d11 ExecuteSQL_SEL0d11(SQL_SEL0d11Parameters parameters)
        {
            SQL_SEL0d11 sel = new SQL_SEL0d11(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d12 ExecuteSQL_SEL0d12(SQL_SEL0d12Parameters parameters)
        {
            SQL_SEL0d12 sel = new SQL_SEL0d12(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d13 ExecuteSQL_SEL0d13(SQL_SEL0d13Parameters parameters)
        {
            SQL_SEL0d13 sel = new SQL_SEL0d13(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d14 ExecuteSQL_SEL0d14(SQL_SEL0d14Parameters parameters)
        {
            SQL_SEL0d14 sel = new SQL_SEL0d14(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0d15 ExecuteSQL_SEL0d15(SQL_SEL0d15Parameters parameters)
        {
            SQL_SEL0d15 sel = new SQL_SEL0d15(parameters);

            // Like every method above, this builds a new evaluator per call, so two calls never
            // share one instance.
            DataAccessClient.Evaluate(sel);

            return sel;
        }
    }
}
