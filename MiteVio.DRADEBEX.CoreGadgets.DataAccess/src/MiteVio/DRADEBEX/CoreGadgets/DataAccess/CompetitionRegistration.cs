/*
 * Runs fixed SQL statements against a SQL Server database through small evaluator objects. Callers
 * use the static CompetitionRegistration methods. Each method builds one evaluator from the
 * QueryEvaluators namespace and hands it to DataAccessClient.Evaluate. It then returns either the
 * evaluator itself, for the selects, or the integer that Evaluate returns, for the insert, update
 * and delete statements. The evaluators defined here each hold a parameter object and bind its
 * values into a SqlCommand on the evaluator's Connection and Transaction. They return the
 * affected-row count from ExecuteNonQuery, and a null value in an optional field is sent as
 * database NULL.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// Stateless set of entry points, one per statement. Every call creates a fresh evaluator, so
	/// nothing carries over from one call to the next.
	/// </summary>
	public static class CompetitionRegistration
	{
		/// <summary>
		/// Select pattern: the evaluator is returned only after Evaluate has run on it, so the
		/// caller reads whatever Evaluate leaves on that object. Evaluate's own return value is
		/// discarded here.
		/// </summary>
		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0701 ExecuteSQL_SEL0701()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0701 sql_SEL0701 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0701();

			// This must run before the return; otherwise the caller would receive an evaluator on
			// which no query had been run.
			DataAccessClient.Evaluate(sql_SEL0701);

			return sql_SEL0701;
		}

		/// <summary>
		/// Same shape as ExecuteSQL_SEL0701, using the SQL_SEL0702 evaluator.
		/// </summary>
		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0702 ExecuteSQL_SEL0702()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0702 sql_SEL0702 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0702();

			DataAccessClient.Evaluate(sql_SEL0702);

			return sql_SEL0702;
		}

		/// <summary>
		/// Write pattern: the parameters object goes straight into the evaluator's constructor
		/// without any checks. The integer Evaluate returns is passed back to the caller unchanged.
		/// </summary>
		public static int ExecuteSQL_INS0701(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INS0701Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INS0701(parameters));
		}

		/// <summary>
		/// Same write pattern as ExecuteSQL_INS0701, for the UPD0701 statement.
		/// </summary>
		public static int ExecuteSQL_UPD0701(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0701Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0701(parameters));
		}

		/// <summary>
		/// The delete wrappers from here through ExecuteSQL_DEL071c differ only in their evaluator
		/// and parameter types. Each makes exactly one Evaluate call, so a caller that needs
		/// several deletes must choose their order and make the calls itself.
		/// </summary>
		public static int ExecuteSQL_DEL0701(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0701Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0701(parameters));
		}

		public static int ExecuteSQL_DEL0702(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0702Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0702(parameters));
		}

		public static int ExecuteSQL_DEL0703(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0703Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0703(parameters));
		}

		public static int ExecuteSQL_DEL0704(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0704Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0704(parameters));
		}

		public static int ExecuteSQL_DEL0705(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0705Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0705(parameters));
		}

		public static int ExecuteSQL_DEL0706(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0706Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0706(parameters));
		}

		public static int ExecuteSQL_DEL0707(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0707Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0707(parameters));
		}

		public static int ExecuteSQL_DEL0708(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0708Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0708(parameters));
		}

		public static int ExecuteSQL_DEL0709(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0709Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0709(parameters));
		}

		public static int ExecuteSQL_DEL070a(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070aParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070a(parameters));
		}

		public static int ExecuteSQL_DEL070b(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070bParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070b(parameters));
		}

		public static int ExecuteSQL_DEL070c(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070cParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070c(parameters));
		}

		public static int ExecuteSQL_DEL070d(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070dParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070d(parameters));
		}

		public static int ExecuteSQL_DEL070e(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070eParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070e(parameters));
		}

		public static int ExecuteSQL_DEL070f(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070fParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL070f(parameters));
		}

		public static int ExecuteSQL_DEL0710(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0710Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0710(parameters));
		}

		public static int ExecuteSQL_DEL0711(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0711Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0711(parameters));
		}

		public static int ExecuteSQL_DEL0712(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0712Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0712(parameters));
		}

		public static int ExecuteSQL_DEL0713(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0713Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0713(parameters));
		}

		public static int ExecuteSQL_DEL0714(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0714Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0714(parameters));
		}

		public static int ExecuteSQL_DEL0715(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0715Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0715(parameters));
		}

		public static int ExecuteSQL_DEL0716(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0716Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0716(parameters));
		}

		public static int ExecuteSQL_DEL0717(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0717Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0717(parameters));
		}

		public static int ExecuteSQL_DEL0718(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0718Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0718(parameters));
		}

		public static int ExecuteSQL_DEL0719(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0719Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0719(parameters));
		}

		public static int ExecuteSQL_DEL071a(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071aParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071a(parameters));
		}

		public static int ExecuteSQL_DEL071b(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071bParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071b(parameters));
		}

		public static int ExecuteSQL_DEL071c(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071cParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071c(parameters));
		}

		/// <summary>
		/// The parameterless selects SEL0703 to SEL0709 are built the same way as
		/// ExecuteSQL_SEL0701: construct, evaluate, then return the evaluator.
		/// </summary>
		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0703 ExecuteSQL_SEL0703()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0703 sql_SEL0703 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0703();

			DataAccessClient.Evaluate(sql_SEL0703);

			return sql_SEL0703;
		}

		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0704 ExecuteSQL_SEL0704()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0704 sql_SEL0704 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0704();

			DataAccessClient.Evaluate(sql_SEL0704);

			return sql_SEL0704;
		}

		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0705 ExecuteSQL_SEL0705()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0705 sql_SEL0705 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0705();

			DataAccessClient.Evaluate(sql_SEL0705);

			return sql_SEL0705;
		}

		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0706 ExecuteSQL_SEL0706()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0706 sql_SEL0706 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0706();

			DataAccessClient.Evaluate(sql_SEL0706);

			return sql_SEL0706;
		}

		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0707 ExecuteSQL_SEL0707()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0707 sql_SEL0707 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0707();

			DataAccessClient.Evaluate(sql_SEL0707);

			return sql_SEL0707;
		}

		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0708 ExecuteSQL_SEL0708()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0708 sql_SEL0708 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0708();

			DataAccessClient.Evaluate(sql_SEL0708);

			return sql_SEL0708;
		}

		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0709 ExecuteSQL_SEL0709()
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0709 sql_SEL0709 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0709();

			DataAccessClient.Evaluate(sql_SEL0709);

			return sql_SEL0709;
		}

		/// <summary>
		/// A second run of single-call delete wrappers, in the same shape as ExecuteSQL_DEL0701.
		/// </summary>
		public static int ExecuteSQL_DEL071d(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071dParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071d(parameters));
		}

		public static int ExecuteSQL_DEL071e(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071eParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071e(parameters));
		}

		public static int ExecuteSQL_DEL071f(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071fParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL071f(parameters));
		}

		public static int ExecuteSQL_DEL0720(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0720Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0720(parameters));
		}

		public static int ExecuteSQL_DEL0721(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0721Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0721(parameters));
		}

		public static int ExecuteSQL_DEL0722(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0722Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0722(parameters));
		}

		public static int ExecuteSQL_DEL0730(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0730Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0730(parameters));
		}

		public static int ExecuteSQL_DEL1906(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL1906Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL1906(parameters));
		}

		/// <summary>
		/// This is the only select here that takes parameters. They go to the SQL_SELb758
		/// constructor, and as with the other selects the evaluated object itself is returned
		/// rather than an integer.
		/// </summary>
		public static MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb758 ExecuteSQL_SELb758(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb758Parameters parameters)
		{
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb758 sql_SELb758 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb758(parameters);

			DataAccessClient.Evaluate(sql_SELb758);

			return sql_SELb758;
		}

		/// <summary>
		/// The remaining delete wrappers, through to the end of the class, follow the same
		/// one-evaluator, one-Evaluate shape.
		/// </summary>
		public static int ExecuteSQL_DEL018b(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL018bParameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL018b(parameters));
		}

		public static int ExecuteSQL_DELf111(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DELf111Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DELf111(parameters));
		}

		public static int ExecuteSQL_DELf112(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DELf112Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DELf112(parameters));
		}

		public static int ExecuteSQL_DELf115(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DELf115Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DELf115(parameters));
		}

		public static int ExecuteSQL_DELf118(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DELf118Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DELf118(parameters));
		}

		public static int ExecuteSQL_DEL0731(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0731Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0731(parameters));
		}

		public static int ExecuteSQL_DEL0732(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0732Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0732(parameters));
		}

		public static int ExecuteSQL_DEL0733(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0733Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0733(parameters));
		}

		public static int ExecuteSQL_DEL0734(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0734Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0734(parameters));
		}

		public static int ExecuteSQL_DEL0735(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0735Parameters parameters)
		{
			return DataAccessClient.Evaluate(new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0735(parameters));
		}

	}

}


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// byIkkatu02Index.xltのDB名：TBL_RIG
	/// byIkkatu02Main.jbs のSQL正式名称は SQL_UPD1701
	/// </summary>
	public class SQL_UPD1701 : QueryEvaluator
	{
		/// <summary>
		/// Set by the constructor or by the Parameters setter. ExecuteQuery reads it only at call
		/// time, so a replacement made through the setter before execution is what gets bound. If
		/// it is null, ExecuteQuery throws a NullReferenceException at the first field read, and
		/// the catch rethrows it.
		/// </summary>
		SQL_UPD1701Parameters parameters;
		/// <summary>
		/// Fixed identifier that matches the class name.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPD1701"; }
		}

		public override string Query
		{
			get { return "UPDATE TBL_RIG SET RIG01 = @RIG01, RIG02 = @RIG02, UPDATE_DATE = GETDATE() WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO AND SUBNO = @SUBNO"; }
		}

		public SQL_UPD1701 (SQL_UPD1701Parameters parameters)
		{
			this.parameters = parameters;
		}

		public SQL_UPD1701Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		/// <summary>
		/// Builds a new SqlCommand on each call, binds six parameters and returns ExecuteNonQuery's
		/// result. That result is normally the number of rows updated: for example, a key that
		/// matches one row gives 1 and a key that matches none gives 0.
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				// Passing Transaction enlists the command in the evaluator's transaction.
				// SqlClient rejects a command that runs on a connection with a pending transaction
				// without naming that transaction.
				SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection sqlParameters = sqlCommand.Parameters;
				// A SqlParameter whose Value is null counts as not supplied, so a null string is
				// bound as DBNull.Value instead. That writes NULL into RIG01 rather than failing.
				if (parameters.RIG01 != null)
				{
					sqlParameters.Add("@RIG01", SqlDbType.VarChar).Value = parameters.RIG01;
				}
				else
				{
					sqlParameters.Add("@RIG01", SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				// RIG02 is checked on its own. For example, RIG01 = "A" with RIG02 = null sets
				// RIG01 to A and RIG02 to NULL in the same statement.
				if (parameters.RIG02 != null)
				{
					sqlParameters.Add("@RIG02", SqlDbType.VarChar).Value = parameters.RIG02;
				}
				else
				{
					sqlParameters.Add("@RIG02", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// The key values are ints, so they have no null case and are bound directly. An
				// unset key stays 0 and only matches rows whose key column is 0.
				sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				sqlParameters.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
				sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

				// With no matching row nothing changes and 0 comes back; no exception is raised
				// for that case.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// A bare throw keeps the original stack trace, so a SqlException or any other
				// error reaches the caller unchanged.
				throw;
			}
		}
	}

	/// <summary>
	/// byIkkatu02Index.xltのDB名：TBL_RIG
	/// byIkkatu02Main.jbs のSQL正式名称は SQL_UPD1701
	/// </summary>
	public class SQL_UPD1701Parameters
	{
		/// <summary>
		/// Backing fields for the properties below. Until they are set, the strings are null, which
		/// is written as NULL, and the ints are 0, which is used as a key filter.
		/// </summary>
		string RIG01_;
		string RIG02_;
		int TAIKAINO_;
		int KYOGINO_;
		int KYOGISYANO_;
		int SUBNO_;

		public string RIG01 { get { return RIG01_; } set { RIG01_ = value;	} }
		public string RIG02 { get { return RIG02_; } set { RIG02_ = value;	} }
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value;	} }
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value;	} }
		public int KYOGISYANO { get { return KYOGISYANO_; } set { KYOGISYANO_ = value;	} }
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value;	} }
	}

	/// <summary>
	/// byIkkatu02Index.xltのDB名：TBL_ROUND
	/// byIkkatu02Main.jbs のSQL正式名称は SQL_UPD1503
	/// </summary>
	public class SQL_UPD1503 : QueryEvaluator
	{
		/// <summary>
		/// Read by ExecuteQuery at call time; it can be replaced through the Parameters setter
		/// before execution.
		/// </summary>
		SQL_UPD1503Parameters parameters;
		public override string Id
		{
			// Fixed identifier that matches the class name.
			get { return "SQL_UPD1503"; }
		}

		/// <summary>
		/// Updates four text columns of one round row matched by four keys. Unlike SQL_UPD1701,
		/// this statement sets no update-date column.
		/// </summary>
		public override string Query
		{
			get { return "UPDATE TBL_ROUND SET ROUNDMEI = @ROUNDMEI, KAISI = @KAISI, SYOSYU = @SYOSYU, BASYO = @BASYO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO"; }
		}

		public SQL_UPD1503 (SQL_UPD1503Parameters parameters)
		{
			this.parameters = parameters;
		}

		public SQL_UPD1503Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		/// <summary>
		/// Binds four optional strings and four int keys, then returns ExecuteNonQuery's row count,
		/// which is 0 when no round row matches.
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				// Uses the evaluator's Connection and Transaction, so this update commits or rolls
				// back together with the other work on that transaction.
				SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection sqlParameters = sqlCommand.Parameters;
				// Each of the four strings is tested on its own. For example, ROUNDMEI = "Final"
				// with BASYO = null updates ROUNDMEI and sets BASYO to NULL in the same statement.
				if (parameters.ROUNDMEI != null)
				{
					sqlParameters.Add("@ROUNDMEI", SqlDbType.VarChar).Value = parameters.ROUNDMEI;
				}
				else
				{
					sqlParameters.Add("@ROUNDMEI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				// KAISI is bound as VarChar like the others, so whatever text the caller supplies
				// is stored as given with no format check here.
				if (parameters.KAISI != null)
				{
					sqlParameters.Add("@KAISI", SqlDbType.VarChar).Value = parameters.KAISI;
				}
				else
				{
					sqlParameters.Add("@KAISI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.SYOSYU != null)
				{
					sqlParameters.Add("@SYOSYU", SqlDbType.VarChar).Value = parameters.SYOSYU;
				}
				else
				{
					sqlParameters.Add("@SYOSYU", SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.BASYO != null)
				{
					sqlParameters.Add("@BASYO", SqlDbType.VarChar).Value = parameters.BASYO;
				}
				else
				{
					sqlParameters.Add("@BASYO", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// The four key ints come from the parameter object with no null case; an unset one
				// is 0.
				sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

				// The row count is returned to CompetitionRegistration-style callers through
				// Evaluate.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Rethrows with the original stack trace so the caller sees the SqlException
				// unchanged.
				throw;
			}
		}
	}

	/// <summary>
	/// byIkkatu02Index.xltのDB名：TBL_ROUND
	/// byIkkatu02Main.jbs のSQL正式名称は SQL_UPD1503
	/// </summary>
	public class SQL_UPD1503Parameters
	{
		/// <summary>
		/// Backing fields: the strings stay null, and so become NULL, and the ints stay 0 until
		/// they are assigned.
		/// </summary>
		string ROUNDMEI_;
		string KAISI_;
		string SYOSYU_;
		string BASYO_;
		int TAIKAINO_;
		int KYOGINO_;
		int SUBNO_;
		int ROUNDNO_;

		public string ROUNDMEI { get { return ROUNDMEI_; } set { ROUNDMEI_ = value;	} }
		public string KAISI { get { return KAISI_; } set { KAISI_ = value;	} }
		public string SYOSYU { get { return SYOSYU_; } set { SYOSYU_ = value;	} }
		public string BASYO { get { return BASYO_; } set { BASYO_ = value;	} }
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value;	} }
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value;	} }
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value;	} }
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value;	} }
	}

	/// <summary>
	/// byIkkatu02Index.xltのDB名：TBL_RESULT_LAP
	/// byIkkatu02Main.jbs のSQL正式名称は SQL_UPD0645
	/// </summary>
	public class SQL_UPD0645 : QueryEvaluator
	{
		/// <summary>
		/// Read by ExecuteQuery at call time; it can be replaced through the Parameters setter
		/// before execution.
		/// </summary>
		SQL_UPD0645Parameters parameters;
		public override string Id
		{
			// Fixed identifier that matches the class name.
			get { return "SQL_UPD0645"; }
		}

		/// <summary>
		/// Sets the two flag columns on the lap rows that match all six key columns.
		/// </summary>
		public override string Query
		{
			get { return "UPDATE TBL_RESULT_LAP SET KYOGIFLG = @KYOGIFLG , KYOGIFLG2 = @KYOGIFLG2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO"; }
		}

		public SQL_UPD0645 (SQL_UPD0645Parameters parameters)
		{
			this.parameters = parameters;
		}

		public SQL_UPD0645Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		/// <summary>
		/// Binds two flags and six int keys, then returns ExecuteNonQuery's row count. For example,
		/// 1 means one lap row was changed and 0 means no row matched the keys.
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection sqlParameters = sqlCommand.Parameters;
				// When KYOGIFLG is null it is sent as DBNull.Value, which stores NULL; otherwise
				// its value is bound as Int.
				if (parameters.KYOGIFLG != null)
				{
					sqlParameters.Add("@KYOGIFLG", SqlDbType.Int).Value = parameters.KYOGIFLG;
				}
				else
				{
					sqlParameters.Add("@KYOGIFLG", SqlDbType.Int).Value = System.DBNull.Value;
				}
				// KYOGIFLG2 is tested on its own, so one flag can be set to a value while the
				// other is cleared to NULL.
				if (parameters.KYOGIFLG2 != null)
				{
					sqlParameters.Add("@KYOGIFLG2", SqlDbType.Int).Value = parameters.KYOGIFLG2;
				}
				else
				{
					sqlParameters.Add("@KYOGIFLG2", SqlDbType.Int).Value = System.DBNull.Value;
				}

				// Six key parameters are bound, more than the other update statements use, because
				// this statement's WHERE clause also names KUMINO and LAPNO.
				sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				sqlParameters.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				sqlParameters.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;

				// Runs inside the evaluator's Transaction, so the flags only persist if that
				// transaction is committed.
				return sqlCommand.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Rethrows unchanged with the original stack trace, leaving error handling to the
				// caller.
				throw;
			}
		}
	}

}
