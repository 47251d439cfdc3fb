/*
 * Overwrites the COMMENTRYAKU, COMMENTIMI and BIKO columns of one TBL_ADVANCING_COMMENT_MASTER
 * row, picked by COMMENTNO. The caller hands an SQL_UPD0114Parameters to the constructor or to the
 * Parameters property and then calls ExecuteQuery. ExecuteQuery reads the values at that moment
 * and binds them to a command on the inherited Connection and Transaction. It returns how many
 * rows ExecuteNonQuery changed. Every call overwrites all three text columns, so a caller that
 * wants to keep one must pass its current value.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0114
	///  決勝進出条件コメントマスタ更新
	/// </summary>
	public class SQL_UPD0114 : QueryEvaluator
	{
		private SQL_UPD0114Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0114";  } }
		public override string    Query
		{
			get
			{
				return "UPDATE TBL_ADVANCING_COMMENT_MASTER SET COMMENTRYAKU = @COMMENTRYAKU, COMMENTIMI = @COMMENTIMI, BIKO = @BIKO WHERE COMMENTNO = @COMMENTNO";
			}
		}
		
		public SQL_UPD0114Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0114( SQL_UPD0114Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
	        try
	        {
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				

				SqlParameterCollection cols = cmd.Parameters;
				// Each text value is checked on its own. A null value becomes DBNull.Value and
				// clears that column to SQL NULL, so a property left unset blanks its column in
				// the table.
				if ( parameters.COMMENTRYAKU != null )
				{
					cols.Add( "@COMMENTRYAKU", SqlDbType.VarChar ).Value = parameters.COMMENTRYAKU;
				}
				else
				{
					cols.Add( "@COMMENTRYAKU", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.COMMENTIMI != null )
				{
					cols.Add( "@COMMENTIMI", SqlDbType.VarChar ).Value = parameters.COMMENTIMI;
				}
				else
				{
					cols.Add( "@COMMENTIMI", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.BIKO != null )
				{
					cols.Add( "@BIKO", SqlDbType.VarChar ).Value = parameters.BIKO;
				}
				else
				{
					cols.Add( "@BIKO", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				// COMMENTNO is a non-nullable int that defaults to 0, so it is always bound with a
				// value and never as NULL.
				cols.Add( "@COMMENTNO", SqlDbType.Int ).Value = parameters.COMMENTNO;
				

				
				return cmd.ExecuteNonQuery();
	        }
	        catch ( Exception e )
	        {
	            // Rethrows the same exception with its stack trace intact.
	            throw;
	        }
		}
	}

    /// <summary>
	/// SQL_UPD0114で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0114Parameters
	{
		private string COMMENTRYAKU_;
		/// <summary>
		/// コメント略称
		/// </summary>
		public string COMMENTRYAKU
		{
			get { return COMMENTRYAKU_; }
			set { COMMENTRYAKU_ = value; }
		}
		
		private string COMMENTIMI_;
		/// <summary>
		/// コメント意味
		/// </summary>
		public string COMMENTIMI
		{
			get { return COMMENTIMI_; }
			set { COMMENTIMI_ = value; }
		}
		
		private string BIKO_;
		/// <summary>
		/// 備考
		/// </summary>
		public string BIKO
		{
			get { return BIKO_; }
			set { BIKO_ = value; }
		}
		
		private int COMMENTNO_;
		/// <summary>
		/// コメントNO
		/// </summary>
		public int COMMENTNO
		{
			get { return COMMENTNO_; }
			set { COMMENTNO_ = value; }
		}
		
		public SQL_UPD0114Parameters()
		{
		}
	}
}
