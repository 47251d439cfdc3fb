/*
 * Wraps query types for DataAccessClient.Evaluate in two shapes. The SEL methods build, evaluate
 * and return the query object so callers read results from it. The DEL, INS and UPD methods
 * instead return the int from Evaluate directly and discard the query object.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
	
	public static class Layout
	{
		public static SQL_SEL1301 ExecuteSQL_SEL1301 (SQL_SEL1301Parameters parameters)
		{
			var query = new SQL_SEL1301 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL1302 ExecuteSQL_SEL1302 (SQL_SEL1302Parameters parameters)
		{
			var query = new SQL_SEL1302 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL1303 ExecuteSQL_SEL1303 (SQL_SEL1303Parameters parameters)
		{
			var query = new SQL_SEL1303 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		/// <summary>
		/// Takes no input, so every call evaluates an identically constructed SQL_SEL1304 and
		/// returns it for reading.
		/// </summary>
		public static SQL_SEL1304 ExecuteSQL_SEL1304 ()
		{
			var query = new SQL_SEL1304 ();
			DataAccessClient.Evaluate (query);
			return query;
		}
		/// <summary>
		/// The query object is created inline and not kept, so the int from Evaluate is the only
		/// outcome the caller gets.
		/// </summary>
		public static int ExecuteSQL_DEL1301 (SQL_DEL1301Parameters parameters)
		{
			return DataAccessClient.Evaluate (new SQL_DEL1301 (parameters));
		}
		/// <summary>
		/// Like SQL_SEL1304, this needs no parameters; each call builds the same SQL_DEL1302 and
		/// returns Evaluate's int.
		/// </summary>
		public static int ExecuteSQL_DEL1302 ()
		{
			return DataAccessClient.Evaluate (new SQL_DEL1302 ());
		}
		public static SQL_SEL1305 ExecuteSQL_SEL1305 (SQL_SEL1305Parameters parameters)
		{
			var query = new SQL_SEL1305 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		/// <summary>
		/// Follows the DEL shape: construction and evaluation happen in one expression, and the
		/// caller sees only the returned int.
		/// </summary>
		public static int ExecuteSQL_INS1301 (SQL_INS1301Parameters parameters)
		{
			return DataAccessClient.Evaluate (new SQL_INS1301 (parameters));
		}
		public static SQL_SEL1306 ExecuteSQL_SEL1306 (SQL_SEL1306Parameters parameters)
		{
			var query = new SQL_SEL1306 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL1307 ExecuteSQL_SEL1307 (SQL_SEL1307Parameters parameters)
		{
			var query = new SQL_SEL1307 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static SQL_SEL1308 ExecuteSQL_SEL1308 (SQL_SEL1308Parameters parameters)
		{
			var query = new SQL_SEL1308 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
		public static int ExecuteSQL_DEL1303 (SQL_DEL1303Parameters parameters)
		{
			return DataAccessClient.Evaluate (new SQL_DEL1303 (parameters));
		}
		public static int ExecuteSQL_INS1302 (SQL_INS1302Parameters parameters)
		{
			return DataAccessClient.Evaluate (new SQL_INS1302 (parameters));
		}
		/// <summary>
		/// Returns Evaluate's int as is; this method neither checks nor adjusts it, so a zero
		/// result passes through unchanged to the caller.
		/// </summary>
		public static int ExecuteSQL_UPD1301 (SQL_UPD1301Parameters parameters)
		{
			return DataAccessClient.Evaluate (new SQL_UPD1301 (parameters));
		}
		/// <summary>
		/// Named outside the 13xx series, yet built, evaluated and returned the same way as the
		/// other SEL wrappers in this class.
		/// </summary>
		public static SQL_SELb781 ExecuteSQL_SELb781 (SQL_SELb781Parameters parameters)
		{
			var query = new SQL_SELb781 (parameters);
			DataAccessClient.Evaluate (query);
			return query;
		}
	}
}
