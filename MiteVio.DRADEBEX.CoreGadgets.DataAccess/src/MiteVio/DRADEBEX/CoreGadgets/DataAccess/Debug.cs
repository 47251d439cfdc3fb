/*
 * Wraps eight query types in static calls that share one pattern: build the query from its
 * matching parameters object, pass it to DataAccessClient.Evaluate, then return that same instance
 * so the caller can read whatever Evaluate stored on it. The class keeps no state, so the methods
 * are independent of each other and need no call order.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    public static class Debug
    {
        /// <summary>
        /// Nothing here catches exceptions, so a failure in the constructor or in Evaluate reaches
        /// the caller and no query is returned.
        /// </summary>
        public static SQL_SELff01 ExecuteSQL_SELff01(SQL_SELff01Parameters parameters)
        {
            SQL_SELff01 query = new SQL_SELff01(parameters);
            // The instance passed to Evaluate is the one returned, so any state set during
            // evaluation stays on the object the caller gets.
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELff02 ExecuteSQL_SELff02(SQL_SELff02Parameters parameters)
        {
            SQL_SELff02 query = new SQL_SELff02(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELff03 ExecuteSQL_SELff03(SQL_SELff03Parameters parameters)
        {
            SQL_SELff03 query = new SQL_SELff03(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELff04 ExecuteSQL_SELff04(SQL_SELff04Parameters parameters)
        {
            SQL_SELff04 query = new SQL_SELff04(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELff05 ExecuteSQL_SELff05(SQL_SELff05Parameters parameters)
        {
            SQL_SELff05 query = new SQL_SELff05(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELff06 ExecuteSQL_SELff06(SQL_SELff06Parameters parameters)
        {
            SQL_SELff06 query = new SQL_SELff06(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELff07 ExecuteSQL_SELff07(SQL_SELff07Parameters parameters)
        {
            SQL_SELff07 query = new SQL_SELff07(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELff08 ExecuteSQL_SELff08(SQL_SELff08Parameters parameters)
        {
            // This follows the same build, evaluate and return sequence as the methods above; each
            // call creates a new query object, so instances are never shared between calls.
            SQL_SELff08 query = new SQL_SELff08(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
    }
}
