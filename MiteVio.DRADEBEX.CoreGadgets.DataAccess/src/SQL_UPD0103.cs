/*
 * Updates the SYUBETUMEI and SYUBETUKANA columns of one TBL_SYUBETU row, chosen by SYUBETUNO. A
 * caller fills an SQL_UPD0103Parameters and passes it to the constructor, then calls ExecuteQuery.
 * ExecuteQuery binds the three values onto a command built from Query and the inherited Connection
 * and Transaction. It returns the row count from ExecuteNonQuery, so 0 means no row had that
 * number.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0103
	///  種別マスタ更新
	/// </summary>
	public class SQL_UPD0103 : QueryEvaluator
	{
		private SQL_UPD0103Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0103";  } }
		public override string    Query
		{
			get
			{
				return "UPDATE TBL_SYUBETU SET SYUBETUMEI = @SYUBETUMEI, SYUBETUKANA = @SYUBETUKANA WHERE SYUBETUNO = @SYUBETUNO";
			}
		}
		
		public SQL_UPD0103Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0103( SQL_UPD0103Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
	        try
	        {
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				

				SqlParameterCollection cols = cmd.Parameters;
				// A null string is bound as DBNull.Value, which writes SQL NULL into the column
				// instead of sending a parameter with no value.
				if ( parameters.SYUBETUMEI != null )
				{
					cols.Add( "@SYUBETUMEI", SqlDbType.VarChar ).Value = parameters.SYUBETUMEI;
				}
				else
				{
					cols.Add( "@SYUBETUMEI", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.SYUBETUKANA != null )
				{
					cols.Add( "@SYUBETUKANA", SqlDbType.VarChar ).Value = parameters.SYUBETUKANA;
				}
				else
				{
					cols.Add( "@SYUBETUKANA", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				// The key is a plain int, so an unset SYUBETUNO is sent as 0 and can only update a
				// row numbered 0.
				cols.Add( "@SYUBETUNO", SqlDbType.Int ).Value = parameters.SYUBETUNO;
				

				
				return cmd.ExecuteNonQuery();
	        }
	        catch ( Exception e )
	        {
	            // Rethrows the same exception and keeps its original stack trace for the caller.
	            throw;
	        }
		}
	}

    /// <summary>
	/// SQL_UPD0103で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0103Parameters
	{
		private string SYUBETUMEI_;
		/// <summary>
		/// 名称
		/// </summary>
		public string SYUBETUMEI
		{
			get { return SYUBETUMEI_; }
			set { SYUBETUMEI_ = value; }
		}
		
		private string SYUBETUKANA_;
		/// <summary>
		/// カナ
		/// </summary>
		public string SYUBETUKANA
		{
			get { return SYUBETUKANA_; }
			set { SYUBETUKANA_ = value; }
		}
		
		private int SYUBETUNO_;
		/// <summary>
		/// 番号
		/// </summary>
		public int SYUBETUNO
		{
			get { return SYUBETUNO_; }
			set { SYUBETUNO_ = value; }
		}
		
		public SQL_UPD0103Parameters()
		{
		}
	}
}
