using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// Static entry points that build a print-condition query, run it through DataAccessClient and hand
    /// back the same object.
    /// </summary>
    public static class PrintForCondition
    {
        /// <summary>
        /// The returned object is the one that was passed to Evaluate, so results are read from it
        /// after the call.
        /// </summary>
        public static SQL_SELa401 ExecuteSQL_SELa401(SQL_SELa401Parameters parameters)
        {
            SQL_SELa401 query = new SQL_SELa401(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELa402 ExecuteSQL_SELa402(SQL_SELa402Parameters parameters)
        {
            SQL_SELa402 query = new SQL_SELa402(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
    }
}
