/*
 * Exposes ten query types, SQL_SELa301 through SQL_SELa30a, as static calls that each build a
 * query, run it through DataAccessClient.Evaluate, and return the evaluated instance. Nine of them
 * take a matching parameters object, while SQL_SELa305 is built with no arguments. No fields are
 * kept, so the calls are independent and may come in any order.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    public static class PrintForResultRegistration
    {
        /// <summary>
        /// The parameters object goes straight to the query constructor without checks here, so any
        /// handling of null or out-of-range input is left to that constructor.
        /// </summary>
        public static SQL_SELa301 ExecuteSQL_SELa301(SQL_SELa301Parameters parameters)
        {
            SQL_SELa301 query = new SQL_SELa301(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELa302 ExecuteSQL_SELa302(SQL_SELa302Parameters parameters)
        {
            SQL_SELa302 query = new SQL_SELa302(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELa303 ExecuteSQL_SELa303(SQL_SELa303Parameters parameters)
        {
            SQL_SELa303 query = new SQL_SELa303(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELa304 ExecuteSQL_SELa304(SQL_SELa304Parameters parameters)
        {
            SQL_SELa304 query = new SQL_SELa304(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        /// <summary>
        /// This is the only method here that takes no input, so every evaluation of SQL_SELa305
        /// starts from the same constructor state.
        /// </summary>
        public static SQL_SELa305 ExecuteSQL_SELa305()
        {
            SQL_SELa305 query = new SQL_SELa305();
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELa306 ExecuteSQL_SELa306(SQL_SELa306Parameters parameters)
        {
            SQL_SELa306 query = new SQL_SELa306(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELa307 ExecuteSQL_SELa307(SQL_SELa307Parameters parameters)
        {
            SQL_SELa307 query = new SQL_SELa307(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELa308 ExecuteSQL_SELa308(SQL_SELa308Parameters parameters)
        {
            SQL_SELa308 query = new SQL_SELa308(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        public static SQL_SELa309 ExecuteSQL_SELa309(SQL_SELa309Parameters parameters)
        {
            SQL_SELa309 query = new SQL_SELa309(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        /// <summary>
        /// The last method follows the same three steps, and exceptions from the constructor or
        /// from Evaluate pass to the caller uncaught.
        /// </summary>
        public static SQL_SELa30a ExecuteSQL_SELa30a(SQL_SELa30aParameters parameters)
        {
            SQL_SELa30a query = new SQL_SELa30a(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
    }
}
