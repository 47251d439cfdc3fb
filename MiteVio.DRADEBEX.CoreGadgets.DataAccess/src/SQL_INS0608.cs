/*
 * Inserts one record into TBL_RESULT_SIGI, filling all thirteen columns in a single statement. The
 * caller builds an SQL_INS0608Parameters holding seven required integer keys, a nullable decimal
 * KIROKU and five optional strings. ExecuteQuery binds each of these to a named parameter on a
 * command over the inherited Connection and Transaction. Members left null are sent as DBNull, so
 * the column stores NULL, while empty strings are stored as empty strings. SQL_DEL0605 spares rows
 * in both of those EXTEND2 states.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_INS0608
	// Desc::    【計時装置】競技記録ＤＢ（TBL_RESULT_SIGI）にレコードを追加する。

	public class SQL_INS0608 : QueryEvaluator
	{
		SQL_INS0608Parameters parameters;

		public override string Id   { get { return "SQL_INS0608"; } }
		/// <summary>
		/// The column list and the value list are in the same order. A new column must be added at
		/// the same position in both, with a matching parameter bound in ExecuteQuery, or the
		/// statement fails for lack of that parameter.
		/// </summary>
		public override string Query
		{
			get
			{

				//TBL_RESULT_SIGI特殊記録DBのフィールド
				//TAIKAINO          int  NOT NULL,  --大会サブＮｏ
				//KYOGINO           int  NOT NULL,  --競技種類Ｎｏ
				//SUBNO             int  NOT NULL,  --サブＮｏ
				//ROUNDNO           int  NOT NULL,  --ラウンドＮｏ
				//KUMINO            int  NOT NULL,  --組Ｎｏ
				//LANE              int  NOT NULL,  --レーン
				//SIGINO            int  NOT NULL,  --使用計時装置Ｎｏ
				//KIROKU            numeric(9,3),   --計時装置の記録情報（秒）
				//EXTEND1           varchar(30),    --拡張フィールド１
				//EXTEND2           varchar(30),    --拡張フィールド２
				//EXTEND3           varchar(30),    --拡張フィールド３
				//EXTEND4           varchar(30),    --拡張フィールド４
				//EXTEND5           varchar(30)    --拡張フィールド５
				//
				return "INSERT INTO TBL_RESULT_SIGI ( "
					+ "TAIKAINO, "
					+ "KYOGINO, "
					+ "SUBNO, "
					+ "ROUNDNO, "
					+ "KUMINO, "
					+ "LANE, "
					+ "SIGINO, "
					+ "KIROKU, "
					+ "EXTEND1, "
					+ "EXTEND2, "
					+ "EXTEND3, "
					+ "EXTEND4, "
					+ "EXTEND5 "
					+ ") VALUES ( "
					+ "@TAIKAINO, "
					+ "@KYOGINO, "
					+ "@SUBNO, "
					+ "@ROUNDNO, "
					+ "@KUMINO, "
					+ "@LANE, "
					+ "@SIGINO, "
					+ "@KIROKU, "
					+ "@EXTEND1, "
					+ "@EXTEND2, "
					+ "@EXTEND3, "
					+ "@EXTEND4, "
					+ "@EXTEND5 "
					+ ")";
			}
		}


		/// <summary>
		/// The command reads the members only when ExecuteQuery runs, so replacing or editing this
		/// object beforehand changes what is inserted.
		/// </summary>
		public SQL_INS0608Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_INS0608(SQL_INS0608Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{

			
			try
			{
				// 
				// 【計時装置】競技記録ＤＢにレコードを追加する
				// 
				System.Data.SqlClient.SqlCommand cmd
					= new System.Data.SqlClient.SqlCommand(Query,
															Connection,
															Transaction);

				System.Data.SqlClient.SqlParameterCollection cmdParams 
					= cmd.Parameters;

				// The seven key columns are non-nullable ints here and are always bound; an unset
				// key is inserted as 0.
				cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				cmdParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				cmdParams.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				cmdParams.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				cmdParams.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				cmdParams.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				cmdParams.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;
				// Boxing a decimal? that has a value yields the plain decimal, so 12.345 is sent
				// as Decimal 12.345. A null becomes DBNull because SqlParameter needs
				// DBNull.Value, not a C# null, to send SQL NULL.
				if (parameters.KIROKU != null) 
				{
					cmdParams.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
				}
				else
				{
					cmdParams.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value; 
				}
				// Each EXTEND string follows the same rule: null becomes NULL, and any other
				// string, including "", is stored as given.
				if (parameters.EXTEND1 != null) 
				{
					cmdParams.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
				}
				else
				{ 
					cmdParams.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; 
				}
				if (parameters.EXTEND2 != null) 
				{
					cmdParams.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
				}
				else
				{
					cmdParams.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; 
				}
				if (parameters.EXTEND3 != null) 
				{
					cmdParams.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND3;
				}
				else
				{
					cmdParams.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; 
				}
				if (parameters.EXTEND4 != null) 
				{
					cmdParams.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND4;
				}
				else
				{
					cmdParams.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; 
				}
				if (parameters.EXTEND5 != null) 
				{
					cmdParams.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND5;
				}
				else
				{
					cmdParams.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; 
				}

				// Returns the rows affected, which is 1 when the insert succeeds.
				return cmd.ExecuteNonQuery();
			}
			catch (System.Exception ex)
			{
				// Rethrows unchanged, so a database error reaches the caller as the original
				// SqlException.
				throw;
			}
		}

	}

	//
	// 
	// Parameters
	//

	public class SQL_INS0608Parameters
	{
												//TBL_RESULT_SIGI特殊記録DBのフィールド
		int TAIKAINO_;                          //TAIKAINO          int  NOT NULL,  --大会サブＮｏ
		int KYOGINO_;                           //KYOGINO           int  NOT NULL,  --競技種類Ｎｏ
		int SUBNO_;                             //SUBNO             int  NOT NULL,  --サブＮｏ
		int ROUNDNO_;                           //ROUNDNO           int  NOT NULL,  --ラウンドＮｏ
		int KUMINO_;                            //KUMINO            int  NOT NULL,  --組Ｎｏ
		int LANE_;                              //LANE              int  NOT NULL,  --レーン
		int SIGINO_;                            //SIGINO            int  NOT NULL,  --使用計時装置Ｎｏ
		decimal? KIROKU_;                       //KIROKU            numeric(9,3),   --計時装置の記録情報（秒）
		string EXTEND1_;                        //EXTEND1           varchar(30),    --拡張フィールド１
		string EXTEND2_;                        //EXTEND2           varchar(30),    --拡張フィールド２
		string EXTEND3_;                        //EXTEND3           varchar(30),    --拡張フィールド３
		string EXTEND4_;                        //EXTEND4           varchar(30),    --拡張フィールド４
		string EXTEND5_;                        //EXTEND5           varchar(30)    --拡張フィールド５

		/// <summary>
		/// These are plain get/set pairs with no validation, so range and length limits are
		/// enforced only by the database.
		/// </summary>
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
		public int LANE { get { return LANE_; } set { LANE_ = value; } }
		public int SIGINO { get { return SIGINO_; } set { SIGINO_ = value; } }
		public decimal? KIROKU { get { return KIROKU_; } set { KIROKU_ = value; } }
		public string EXTEND1 { get { return EXTEND1_; } set { EXTEND1_ = value; } }
		public string EXTEND2 { get { return EXTEND2_; } set { EXTEND2_ = value; } }
		public string EXTEND3 { get { return EXTEND3_; } set { EXTEND3_ = value; } }
		public string EXTEND4 { get { return EXTEND4_; } set { EXTEND4_ = value; } }
		public string EXTEND5 { get { return EXTEND5_; } set { EXTEND5_ = value; } }

	}


}//namespace
