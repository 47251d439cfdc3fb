/*
 * Deletes every TBL_RESULT_SIGI row with a given TAIKAINO, whatever its other keys, and returns
 * the number removed. ExecuteQuery binds the single integer from SQL_DEL0704Parameters to a
 * command on the inherited Connection and Transaction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_DEL0704
	// Desc::    【計時装置】競技記録ＤＢ（TBL_RESULT_SIGI）にレコードを削除を行う
	// 
	public class SQL_DEL0704 : QueryEvaluator
	{
		SQL_DEL0704Parameters parameters;

		public override string Id   { get { return "SQL_DEL0704"; } }
		public override string Query
		{
			get
			{
				//
				// DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO
				// 
				return	"DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO";
			}
		}


		public SQL_DEL0704Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_DEL0704(SQL_DEL0704Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{

			
			try
			{
				// 
				// 【計時装置】競技記録ＤＢテーブルを削除する
				// 

				System.Data.SqlClient.SqlCommand cmd
					= new System.Data.SqlClient.SqlCommand(Query,
															Connection,
															Transaction);

				System.Data.SqlClient.SqlParameterCollection cmdParams 
					= cmd.Parameters;

				// An unset TAIKAINO stays 0 and is sent as 0, not NULL, so only rows with TAIKAINO
				// 0 would be removed.
				cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

				return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows unchanged so the caller sees the original exception.
				throw;
			}
		}

	}

	//
	// 
	// Parameters
	//

	public class SQL_DEL0704Parameters
	{
	
		int TAIKAINO_;
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
	}


}//namespace
