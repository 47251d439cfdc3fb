/*
 * Inserts one row into TBL_RSYUKEI_KEKKA from an SQL_INS1806Parameters, using a positional VALUES
 * list and filling the last two columns with the server's current time. ExecuteQuery binds the
 * sixteen caller values on a command over the inherited Connection and Transaction and returns the
 * affected row count. Required ints and decimals are always sent, even when left at 0, while the
 * nullable members and RCOMMENT are sent as NULL when missing.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_INS1806
	// Desc::    リレー集計（結果）テーブルにレコードを追加する。
	// 
	public class SQL_INS1806 : QueryEvaluator
	{
		SQL_INS1806Parameters parameters;

		public override string Id { get { return "SQL_INS1806"; } }
		public override string Query
		{
			// With no column list, values map to the table's columns by position. This list must
			// therefore match the table's column order and count: sixteen parameters followed by
			// two GETDATE() calls.
			get
			{
				//
				// INSERT INTO TBL_RSYUKEI_KEKKA VALUES (
				//							@TAIKAINO,
				//							@CATEGORYNO,
				//							@KYOGINO,
				//							@SUBNO,
				//							@ROUNDNO,
				//							@KUMINO,
				//							@LANE,
				//							@JYUNI,
				//							@KIROKU,
				//							@NETTIME,
				//							@SYUKKETU,
				//							@OPENFLG,
				//							@KIROKUKUBUN,
				//							@RCOMMENT,
				//							@PRINTFLG,
				//							@PRINT_DATE,
				//							GETDATE(),
				//							GETDATE()
				//							)
				return
					"INSERT INTO TBL_RSYUKEI_KEKKA VALUES (" +
																"@TAIKAINO, " +
																"@CATEGORYNO, " +
																"@KYOGINO, " +
																"@SUBNO, " +
																"@ROUNDNO, " +
																"@KUMINO, " +
																"@LANE, " +
																"@JYUNI, " +
																"@KIROKU, " +
																"@NETTIME, " +
																"@SYUKKETU, " +
																"@OPENFLG, " +
																"@KIROKUKUBUN, " +
																"@RCOMMENT, " +
																"@PRINTFLG, " +
																"@PRINT_DATE, " +
																"GETDATE(), " +
																"GETDATE()" +
															")";
			}
		}


		public SQL_INS1806Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_INS1806(SQL_INS1806Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{

			try
			{

				// 
				// リレー集計（結果）テーブルにレコードを追加する
				// 

				System.Data.SqlClient.SqlCommand cmd
					= new System.Data.SqlClient.SqlCommand(Query,
															Connection,
															Transaction);

				System.Data.SqlClient.SqlParameterCollection cmdParams 
					= cmd.Parameters;

				// The seven key ints come first and are always bound; unset keys are sent as 0.
				cmdParams.Add("@TAIKAINO"		, System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				cmdParams.Add("@CATEGORYNO"		, System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
				cmdParams.Add("@KYOGINO"		, System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				cmdParams.Add("@SUBNO"			, System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				cmdParams.Add("@ROUNDNO"		, System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				cmdParams.Add("@KUMINO"			, System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				cmdParams.Add("@LANE"			, System.Data.SqlDbType.Int).Value = parameters.LANE;
				// JYUNI, OPENFLG, PRINTFLG and PRINT_DATE share this pattern: a present value is
				// boxed to its underlying type, and a missing one is sent as DBNull.
				if (parameters.JYUNI.HasValue)
				{
					cmdParams.Add("@JYUNI"			, System.Data.SqlDbType.Int).Value = parameters.JYUNI;
				}
				else
				{
					cmdParams.Add("@JYUNI"			, System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				// KIROKU and NETTIME are non-nullable decimals, so a row built without them still
				// stores 0 in these columns rather than NULL.
				cmdParams.Add("@KIROKU"			, System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
				cmdParams.Add("@NETTIME"		, System.Data.SqlDbType.Decimal).Value = parameters.NETTIME;
				// SYUKKETU is a plain int and is always bound, defaulting to 0.
				cmdParams.Add("@SYUKKETU"		, System.Data.SqlDbType.Int).Value = parameters.SYUKKETU;
				if (parameters.OPENFLG.HasValue)
				{
					cmdParams.Add("@OPENFLG"		, System.Data.SqlDbType.Int).Value = parameters.OPENFLG;
				}
				else
				{
					cmdParams.Add("@OPENFLG"		, System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				// KIROKUKUBUN is a decimal member bound as Decimal; when unset it sends 0.
				cmdParams.Add("@KIROKUKUBUN"	, System.Data.SqlDbType.Decimal).Value = parameters.KIROKUKUBUN;
				// A null RCOMMENT is stored as NULL; an empty string is stored as empty.
				if (parameters.RCOMMENT != null) 
				{
					cmdParams.Add("@RCOMMENT"		, System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
				}
				else
				{
					cmdParams.Add("@RCOMMENT"		, System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.PRINTFLG.HasValue)
				{
					cmdParams.Add("@PRINTFLG"		, System.Data.SqlDbType.Int).Value = parameters.PRINTFLG;
				}
				else
				{
					cmdParams.Add("@PRINTFLG"		, System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.PRINT_DATE.HasValue)
				{
					// Bound as DateTime, so the time of day is kept, rounded to SQL Server
					// datetime precision of about three milliseconds.
					cmdParams.Add("@PRINT_DATE"		, System.Data.SqlDbType.DateTime).Value = parameters.PRINT_DATE;
				}
				else
				{
					cmdParams.Add("@PRINT_DATE"		, System.Data.SqlDbType.DateTime).Value = System.DBNull.Value;
				}

				// Returns 1 when the row is inserted.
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

	public class SQL_INS1806Parameters
	{
		/// <summary>
		/// Non-nullable fields default to 0 when never set, and ExecuteQuery sends that 0. Only the
		/// int?, DateTime? and string members can produce NULL.
		/// </summary>
		int TAIKAINO_;
		int CATEGORYNO_;
		int KYOGINO_;
		int SUBNO_;
		int ROUNDNO_;
		int KUMINO_;
		int LANE_;
		int? JYUNI_;
		decimal KIROKU_;
		decimal NETTIME_;
		int SYUKKETU_;
		int? OPENFLG_;
		decimal KIROKUKUBUN_;
		string RCOMMENT_;
		int? PRINTFLG_;
		System.DateTime? PRINT_DATE_;

		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		public int CATEGORYNO { get { return CATEGORYNO_; } set { CATEGORYNO_ = value; } }
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
		public int LANE { get { return LANE_; } set { LANE_ = value; } }
		public int? JYUNI { get { return JYUNI_; } set { JYUNI_ = value; } }
		public decimal KIROKU { get { return KIROKU_; } set { KIROKU_ = value; } }
		public decimal NETTIME { get { return NETTIME_; } set { NETTIME_ = value; } }
		public int SYUKKETU { get { return SYUKKETU_; } set { SYUKKETU_ = value; } }
		public int? OPENFLG { get { return OPENFLG_; } set { OPENFLG_ = value; } }
		public decimal KIROKUKUBUN { get { return KIROKUKUBUN_; } set { KIROKUKUBUN_ = value; } }
		public string RCOMMENT { get { return RCOMMENT_; } set { RCOMMENT_ = value; } }
		public int? PRINTFLG { get { return PRINTFLG_; } set { PRINTFLG_ = value; } }
		public System.DateTime? PRINT_DATE { get { return PRINT_DATE_; } set { PRINT_DATE_ = value; } }

	}


}//namespace
