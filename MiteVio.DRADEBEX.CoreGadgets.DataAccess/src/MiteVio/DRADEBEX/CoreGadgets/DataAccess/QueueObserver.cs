/*
 * Wraps four evaluators around DataAccessClient.Evaluate. The two selects return the evaluator for
 * the caller to read, while the update and delete return Evaluate's integer directly.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    public static class QueueObserver
    {
        /// <summary>
        /// Takes no parameters, so its evaluator is built with the parameterless constructor.
        /// </summary>
        public static SQL_SEL0901 ExecuteSQL_SEL0901()
        {
            SQL_SEL0901 sel = new SQL_SEL0901();

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static SQL_SEL0902 ExecuteSQL_SEL0902(SQL_SEL0902Parameters parameters)
        {
            SQL_SEL0902 sel = new SQL_SEL0902(parameters);

            DataAccessClient.Evaluate(sel);

            return sel;
        }

        public static int ExecuteSQL_UPD0901(SQL_UPD0901Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0901(parameters));
        }

        public static int ExecuteSQL_DEL0901(SQL_DEL0901Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0901(parameters));
        }
    }
}
