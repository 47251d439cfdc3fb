/*
 * Gives static entry points for a set of select, delete and update evaluators, using two return
 * shapes. The select methods build an evaluator, pass it to DataAccessClient.Evaluate and return
 * that same evaluator so the caller can read it afterwards. The delete and update methods build
 * the evaluator inline and return only the int that Evaluate gives back, so the evaluator is not
 * handed to the caller. The class keeps no state between calls.
 */
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    public static class SituationMonitor
    {
        public static QueryEvaluators.SQL_SEL0f01 ExecuteSQL_SEL0f01(QueryEvaluators.SQL_SEL0f01Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0f01(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0f02 ExecuteSQL_SEL0f02(QueryEvaluators.SQL_SEL0f02Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0f02(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// Takes no argument because the SQL_SEL0f03 constructor used here takes none; each call
        /// still creates a fresh evaluator.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0f03 ExecuteSQL_SEL0f03()
        {
            var evaluator = new QueryEvaluators.SQL_SEL0f03();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0f04 ExecuteSQL_SEL0f04(QueryEvaluators.SQL_SEL0f04Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0f04(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// Unlike the select methods, the int result of Evaluate is the only thing returned; the
        /// caller cannot reach the evaluator instance afterwards.
        /// </summary>
        public static int ExecuteSQL_DEL0f01(QueryEvaluators.SQL_DEL0f01Parameters parameters)
        {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0f01(parameters));
        }
        public static int ExecuteSQL_DEL0f02(QueryEvaluators.SQL_DEL0f02Parameters parameters)
        {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0f02(parameters));
        }
        public static int ExecuteSQL_DEL0f03(QueryEvaluators.SQL_DEL0f03Parameters parameters)
        {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0f03(parameters));
        }
        public static int ExecuteSQL_DEL0f04(QueryEvaluators.SQL_DEL0f04Parameters parameters)
        {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0f04(parameters));
        }
        public static int ExecuteSQL_DEL0f05(QueryEvaluators.SQL_DEL0f05Parameters parameters)
        {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0f05(parameters));
        }
        public static QueryEvaluators.SQL_SEL0f05 ExecuteSQL_SEL0f05(QueryEvaluators.SQL_SEL0f05Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0f05(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0f06 ExecuteSQL_SEL0f06(QueryEvaluators.SQL_SEL0f06Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0f06(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0f07 ExecuteSQL_SEL0f07(QueryEvaluators.SQL_SEL0f07Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0f07(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELf148 ExecuteSQL_SELf148(QueryEvaluators.SQL_SELf148Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELf148(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// Same int-returning shape as the delete methods, so any count or status the caller needs
        /// must come from this return value.
        /// </summary>
        public static int ExecuteSQL_UPD0329(QueryEvaluators.SQL_UPD0329Parameters parameters)
        {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0329(parameters));
        }


    }
}
