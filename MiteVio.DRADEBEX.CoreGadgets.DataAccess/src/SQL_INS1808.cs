/*
 * Inserts one print-output row into TBL_PRINT_OBSERVER from a SQL_INS1808Parameters object. The
 * Query binds 22 parameters and fills CREATE_DATE and UPDATE_DATE with GETDATE(), so both
 * timestamps come from the database server and not from the caller. ExecuteQuery binds PRINTNO as
 * given and binds every other field as its value or DBNull. It then runs the insert on the
 * evaluator's Connection and Transaction and returns the affected row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// プリント出力情報(TBL_PRINT_OBSERVER)登録
	/// </summary>
	public class SQL_INS1808 : QueryEvaluator
	{
		private SQL_INS1808Parameters parameters;

		public override string Id
		{
			get { return "SQL_INS1808"; }
		}

		public override string Query
		{
			get
			{
				string query;
                // The column list and the VALUES list are matched by position. A new column has to
                // go in the same place in both lists and get a parameter bound in ExecuteQuery, or
                // the statement fails on an undeclared variable.
                query =
			"INSERT " +
			"INTO TBL_PRINT_OBSERVER (PRINTNO,TYPENO, KINOUNO, STATUS, TAIKAINO, CATEGORYNO, KYOGINO, SUBNO, ROUNDNO, KUMINO," +
			"KUKANNO, KYOGISYANO, CYOHYOFLG, KAITEI,SAIHAKKOU, TABLETMEI, BACKUPFILEMEI, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5," +
			"CREATE_DATE, UPDATE_DATE ) " +
			"VALUES (@PRINTNO,@TYPENO, @KINOUNO, @STATUS, @TAIKAINO, @CATEGORYNO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO," +
			"@KUKANNO, @KYOGISYANO, @CYOHYOFLG, @KAITEI,@SAIHAKKOU, @TABLETMEI, @BACKUPFILEMEI, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5," +
			"GETDATE(),GETDATE())";

				return query;
			}
		}

		public SQL_INS1808Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public SQL_INS1808(SQL_INS1808Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				var command = new SqlCommand(this.Query, this.Connection,this.Transaction);
				var prm = command.Parameters;
				// Bound without a null check because the field is a plain int.
				prm.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;

                // Each int? field picks between its value and DBNull through HasValue. A Value
                // left as a plain null would count as an unsupplied parameter, and the command
                // would fail, so the explicit DBNull branch is needed.
                if(parameters.TYPENO.HasValue){
				    prm.Add("@TYPENO", SqlDbType.Int).Value = parameters.TYPENO;
                }else{
				    prm.Add("@TYPENO", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.KINOUNO.HasValue){ 
				    prm.Add("@KINOUNO", SqlDbType.Int).Value = parameters.KINOUNO;
                }else{
				    prm.Add("@KINOUNO", SqlDbType.Int).Value = DBNull.Value;
                }

                if (parameters.STATUS.HasValue){
				    prm.Add("@STATUS", SqlDbType.Int).Value = parameters.STATUS;
                }else{
				    prm.Add("@STATUS", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.TAIKAINO.HasValue){
				    prm.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                }else{
				    prm.Add("@TAIKAINO", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.CATEGORYNO.HasValue){
				    prm.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
                }else{
				    prm.Add("@CATEGORYNO", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.KYOGINO.HasValue){
				    prm.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                }else{
				    prm.Add("@KYOGINO", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.SUBNO.HasValue){
				    prm.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                }else{
				    prm.Add("@SUBNO", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.ROUNDNO.HasValue){
				    prm.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                }else{
				    prm.Add("@ROUNDNO", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.KUMINO.HasValue){
				    prm.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                }else{
				    prm.Add("@KUMINO", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.KUKANNO.HasValue){
				    prm.Add("@KUKANNO", SqlDbType.Int).Value = parameters.KUKANNO;
                }else{
				    prm.Add("@KUKANNO", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.KYOGISYANO.HasValue){
				    prm.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                }else{
				    prm.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;
                }

                // Flags such as CYOHYOFLG, KAITEI and SAIHAKKOU follow the same rule, so a null
                // flag stores NULL rather than 0, and a query testing for 0 will not match it.
                if(parameters.CYOHYOFLG.HasValue){
				    prm.Add("@CYOHYOFLG", SqlDbType.Int).Value = parameters.CYOHYOFLG;
                }else{
				    prm.Add("@CYOHYOFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                if(parameters.KAITEI.HasValue){
				    prm.Add("@KAITEI", SqlDbType.Int).Value = parameters.KAITEI;
                }else{
				    prm.Add("@KAITEI", SqlDbType.Int).Value = DBNull.Value;
                }

				if (parameters.SAIHAKKOU.HasValue)
				{
					prm.Add("@SAIHAKKOU", SqlDbType.Int).Value = parameters.SAIHAKKOU;
				}
				else
				{
					prm.Add("@SAIHAKKOU", SqlDbType.Int).Value = DBNull.Value;
				}

				// Strings are tested against null only, so an empty TABLETMEI, BACKUPFILEMEI or
				// EXTEND value is stored as an empty string. These VarChar parameters have no
				// Size, so the length is taken from each value.
				if (parameters.TABLETMEI != null)
				{
					prm.Add("@TABLETMEI", SqlDbType.VarChar).Value = parameters.TABLETMEI;
				}
				else
				{
					prm.Add("@TABLETMEI", SqlDbType.VarChar).Value = DBNull.Value;
				}

				if (parameters.BACKUPFILEMEI != null)
				{
					prm.Add("@BACKUPFILEMEI", SqlDbType.VarChar).Value = parameters.BACKUPFILEMEI;
				}
				else
				{
					prm.Add("@BACKUPFILEMEI", SqlDbType.VarChar).Value = DBNull.Value;
				}

				if (parameters.EXTEND1 != null)
				{
					prm.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1;
				}
				else
				{
					prm.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value;
				}

				if (parameters.EXTEND2 != null)
				{
					prm.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
				}
				else
				{
					prm.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
				}

				if (parameters.EXTEND3 != null)
				{
					prm.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3;
				}
				else
				{
					prm.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;
				}

				if (parameters.EXTEND4 != null)
				{
					prm.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4;
				}
				else
				{
					prm.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;
				}

				if (parameters.EXTEND5 != null)
				{
					prm.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5;
				}
				else
				{
					prm.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value;
				}

                // Returns the affected row count. An exception from the insert is rethrown
                // unchanged, which leaves any rollback to whoever owns Transaction.
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}

	}
}
