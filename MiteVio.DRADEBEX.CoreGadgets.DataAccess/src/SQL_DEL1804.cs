/*
 * Deletes TBL_RSYUKEI rows for one TAIKAINO and CATEGORYNO pair and returns how many were removed.
 * The two ints come from SQL_DEL1804Parameters and are bound to a command on the inherited
 * Connection and Transaction when ExecuteQuery runs.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_DEL1804
	// Desc::    リレー集計テーブルにレコードを削除を行う
	// 
	public class SQL_DEL1804 : QueryEvaluator
	{
		SQL_DEL1804Parameters parameters;

		public override string Id   { get { return "SQL_DEL1804"; } }
		public override string Query
		{
			get
			{
				//
				// DELETE FROM TBL_RSYUKEI WHERE (TAIKAINO = @TAIKAINO) AND (CATEGORYNO = @CATEGORYNO)
				// 
				return	"DELETE FROM TBL_RSYUKEI WHERE (TAIKAINO = @TAIKAINO) AND (CATEGORYNO = @CATEGORYNO)";
			}
		}


		public SQL_DEL1804Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_DEL1804(SQL_DEL1804Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{

			
			try
			{
				// 
				// リレー集計テーブルを削除する
				// 

				System.Data.SqlClient.SqlCommand cmd
					= new System.Data.SqlClient.SqlCommand(Query,
															Connection,
															Transaction);

				System.Data.SqlClient.SqlParameterCollection cmdParams 
					= cmd.Parameters;

				// Both conditions must hold. With TAIKAINO 3 and CATEGORYNO 2, a row with TAIKAINO
				// 3 but CATEGORYNO 1 stays. Unset values are sent as 0, not NULL.
				cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				cmdParams.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;

				return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows unchanged to the caller.
				throw;
			}
		}

	}

	//
	// 
	// Parameters
	//

	public class SQL_DEL1804Parameters
	{
	
		int TAIKAINO_;
		int CATEGORYNO_;

		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		public int CATEGORYNO { get { return CATEGORYNO_; } set { CATEGORYNO_ = value; } }

	}


}//namespace
