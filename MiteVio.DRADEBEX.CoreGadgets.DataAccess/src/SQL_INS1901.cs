/*
 * Adds one row to TBL_PRINT_OBSERVER from a SQL_INS1901Parameters object. ExecuteQuery creates a
 * command on the inherited Connection and Transaction, binds twenty-one named parameters, and
 * returns the affected-row count from ExecuteNonQuery. STATUS is fixed at 0, and CREATE_DATE and
 * UPDATE_DATE come from GETDATE() in the SQL text, so callers cannot set them. PRINTNO is a plain
 * int and is always sent as a value. Every other bound field is a Nullable<int> or a string and is
 * sent as SQL NULL when it is empty or null.
 */
using System.Data.SqlClient;
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// API応答システム
	/// </summary>
	public class SQL_INS1901 : QueryEvaluator
	{
		private SQL_INS1901Parameters parameters;
		public override string Id => "SQL_INS1901";
		/// <summary>
		/// Twenty-four columns take twenty-one placeholders plus three values written in the SQL
		/// itself. Adding a column means adding it to both lists at the same position and binding a
		/// matching parameter below.
		/// </summary>
		public override string Query => @"INSERT INTO TBL_PRINT_OBSERVER (
	PRINTNO, 
	TYPENO, 
	KINOUNO, 
	STATUS, 
	TAIKAINO, 
	CATEGORYNO, 
	KYOGINO, 
	SUBNO, 
	ROUNDNO, 
	KUMINO, 
	KUKANNO, 
	KYOGISYANO, 
	CYOHYOFLG, 
	KAITEI, 
	SAIHAKKOU, 
	TABLETMEI, 
	BACKUPFILEMEI, 
	EXTEND1, 
	EXTEND2, 
	EXTEND3, 
	EXTEND4, 
	EXTEND5, 
	CREATE_DATE, 
	UPDATE_DATE)
