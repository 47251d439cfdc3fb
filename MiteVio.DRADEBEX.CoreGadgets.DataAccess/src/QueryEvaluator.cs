/*
 * Defines the base for SQL statement runners. A subclass supplies fixed Query text and an Id, and
 * its ExecuteQuery builds a command over the shared Connection and Transaction, binds parameters
 * and returns a count. Callers assign Connection, plus Transaction if one is used, before
 * ExecuteQuery. The protected converters map DBNull to a sentinel instead of throwing.
 */
using System;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public abstract class QueryEvaluator
    {
        /// <summary>
        /// Result of an evaluator whose query did not complete (0 is success).
        /// </summary>
        public const int FAIL = -1;
        private SqlConnection connection;
        /// <summary>
        /// When set, it must belong to Connection, as SqlCommand rejects a transaction from another
        /// connection.
        /// </summary>
        private SqlTransaction transaction;
        public abstract string Id { get; }
        public abstract string Query { get; }
        public abstract int ExecuteQuery();
        public SqlConnection Connection { get { return connection; } set { connection = value; } }
        public SqlTransaction Transaction { get { return transaction; } set { transaction = value; } }
        protected static int ConvertToInt32(object data)
        {
            if(data!=System.DBNull.Value)
            return Convert.ToInt32(data);
            // DBNull becomes Int32.MinValue, so callers test for that sentinel rather than null; a
            // C# null is not DBNull and goes to Convert, which returns 0.
            return Int32.MinValue;
        }
        protected static long ConvertToInt64(object data)
        {
            if (data != System.DBNull.Value)
                return Convert.ToInt64(data);
            return Int64.MinValue;
        }
        protected static Decimal ConvertToDecimal(object data)
        {
            if (data != System.DBNull.Value)
                return Convert.ToDecimal(data);
            return Decimal.MinValue;
        }
        protected static string ConvertToString(object data)
        {
            if (data != System.DBNull.Value)
                return data.ToString();
            return String.Empty;
        }
        protected static byte[] ConvertToByteSequence(object data)
        {
            if (data != System.DBNull.Value)
                return data as Byte[];
            return null;
        }
        protected static DateTime ConvertToDateTime(object data)
        {
            if (data != System.DBNull.Value)
                return Convert.ToDateTime(data);
            return DateTime.MinValue;
        }
    }
}
