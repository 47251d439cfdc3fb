/*
 * Exposes one static entry point per query type, and each one follows the same three steps. It
 * builds a new query object from its matching parameters object, passes it to
 * DataAccessClient.Evaluate, and hands that same object back. Callers read results from the
 * returned query rather than from a separate value, so each method's return type equals the query
 * type it builds. No state is kept between calls; the only piece shared across them is the static
 * DataAccessClient.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
	
	/// <summary>
	/// Holds no fields, so its methods can be called in any order and from any caller without
	/// setup, and each call works on its own fresh query instance.
	/// </summary>
	public static class Finals
	{
		/// <summary>
		/// Every method below repeats this shape. The parameters object goes to the constructor
		/// untouched, with no null or range check here, so any validation lies in the query type or
		/// in Evaluate.
		/// </summary>
		public static SQL_SEL0b01 ExecuteSQL_SEL0b01 (SQL_SEL0b01Parameters parameters)
		{
			// A new instance per call keeps one call's results apart from the next; two calls with
			// the same parameters give two separate query objects.
			var query = new SQL_SEL0b01 (parameters);
			// Evaluate must run before the return so the caller receives the query after
			// evaluation. Any value this call returns is dropped, and the caller reads only from
			// the query object.
			DataAccessClient.Evaluate (query);
			// Returning the query itself rather than a result value lets the caller reach whatever
			// the query type exposes once Evaluate has run.
			return query;
		}
		/// <summary>
		/// Same build, evaluate and return sequence as the method above, differing only in the
		/// query and parameters types.
		/// </summary>
		public static SQL_SEL0b02 ExecuteSQL_SEL0b02 (SQL_SEL0b02Parameters parameters)
		{
			var query = new SQL_SEL0b02 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b03 ExecuteSQL_SEL0b03 (SQL_SEL0b03Parameters parameters)
		{
			var query = new SQL_SEL0b03 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b04 ExecuteSQL_SEL0b04 (SQL_SEL0b04Parameters parameters)
		{
			var query = new SQL_SEL0b04 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b05 ExecuteSQL_SEL0b05 (SQL_SEL0b05Parameters parameters)
		{
			var query = new SQL_SEL0b05 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b06 ExecuteSQL_SEL0b06 (SQL_SEL0b06Parameters parameters)
		{
			var query = new SQL_SEL0b06 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b07 ExecuteSQL_SEL0b07 (SQL_SEL0b07Parameters parameters)
		{
			var query = new SQL_SEL0b07 (parameters);
			// No try or catch wraps Evaluate, so an exception from it propagates to the caller and
			// the query object is never returned.
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b08 ExecuteSQL_SEL0b08 (SQL_SEL0b08Parameters parameters)
		{
			var query = new SQL_SEL0b08 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b09 ExecuteSQL_SEL0b09 (SQL_SEL0b09Parameters parameters)
		{
			var query = new SQL_SEL0b09 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0a ExecuteSQL_SEL0b0a (SQL_SEL0b0aParameters parameters)
		{
			var query = new SQL_SEL0b0a (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0b ExecuteSQL_SEL0b0b (SQL_SEL0b0bParameters parameters)
		{
			var query = new SQL_SEL0b0b (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0c ExecuteSQL_SEL0b0c (SQL_SEL0b0cParameters parameters)
		{
			var query = new SQL_SEL0b0c (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0d ExecuteSQL_SEL0b0d (SQL_SEL0b0dParameters parameters)
		{
			var query = new SQL_SEL0b0d (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0e ExecuteSQL_SEL0b0e (SQL_SEL0b0eParameters parameters)
		{
			var query = new SQL_SEL0b0e (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0f ExecuteSQL_SEL0b0f (SQL_SEL0b0fParameters parameters)
		{
			var query = new SQL_SEL0b0f (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0g ExecuteSQL_SEL0b0g (SQL_SEL0b0gParameters parameters)
		{
			var query = new SQL_SEL0b0g (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0h ExecuteSQL_SEL0b0h (SQL_SEL0b0hParameters parameters)
		{
			var query = new SQL_SEL0b0h (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0i ExecuteSQL_SEL0b0i (SQL_SEL0b0iParameters parameters)
		{
			var query = new SQL_SEL0b0i (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0j ExecuteSQL_SEL0b0j (SQL_SEL0b0jParameters parameters)
		{
			var query = new SQL_SEL0b0j (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b0k ExecuteSQL_SEL0b0k (SQL_SEL0b0kParameters parameters)
		{
			var query = new SQL_SEL0b0k (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		/// <summary>
		/// Each method pairs a query type with its own parameters type, so passing another query's
		/// parameters is rejected at compile time rather than at evaluation.
		/// </summary>
		public static SQL_SEL0b10 ExecuteSQL_SEL0b10 (SQL_SEL0b10Parameters parameters)
		{
			var query = new SQL_SEL0b10 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b11 ExecuteSQL_SEL0b11 (SQL_SEL0b11Parameters parameters)
		{
			var query = new SQL_SEL0b11 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b12 ExecuteSQL_SEL0b12 (SQL_SEL0b12Parameters parameters)
		{
			var query = new SQL_SEL0b12 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b13 ExecuteSQL_SEL0b13 (SQL_SEL0b13Parameters parameters)
		{
			var query = new SQL_SEL0b13 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b14 ExecuteSQL_SEL0b14 (SQL_SEL0b14Parameters parameters)
		{
			var query = new SQL_SEL0b14 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b15 ExecuteSQL_SEL0b15 (SQL_SEL0b15Parameters parameters)
		{
			var query = new SQL_SEL0b15 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b16 ExecuteSQL_SEL0b16 (SQL_SEL0b16Parameters parameters)
		{
			var query = new SQL_SEL0b16 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b17 ExecuteSQL_SEL0b17 (SQL_SEL0b17Parameters parameters)
		{
			var query = new SQL_SEL0b17 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b18 ExecuteSQL_SEL0b18 (SQL_SEL0b18Parameters parameters)
		{
			var query = new SQL_SEL0b18 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		/// <summary>
		/// The query is a local variable and is not stored anywhere in this class, so once the
		/// caller drops the returned object nothing here keeps it alive.
		/// </summary>
		public static SQL_SEL0b19 ExecuteSQL_SEL0b19 (SQL_SEL0b19Parameters parameters)
		{
			var query = new SQL_SEL0b19 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b1a ExecuteSQL_SEL0b1a (SQL_SEL0b1aParameters parameters)
		{
			var query = new SQL_SEL0b1a (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b1b ExecuteSQL_SEL0b1b (SQL_SEL0b1bParameters parameters)
		{
			var query = new SQL_SEL0b1b (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b1c ExecuteSQL_SEL0b1c (SQL_SEL0b1cParameters parameters)
		{
			var query = new SQL_SEL0b1c (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b1d ExecuteSQL_SEL0b1d (SQL_SEL0b1dParameters parameters)
		{
			var query = new SQL_SEL0b1d (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL0b1e ExecuteSQL_SEL0b1e (SQL_SEL0b1eParameters parameters)
		{
			var query = new SQL_SEL0b1e (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		/// <summary>
		/// Adding another query means one more method in this shape: construct first, evaluate
		/// second, and return the evaluated query.
		/// </summary>
		public static SQL_SEL0b1f ExecuteSQL_SEL0b1f (SQL_SEL0b1fParameters parameters)
		{
			var query = new SQL_SEL0b1f (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
	}
}
