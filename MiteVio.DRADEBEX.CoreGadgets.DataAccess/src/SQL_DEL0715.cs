/*
 * Deletes the TBL_TAIKAI rows matching one TAIKAINO and returns the affected count. The key comes
 * from SQL_DEL0715Parameters, set through the constructor or the Parameters property before
 * ExecuteQuery runs on the inherited Connection and Transaction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_DEL0715
	// Desc::    大会管理テーブルにレコードを削除を行う
	// 
	public class SQL_DEL0715 : QueryEvaluator
	{
		SQL_DEL0715Parameters parameters;

		public override string Id   { get { return "SQL_DEL0715"; } }
		public override string Query
		{
			get
			{
				//
				// DELETE FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO
				// 
				return	"DELETE FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
			}
		}


		public SQL_DEL0715Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_DEL0715(SQL_DEL0715Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{

			
			try
			{
				// 
				// 大会管理テーブルを削除する
				// 

				System.Data.SqlClient.SqlCommand cmd
					= new System.Data.SqlClient.SqlCommand(Query,
															Connection,
															Transaction);

				System.Data.SqlClient.SqlParameterCollection cmdParams 
					= cmd.Parameters;

				// Bound as Int; an unset property sends 0 rather than NULL.
				cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

				// A result of 0 means no TBL_TAIKAI row had that TAIKAINO.
				return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows the original exception to the caller.
				throw;
			}
		}

	}

	//
	// 
	// Parameters
	//

	public class SQL_DEL0715Parameters
	{
	
		int TAIKAINO_;

		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
	}


}//namespace
