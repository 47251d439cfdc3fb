/*
 * Deletes TBL_RESULT_SIGI rows for one TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE
 * combination, but only rows whose EXTEND2 holds a non-empty value that differs from the given
 * one. The caller fills an SQL_DEL0605Parameters and passes it to the constructor or the
 * Parameters property. ExecuteQuery then binds the values to a command on the inherited Connection
 * and Transaction and returns the number of rows deleted.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_DEL0605
	// Desc::    【計時装置】競技記録ＤＢ（TBL_RESULT_SIGI）にレコードを削除を行う
	// 
	public class SQL_DEL0605 : QueryEvaluator
	{
		SQL_DEL0605Parameters parameters;

		public override string Id   { get { return "SQL_DEL0605"; } }
		public override string Query
		{
			// The three EXTEND2 conditions spare rows whose EXTEND2 is NULL, empty, or equal to
			// @EXTEND2. For example, with @EXTEND2 = 'A', a row holding 'B' is deleted, while rows
			// holding 'A', '' or NULL remain.
			get
			{
				//
				// DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO
				// 
				return	"DELETE FROM TBL_RESULT_SIGI "
						+ "WHERE TAIKAINO = @TAIKAINO "
						+ "AND KYOGINO = @KYOGINO "
						+ "AND SUBNO = @SUBNO "
						+ "AND ROUNDNO = @ROUNDNO "
						+ "AND KUMINO = @KUMINO "
						+ "AND LANE = @LANE "
						+ "AND EXTEND2 <> @EXTEND2 "
						+ "AND NOT EXTEND2 IS NULL "
						+ "AND EXTEND2 <> ''";
			}
		}


		public SQL_DEL0605Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_DEL0605(SQL_DEL0605Parameters parameters)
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

				cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				cmdParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				cmdParams.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				cmdParams.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				cmdParams.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				cmdParams.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				// A null EXTEND2 is sent as DBNull. Under SQL Server's default null comparison,
				// EXTEND2 <> NULL is never true, so the statement then deletes nothing.
				if (parameters.EXTEND2 != null) 
				{
					cmdParams.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
				}
				else
				{
					cmdParams.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// Returns the count of removed rows, 0 when nothing matched.
				return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows the original exception unchanged, keeping its stack trace for the
				// caller.
				throw;
			}
		}

	}

	//
	// 
	// Parameters
	//

	public class SQL_DEL0605Parameters
	{
	
		int TAIKAINO_;
		int KYOGINO_;
		int SUBNO_;
		int ROUNDNO_;
		int KUMINO_;
		int LANE_;
		string EXTEND2_;
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
		public int LANE { get { return LANE_; } set { LANE_ = value; } }
		public string EXTEND2 { get { return EXTEND2_; } set { EXTEND2_ = value; } }
	}


}//namespace