VALUES (
	@PRINTNO,
	@TYPENO,
	@KINOUNO,
	0,
	@TAIKAINO,
	@CATEGORYNO,
	@KYOGINO,
	@SUBNO,
	@ROUNDNO,
	@KUMINO,
	@KUKANNO,
	@KYOGISYANO,
	@CYOHYOFLG,
	@KAITEI,
	@SAIHAKKOU,
	@TABLETMEI,
	@BACKUPFILEMEI,
	@EXTEND1,
	@EXTEND2,
	@EXTEND3,
	@EXTEND4,
	@EXTEND5,
	GETDATE(),
	GETDATE());";
		public SQL_INS1901Parameters Parameters
		{
			get => parameters;
			set => parameters = value;
		}

		public SQL_INS1901(SQL_INS1901Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// Each call builds a fresh SqlCommand, so reusing the instance with a new Parameters
		/// object leaves no old parameters behind. A null parameters object fails with
		/// NullReferenceException at the first binding, and the catch rethrows it.
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command;
				SqlParameterCollection param;

				command = new SqlCommand(this.Query, this.Connection, this.Transaction);
				param = command.Parameters;

				#region パラメータ
				// PRINTNO has no null branch because its property is a non-nullable int, so an
				// unset value goes in as 0.
				param.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
				// For these Nullable<int> properties, != null means HasValue. An empty one is
				// bound as DBNull.Value, since a parameter whose Value is a C# null is treated as
				// not supplied and the INSERT would fail.
				if (parameters.TYPENO!=null)
				{
					param.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO;
				}
				else
				{
					param.Add("@TYPENO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.KINOUNO!=null)
				{
					param.Add("@KINOUNO", System.Data.SqlDbType.Int).Value = parameters.KINOUNO;
				}
				else
				{
					param.Add("@KINOUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				// TAIKAINO and the numbers that follow are nullable in this parameter class,
				// unlike in the other inserts of this program. A row can therefore be written with
				// any of them left NULL.
				if (parameters.TAIKAINO!=null)
				{
					param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				}
				else
				{
					param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.CATEGORYNO!=null)
				{
					param.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
				}
				else
				{
					param.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.KYOGINO!=null)
				{
					param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				}
				else
				{
					param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.SUBNO!=null)
				{
					param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				}
				else
				{
					param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.ROUNDNO!=null)
				{
					param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				}
				else
				{
					param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.KUMINO!=null)
				{
					param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				}
				else
				{
					param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.KUKANNO!=null)
				{
					param.Add("@KUKANNO", System.Data.SqlDbType.Int).Value = parameters.KUKANNO;
				}
				else
				{
					param.Add("@KUKANNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.KYOGISYANO!=null)
				{
					param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
				}
				else
				{
					param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.CYOHYOFLG!=null)
				{
					param.Add("@CYOHYOFLG", System.Data.SqlDbType.Int).Value = parameters.CYOHYOFLG;
				}
				else
				{
					param.Add("@CYOHYOFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.KAITEI!=null)
				{
					param.Add("@KAITEI", System.Data.SqlDbType.Int).Value = parameters.KAITEI;
				}
				else
				{
					param.Add("@KAITEI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.SAIHAKKOU!=null)
				{
					param.Add("@SAIHAKKOU", System.Data.SqlDbType.Int).Value = parameters.SAIHAKKOU;
				}
				else
				{
					param.Add("@SAIHAKKOU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				// A string field becomes NULL only when its reference is null; an empty string is
				// sent as an empty VarChar value. No Size is set, so SqlClient takes the size from
				// each value.
				if (parameters.TABLETMEI!=null)
				{
					param.Add("@TABLETMEI", System.Data.SqlDbType.VarChar).Value = parameters.TABLETMEI;
				}
				else
				{
					param.Add("@TABLETMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.BACKUPFILEMEI!=null)
				{
					param.Add("@BACKUPFILEMEI", System.Data.SqlDbType.VarChar).Value = parameters.BACKUPFILEMEI;
				}
				else
				{
					param.Add("@BACKUPFILEMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				// EXTEND1 to EXTEND5 are strings here and bound as VarChar. TBL_SYOZOKUTI_EXTE
				// binds its own EXTEND columns as Int, Decimal and VarChar, so these bindings
				// belong to this table alone.
				if (parameters.EXTEND1!=null)
				{
					param.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
				}
				else
				{
					param.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND2!=null)
				{
					param.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
				}
				else
				{
					param.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND3!=null)
				{
					param.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND3;
				}
				else
				{
					param.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND4!=null)
				{
					param.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND4;
				}
				else
				{
					param.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND5!=null)
				{
					param.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND5;
				}
				else
				{
					param.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				#endregion
				// For this single VALUES row the result is 1 on success. A constraint violation
				// raises a SqlException, and throw; passes it to the caller with its stack trace
				// intact.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// Carrier for the values that ExecuteQuery binds: one required int, thirteen
	/// Nullable&lt;int&gt; fields and seven strings. No value, or a null reference, means the
	/// column is stored as NULL.
	/// </summary>
	public class SQL_INS1901Parameters
	{
		
		/// <summary>
		/// The only non-nullable field, so it is the one bound value that never becomes NULL.
		/// </summary>
		private int PRINTNO_;
		
		/// <summary>
		/// Nullable so the row can be inserted without this value, in which case ExecuteQuery binds
		/// DBNull.Value.
		/// </summary>
		private System.Nullable<int> TYPENO_;
		
		private System.Nullable<int> KINOUNO_;
		
		private System.Nullable<int> TAIKAINO_;
		
		private System.Nullable<int> CATEGORYNO_;
		
		private System.Nullable<int> KYOGINO_;
		
		private System.Nullable<int> SUBNO_;
		
		private System.Nullable<int> ROUNDNO_;
		
		private System.Nullable<int> KUMINO_;
		
		private System.Nullable<int> KUKANNO_;
		
		private System.Nullable<int> KYOGISYANO_;
		
		private System.Nullable<int> CYOHYOFLG_;
		
		private System.Nullable<int> KAITEI_;
		
		private System.Nullable<int> SAIHAKKOU_;
		
		/// <summary>
		/// Reference-type fields start as null, so an unset string is stored as NULL rather than as
		/// an empty string.
		/// </summary>
		private string TABLETMEI_;
		
		private string BACKUPFILEMEI_;
		
		private string EXTEND1_;
		
		private string EXTEND2_;
		
		private string EXTEND3_;
		
		private string EXTEND4_;
		
		private string EXTEND5_;

		public int PRINTNO
		{
			get => PRINTNO_;
			set => PRINTNO_ = value;
		}
		public System.Nullable<int> TYPENO
		{
			get => TYPENO_;
			set => TYPENO_ = value;
		}
		public System.Nullable<int> KINOUNO
		{
			get => KINOUNO_;
			set => KINOUNO_ = value;
		}
		public System.Nullable<int> TAIKAINO
		{
			get => TAIKAINO_;
			set => TAIKAINO_ = value;
		}
		public System.Nullable<int> CATEGORYNO
		{
			get => CATEGORYNO_;
			set => CATEGORYNO_ = value;
		}
		public System.Nullable<int> KYOGINO
		{
			get => KYOGINO_;
			set => KYOGINO_ = value;
		}
		public System.Nullable<int> SUBNO
		{
			get => SUBNO_;
			set => SUBNO_ = value;
		}
		public System.Nullable<int> ROUNDNO
		{
			get => ROUNDNO_;
			set => ROUNDNO_ = value;
		}
		public System.Nullable<int> KUMINO
		{
			get => KUMINO_;
			set => KUMINO_ = value;
		}
		public System.Nullable<int> KUKANNO
		{
			get => KUKANNO_;
			set => KUKANNO_ = value;
		}
		public System.Nullable<int> KYOGISYANO
		{
			get => KYOGISYANO_;
			set => KYOGISYANO_ = value;
		}
		public System.Nullable<int> CYOHYOFLG
		{
			get => CYOHYOFLG_;
			set => CYOHYOFLG_ = value;
		}
		public System.Nullable<int> KAITEI
		{
			get => KAITEI_;
			set => KAITEI_ = value;
		}
		public System.Nullable<int> SAIHAKKOU
		{
			get => SAIHAKKOU_;
			set => SAIHAKKOU_ = value;
		}
		public string TABLETMEI
		{
			get => TABLETMEI_;
			set => TABLETMEI_ = value;
		}
		public string BACKUPFILEMEI
		{
			get => BACKUPFILEMEI_;
			set => BACKUPFILEMEI_ = value;
		}
		public string EXTEND1
		{
			get => EXTEND1_;
			set => EXTEND1_ = value;
		}
		public string EXTEND2
		{
			get => EXTEND2_;
			set => EXTEND2_ = value;
		}
		public string EXTEND3
		{
			get => EXTEND3_;
			set => EXTEND3_ = value;
		}
		public string EXTEND4
		{
			get => EXTEND4_;
			set => EXTEND4_ = value;
		}
		public string EXTEND5
		{
			get => EXTEND5_;
			set => EXTEND5_ = value;
		}
	}
}
