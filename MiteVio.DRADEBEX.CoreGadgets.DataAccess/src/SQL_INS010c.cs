/*
 * Inserts one row into TBL_ADVANCING_COMMENT_MASTER from the SQL_INS010cParameters object the
 * evaluator holds. ExecuteQuery builds a command on the inherited connection and transaction. It
 * binds the two int fields directly and the three string fields as VarChar, turning null strings
 * into DBNull, then runs the command and returns the affected row count.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_INS010c.
	/// </summary>
	public class SQL_INS010c : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_INS010cParameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_INS010c"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			get { return "INSERT INTO TBL_ADVANCING_COMMENT_MASTER (COMMENTNO, COMMENTRYAKU, COMMENTIMI, BIKO, PRINTNO) VALUES (@COMMENTNO, @COMMENTRYAKU, @COMMENTIMI, @BIKO, @PRINTNO)";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_INS010c.
		/// </summary>
		public SQL_INS010cParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_INS010c(SQL_INS010cParameters parameters)
		{
			this.parameters = parameters;
		}
		/// <summary>
		/// ExecuteQuery
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( this.Query, this.Connection, this.Transaction );
				SqlParameterCollection paramCollection = cmd.Parameters;
				// COMMENTNO and PRINTNO are non-nullable ints, so a value the caller never set is
				// sent as 0, not NULL.
				paramCollection.Add( "@COMMENTNO", System.Data.SqlDbType.Int ).Value = this.parameters.COMMENTNO;
				// SqlClient treats a parameter whose Value is C# null as not supplied and fails
				// the command. For that reason each null string is mapped to DBNull.Value, which
				// stores NULL instead.
				if ( this.parameters.COMMENTRYAKU != null ) {
					paramCollection.Add( "@COMMENTRYAKU", System.Data.SqlDbType.VarChar ).Value = this.parameters.COMMENTRYAKU;
				}
				else {
					paramCollection.Add( "@COMMENTRYAKU", System.Data.SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				if ( this.parameters.COMMENTIMI != null ) {
					paramCollection.Add( "@COMMENTIMI", System.Data.SqlDbType.VarChar ).Value = this.parameters.COMMENTIMI;
				}
				else {
					paramCollection.Add( "@COMMENTIMI", System.Data.SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				if ( this.parameters.BIKO != null ) {
					paramCollection.Add( "@BIKO", System.Data.SqlDbType.VarChar ).Value = this.parameters.BIKO;
				}
				else {
					paramCollection.Add( "@BIKO", System.Data.SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				paramCollection.Add( "@PRINTNO", System.Data.SqlDbType.Int ).Value = this.parameters.PRINTNO;
				// Returns the number of rows affected; any SqlException, such as a constraint
				// violation, passes to the caller through the rethrow.
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				throw;
			}
		}
	}
}
