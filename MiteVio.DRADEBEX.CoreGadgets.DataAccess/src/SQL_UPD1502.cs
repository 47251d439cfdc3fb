/*
 * Updates three text columns of the TBL_KYOGI rows that match TAIKAINO and KYOGINO, using values
 * from a SQL_UPD1502Parameters object. The constructor keeps that object, and Query returns the
 * UPDATE text. ExecuteQuery builds the SqlCommand on the inherited Connection and Transaction,
 * binds each string as VarChar or as DBNull.Value when null, and adds the two keys. It returns the
 * number of rows changed, which is 0 when no row matches the key pair.
 */
using System;
using System.Linq;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD1502 : QueryEvaluator
	{
	  #region Constructors

		public SQL_UPD1502(SQL_UPD1502Parameters parameters)
		{
		  this.parameters = parameters;
		}

	  #endregion

	  #region Static

		private static String id_plus_ = "SQL_UPD1502";

	  #endregion

    #region Required Overrides

		/// <summary>
		/// Primary Key
		/// </summary>
		public override string Id
		{
		  get{ return id_plus_; }
		}

		public override string Query
		{
		  get
        {
            
            // The match uses only two keys, so the update touches every TBL_KYOGI row sharing that
            // pair.
            return @"UPDATE TBL_KYOGI SET KYOGIMEI = @KYOGIMEI, KYOGIKANA = @KYOGIKANA, KYOGISEISIKI = @KYOGISEISIKI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
            
        }

		#endregion

	  #region Public Methods

		/// <summary>
		/// Execute the Update Query
		/// </summary>
		/// <returns>The number of rows updated</returns>
		public override int ExecuteQuery()
		{
			try
			{
        // Create a Command Object with the parameters
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
				// Each parameter is added exactly once by name; adding the same name twice would
				// leave a duplicate in the collection.
				SqlParameterCollection spc = cmd.Parameters;

				// Put the values from the Fileds to Update into the Parameter Collection
        SqlParameter prm;
        // prm is reused, but each Add creates a new parameter, so the earlier ones stay in the
        // collection with their values.
        if ( parameters.KYOGIMEI != null )
        {
            prm = spc.Add("@KYOGIMEI", System.Data.SqlDbType.VarChar);
            prm.Value = parameters.KYOGIMEI;
        }
        else
        {
            // A null name is sent as DBNull.Value because a parameter whose Value is null counts
            // as not supplied; the column is set to NULL.
            prm = spc.Add("@KYOGIMEI", System.Data.SqlDbType.VarChar);
            prm.Value = DBNull.Value;
        }
        // Same null handling as KYOGIMEI: null writes NULL, and an empty string writes an empty
        // value.
        if ( parameters.KYOGIKANA != null )
        {
            prm = spc.Add("@KYOGIKANA", System.Data.SqlDbType.VarChar);
            prm.Value = parameters.KYOGIKANA;
        }
        else
        {
            prm = spc.Add("@KYOGIKANA", System.Data.SqlDbType.VarChar);
            prm.Value = DBNull.Value;
        }
        // The three string columns are handled independently, so any of them can be cleared while
        // the others are set.
        if ( parameters.KYOGISEISIKI != null )
        {
            prm = spc.Add("@KYOGISEISIKI", System.Data.SqlDbType.VarChar);
            prm.Value = parameters.KYOGISEISIKI;
        }
        else
        {
            prm = spc.Add("@KYOGISEISIKI", System.Data.SqlDbType.VarChar);
            prm.Value = DBNull.Value;
        }
        
        // Put the values in the WHERE clause into the Parameter Collection

				spc.Add(
				  "@TAIKAINO", System.Data.SqlDbType.Int
				).Value = parameters.TAIKAINO;
				// The key parameters are Int32 and never null, so an unset key is sent as 0.
				spc.Add(
						"@KYOGINO", System.Data.SqlDbType.Int
				).Value = parameters.KYOGINO;

        // Execute the Query
        return cmd.ExecuteNonQuery();
			}
			catch ( Exception )
			{
				// The exception is rethrown unchanged; no rollback happens here, which leaves the
				// Transaction to the caller.
				throw;
			}
		}

		#endregion

		#region Parameter Object

		private SQL_UPD1502Parameters parameters;
		public SQL_UPD1502Parameters Parameters
		{
		  get{ return parameters; }
		  set{ parameters = value; }
		}

		#endregion

	} //SQL_UPD1502
	
}
