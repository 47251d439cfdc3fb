/*
 * Updates four columns of the TBL_COMMENT rows whose COMMENTNO matches, using values from a
 * SQL_UPD0109Parameters object set in the constructor or through Parameters. ExecuteQuery binds
 * each value to a SqlCommand on the inherited Connection and Transaction and returns the affected
 * row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows.Forms;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0109 : QueryEvaluator
	{
	/// <summary>
	/// Read only when ExecuteQuery runs, so replacing it through Parameters beforehand changes what
	/// is written; if it is null, ExecuteQuery throws NullReferenceException.
	/// </summary>
	private SQL_UPD0109Parameters parameters;
	/// <summary>
	/// Gets the query identifier
	/// </summary>	
	public override string Id
	{
		get { return "SQL_UPD0109"; }
	}
	/// <summary>
	/// Gets the query statement
	/// </summary>	
	public override string Query
	{
		get 
		{ 
		return "UPDATE TBL_COMMENT SET COMMENTRYAKU = @COMMENTRYAKU, BUNRUI = @BUNRUI, UTIWAKE = @UTIWAKE, COMMENTMEI = @COMMENTMEI WHERE COMMENTNO = @COMMENTNO"; 
		}
	}

	public SQL_UPD0109Parameters Parameters
	{
		get
		{
		return parameters;
		}
		set
		{
			parameters = value;
		}
	}


	public SQL_UPD0109(SQL_UPD0109Parameters parameters)
	{
		this.parameters = parameters;
	}
	/// <summary>
	/// Executes an update/delete/insert query. This method returns the
	/// number of data rows affected.
	/// </summary>
	public override int ExecuteQuery()
	{
		try
		{
		// Passing the inherited Transaction makes this update commit or roll back together with
		// the other work in that transaction.
		SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);		
		SqlParameterCollection parameterCollection = command.Parameters;
		
			/* Add parameter definition  [COMMENTRYAKU]*/
			if(parameters.COMMENTRYAKU != null)
			{
			parameterCollection.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = parameters.COMMENTRYAKU;		
			}
			else
			{
			// A null string is sent as DBNull, which sets the column to SQL NULL; a plain null
			// Value would make SqlClient treat the parameter as not supplied.
			parameterCollection.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;		
			}
			/* Add parameter definition  [BUNRUI]*/
			if(parameters.BUNRUI != null)
			{
			parameterCollection.Add("@BUNRUI", System.Data.SqlDbType.VarChar).Value = parameters.BUNRUI;		
			}
			else
			{
			parameterCollection.Add("@BUNRUI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;		
			}
			/* Add parameter definition  [UTIWAKE]*/
			if(parameters.UTIWAKE.HasValue)
			{
			parameterCollection.Add("@UTIWAKE", System.Data.SqlDbType.Int).Value = parameters.UTIWAKE;		
			}
			else
			{
			// An empty UTIWAKE is also sent as DBNull and stores NULL.
			parameterCollection.Add("@UTIWAKE", System.Data.SqlDbType.Int).Value = System.DBNull.Value;		
			}
			/* Add parameter definition  [COMMENTMEI]*/
			if(parameters.COMMENTMEI != null)
			{
			parameterCollection.Add("@COMMENTMEI", System.Data.SqlDbType.VarChar).Value = parameters.COMMENTMEI;		
			}
			else
			{
			parameterCollection.Add("@COMMENTMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;		
			}
			/* Add parameter definition  [COMMENTNO]*/
 			parameterCollection.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = parameters.COMMENTNO;

	// Returns 0 when no row has the given COMMENTNO.
	return command.ExecuteNonQuery();
	}
	catch (Exception)
		{
		// The bare throw rethrows with the original stack trace.
		throw;
		}
	}}
}
