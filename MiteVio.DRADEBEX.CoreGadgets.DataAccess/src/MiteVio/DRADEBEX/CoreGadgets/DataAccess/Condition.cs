/*
 * Static entry points for one group of queries, each wrapping a single QueryEvaluators type. Every
 * method builds a new evaluator around the caller's parameters object and hands it to
 * DataAccessClient.Evaluate. The SEL methods drop Evaluate's return value and give back the
 * evaluator itself, so the caller reads results from that object. The INS, UPD and DEL methods
 * instead return the int that Evaluate produces. No state is kept between calls, since every call
 * creates its own evaluator.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess {
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

    /// <summary>
    /// <para>Type: Static</para>
    /// </summary>
    public static class Condition {

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0801 ExecuteSQL_SEL0801(QueryEvaluators.SQL_SEL0801Parameters parameters) {
            // The parameters object goes to the evaluator constructor as passed, with no null
            // check in this method.
            var _evaluator = new QueryEvaluators.SQL_SEL0801(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_INS0801(QueryEvaluators.SQL_INS0801Parameters parameters) {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0801(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0802 ExecuteSQL_SEL0802(QueryEvaluators.SQL_SEL0802Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0802(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_UPD0801(QueryEvaluators.SQL_UPD0801Parameters parameters) {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0801(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_DEL0801(QueryEvaluators.SQL_DEL0801Parameters parameters) {
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0801(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0803 ExecuteSQL_SEL0803(QueryEvaluators.SQL_SEL0803Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0803(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }
     }
}
