/*
 * Adds one row to TBL_PRINT from an SQL_INSf001Parameters and returns the affected row count.
 * PRINTNO is the only required value; every other member is nullable or a reference and is sent as
 * DBNull when missing. STATUS is always written as the literal 0 rather than taken from the
 * caller. ExecuteQuery builds a command on the inherited Connection and Transaction, binds twelve
 * named parameters, and runs the statement once.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

	//
	// Sub::     SQL_INSf001
	// Desc::    プリント指示テーブルにレコードを追加する。
	// 
	public class SQL_INSf001 : QueryEvaluator
	{
		SQL_INSf001Parameters parameters;

		public override string Id   { get { return "SQL_INSf001"; } }
		public override string Query
		{
			// The column list names thirteen columns, and the VALUES list has the same thirteen
			// entries, with 0 in the STATUS position. Any added column needs a slot in both lists
			// and a bound parameter.
			get
			{
				//
				// INSERT INTO TBL_PRINT 
				//			  ( PRINTNO, TYPENO, KINOUNO, STATUS, IMAGE, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, PRESS_FILENAME, KUKANNO, CYOHYOFLG )
				// VALUES	  ( @PRINTNO, @TYPENO, @KINOUNO, 0, @IMAGE, @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @PRESS_FILENAME, @KUKANNO, @CYOHYOFLG ) ;
				// 
				return "INSERT INTO TBL_PRINT "
					+  "(PRINTNO, TYPENO, KINOUNO, STATUS, IMAGE, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, PRESS_FILENAME, KUKANNO, CYOHYOFLG) "
					+  "VALUES (@PRINTNO, @TYPENO, @KINOUNO, 0, @IMAGE, @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @PRESS_FILENAME, @KUKANNO, @CYOHYOFLG);";
			}
		}


		public SQL_INSf001Parameters Parameters { get { return parameters; } set { parameters = value; } }


		public SQL_INSf001(SQL_INSf001Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{

			
			try
			{

				// 
				// プリント指示テーブルにレコードを追加する
				// 

				System.Data.SqlClient.SqlCommand cmd
					= new System.Data.SqlClient.SqlCommand(Query,
															Connection,
															Transaction);

				System.Data.SqlClient.SqlParameterCollection cmdParams 
					= cmd.Parameters;

				// PRINTNO is a plain int, so leaving it unset inserts 0.
				cmdParams.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
				// Each nullable int below follows this pattern: a present value is boxed to its
				// int, and a missing one is sent as DBNull so the column gets NULL.
				if (parameters.TYPENO.HasValue)
				{
					cmdParams.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO;
				}
				else
				{
					cmdParams.Add("@TYPENO", System.Data.SqlDbType.Int).Value = System.DBNull.Value ;
				}

				if (parameters.KINOUNO.HasValue)
				{
					cmdParams.Add("@KINOUNO", System.Data.SqlDbType.Int).Value = parameters.KINOUNO;
				}
				else
				{
					cmdParams.Add("@KINOUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value ;
				}

				// The byte array is bound as an Image value. A null array stores NULL; a non-null
				// array, even an empty one, is passed as given.
				if (parameters.IMAGE != null)
				{
					cmdParams.Add("@IMAGE", System.Data.SqlDbType.Image).Value = parameters.IMAGE;
				}
				else
				{
					cmdParams.Add("@IMAGE", System.Data.SqlDbType.Image).Value = System.DBNull.Value;
				}

				// TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO are each optional here. A print row
				// can carry any subset of them, with the rest stored as NULL.
				if (parameters.TAIKAINO.HasValue)
				{
					cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				}
				else
				{
					cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value ;
				}

				if (parameters.KYOGINO.HasValue)
				{
					cmdParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				}
				else
				{
					cmdParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				if (parameters.SUBNO.HasValue)
				{
					cmdParams.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				}
				else
				{
					cmdParams.Add("@SUBNO", System.Data.SqlDbType.Int).Value =System.DBNull.Value ;
				}

				if (parameters.ROUNDNO.HasValue)
				{
					cmdParams.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				}
				else
				{
					cmdParams.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value ;
				}

				if (parameters.KUMINO.HasValue)
				{
					cmdParams.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				}
				else
				{
					cmdParams.Add("@KUMINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value ;
				}

				// A null file name stores NULL; "" is stored as an empty string.
				if (parameters.PRESS_FILENAME != null)
				{
					cmdParams.Add("@PRESS_FILENAME", System.Data.SqlDbType.VarChar).Value = parameters.PRESS_FILENAME;
				}
				else
				{
					cmdParams.Add("@PRESS_FILENAME", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if (parameters.KUKANNO.HasValue)
				{
					cmdParams.Add("@KUKANNO", System.Data.SqlDbType.Int).Value = parameters.KUKANNO;
				}
				else
				{
					cmdParams.Add("@KUKANNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value ;
				}

				if (parameters.CYOHYOFLG.HasValue)
				{
					cmdParams.Add("@CYOHYOFLG", System.Data.SqlDbType.Int).Value = parameters.CYOHYOFLG;
				}
				else
				{
					cmdParams.Add("@CYOHYOFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				// Returns 1 when the row is added.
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

	public class SQL_INSf001Parameters
	{

		/// <summary>
		/// PRINTNO_ is the only non-nullable value member. TYPENO_ through CYOHYOFLG_ default to
		/// null, so a freshly created object inserts a row with PRINTNO 0, STATUS 0 and NULL in
		/// every other column.
		/// </summary>
		int PRINTNO_;
		int? TYPENO_;
		int? KINOUNO_;
		byte[] IMAGE_;
		int? TAIKAINO_;
		int? KYOGINO_;
		int? SUBNO_;
		int? ROUNDNO_;
		int? KUMINO_;
		string PRESS_FILENAME_;
		int? KUKANNO_;
		int? CYOHYOFLG_;

		public int PRINTNO { get { return PRINTNO_; } set { PRINTNO_ = value; } }
		public int? TYPENO { get { return TYPENO_; } set { TYPENO_ = value; } }
		public int? KINOUNO { get { return KINOUNO_; } set { KINOUNO_ = value; } }
		/// <summary>
		/// The property stores the array reference as given. Changes made to that array before
		/// ExecuteQuery runs are reflected in the inserted bytes.
		/// </summary>
		public byte[] IMAGE { get { return IMAGE_; } set { IMAGE_ = value; } }
		public int? TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		public int? KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		public int? SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		public int? ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		public int? KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
		public string PRESS_FILENAME { get { return PRESS_FILENAME_; } set { PRESS_FILENAME_ = value; } }
		public int? KUKANNO { get { return KUKANNO_; } set { KUKANNO_ = value; } }
		public int? CYOHYOFLG { get { return CYOHYOFLG_; } set { CYOHYOFLG_ = value; } }

	}


}//namespace
