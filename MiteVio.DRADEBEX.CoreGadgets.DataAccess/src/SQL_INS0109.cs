/*
 * Inserts one row into TBL_SYOZOKUTI_EXTE from a SQL_INS0109Parameters object held by the
 * evaluator. The constructor or the Parameters setter supplies that object, and ExecuteQuery reads
 * it at call time. It binds each of the eleven placeholders by name and runs the statement on the
 * Connection and Transaction inherited from QueryEvaluator. Every column except SYOZOKUTINO is
 * written as SQL NULL when its property is null.
 */
using System.Data.SqlClient;
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// マスタ情報
	/// 所属地拡張情報追加
	/// </summary>
	public class SQL_INS0109 : QueryEvaluator
	{
		private SQL_INS0109Parameters parameters;
		public override string Id => "SQL_INS0109";
		/// <summary>
		/// The column list and the VALUES placeholders are matched by position. Each placeholder
		/// also needs a same-named parameter added in ExecuteQuery, or SQL Server rejects the
		/// statement as missing a parameter.
		/// </summary>
		public override string Query => @"INSERT INTO TBL_SYOZOKUTI_EXTE (
	SYOZOKUTINO,
	SYOZOKUTIMEI_E,
	EXTEND1,
	EXTEND2,
	EXTEND3,
	EXTEND4,
	EXTEND5,
	EXTEND6,
	EXTEND7,
	EXTEND8,
	EXTEND9
)
VALUES (
	@SYOZOKUTINO,
	@SYOZOKUTIMEI_E,
	@EXTEND1,
	@EXTEND2,
	@EXTEND3,
	@EXTEND4,
	@EXTEND5,
	@EXTEND6,
	@EXTEND7,
	@EXTEND8,
	@EXTEND9
)
";
		public SQL_INS0109Parameters Parameters
		{
			get => parameters;
			set => parameters = value;
		}

		public SQL_INS0109(SQL_INS0109Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// A new SqlCommand is built on every call, so parameters never pile up between runs. The
		/// method returns the affected-row count from ExecuteNonQuery, normally 1 for this single
		/// VALUES row.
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
				// SYOZOKUTINO is bound without a null check, so its value is sent exactly as
				// given.
				param.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUTINO;
				// A parameter whose Value is a C# null counts as not supplied and makes the
				// command fail. Null properties are therefore bound as DBNull.Value, which stores
				// SQL NULL instead.
				if (parameters.SYOZOKUTIMEI_E!=null)
				{
					param.Add("@SYOZOKUTIMEI_E", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUTIMEI_E;
				}
				else
				{
					param.Add("@SYOZOKUTIMEI_E", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND1!=null)
				{
					param.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = parameters.EXTEND1;
				}
				else
				{
					param.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND2!=null)
				{
					param.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = parameters.EXTEND2;
				}
				else
				{
					param.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND3!=null)
				{
					param.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = parameters.EXTEND3;
				}
				else
				{
					param.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				// EXTEND4 to EXTEND6 are bound as Decimal, while EXTEND1 to EXTEND3 are Int and
				// EXTEND7 to EXTEND9 are VarChar. Each SqlDbType has to agree with the column it
				// fills.
				if (parameters.EXTEND4!=null)
				{
					param.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND4;
				}
				else
				{
					param.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND5!=null)
				{
					param.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND5;
				}
				else
				{
					param.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND6!=null)
				{
					param.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND6;
				}
				else
				{
					param.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND7!=null)
				{
					param.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND7;
				}
				else
				{
					param.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND8!=null)
				{
					param.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND8;
				}
				else
				{
					param.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND9!=null)
				{
					param.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND9;
				}
				else
				{
					param.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				#endregion
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
