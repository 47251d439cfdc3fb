/*
 * Deletes the TBL_ORDER rows that match five integer keys at once: TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO and KUMINO. ExecuteQuery binds the values from SQL_DEL1507Parameters to a command on the
 * inherited Connection and Transaction and returns the number of rows removed. Rows of other
 * KUMINO values under the same TAIKAINO, KYOGINO, SUBNO and ROUNDNO are left alone, because every
 * key must match.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_DEL1507
	// Desc::    発走記録一覧テーブルにレコードを削除を行う
	// 
	public class SQL_DEL1507 : QueryEvaluator
	{
		SQL_DEL1507Parameters parameters;

		public override string Id   { get { return "SQL_DEL1507"; } }
		public override string Query
		{
			get
			{
				//
				// DELETE FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO
				// 
				return	"DELETE FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}


		public SQL_DEL1507Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_DEL1507(SQL_DEL1507Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{

			
			try
			{
				// 
				// 発走記録一覧テーブルを削除する
				// 

				System.Data.SqlClient.SqlCommand cmd
					= new System.Data.SqlClient.SqlCommand(Query,
															Connection,
															Transaction);

				System.Data.SqlClient.SqlParameterCollection cmdParams 
					= cmd.Parameters;

				// All five keys are non-nullable ints, so each is always bound. An unset key goes
				// as 0 and narrows the match to rows holding 0 in that column; for example,
				// leaving KUMINO unset deletes only rows with KUMINO 0.
				cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				cmdParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				cmdParams.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				cmdParams.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				cmdParams.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

				// Returns the rows deleted; 0 shows that no row carried this key combination.
				return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows the original exception for the caller to handle.
				throw;
			}
		}

	}

	//
	// 
	// Parameters
	//

	public class SQL_DEL1507Parameters
	{
	
		int TAIKAINO_;
		int KYOGINO_;
		int SUBNO_;
		int ROUNDNO_;
		int KUMINO_;

		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }

	}


}//namespace
