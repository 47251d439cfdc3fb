/*
 * Deletes TBL_PRINT_OBSERVER rows of one TAIKAINO whose TYPENO shares at least one set bit with a
 * given mask, and returns the number removed. Both values come from SQL_DEL1903Parameters as
 * nullable ints and are sent as DBNull when missing.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_DEL1903
	// Desc::    プリント係員登録テーブルにレコードを削除を行う
	// 
	public class SQL_DEL1903 : QueryEvaluator
	{
		SQL_DEL1903Parameters parameters;

		public override string Id   { get { return "SQL_DEL1903"; } }
		public override string Query
		{
			// The bitwise AND makes @TYPENO a mask. A row with TYPENO 6 (binary 110) is deleted
			// for @TYPENO 2, since 6 & 2 = 2, but kept for @TYPENO 1, since 6 & 1 = 0.
			get
			{
				//
				// DELETE FROM TBL_PRINT_OBSERVER WHERE TAIKAINO = @TAIKAINO AND (TYPENO & @TYPENO) != 0
				// 
				return	"DELETE FROM TBL_PRINT_OBSERVER WHERE TAIKAINO = @TAIKAINO AND (TYPENO & @TYPENO) != 0;";
			}
		}


		public SQL_DEL1903Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_DEL1903(SQL_DEL1903Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{

			
			try
			{
				// 
				// プリント係員登録テーブルを削除する
				// 

				System.Data.SqlClient.SqlCommand cmd
					= new System.Data.SqlClient.SqlCommand(Query,
															Connection,
															Transaction);

				System.Data.SqlClient.SqlParameterCollection cmdParams 
					= cmd.Parameters;

				// If either value is missing, it is bound as NULL. Neither TAIKAINO = NULL nor a
				// bit test against NULL is true under default SQL Server settings, so no row is
				// deleted.
				if (parameters.TAIKAINO.HasValue)
				{
					cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				}
				else
				{
					cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.TYPENO.HasValue)
				{
					cmdParams.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO;
				}
				else
				{
					cmdParams.Add("@TYPENO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows the original exception unchanged.
				throw;
			}
		}

	}

	//
	// 
	// Parameters
	//

	public class SQL_DEL1903Parameters
	{
	
		int? TAIKAINO_;
		int? TYPENO_;

		public int? TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		public int? TYPENO { get { return TYPENO_; } set { TYPENO_ = value; } }

	}


}//namespace
