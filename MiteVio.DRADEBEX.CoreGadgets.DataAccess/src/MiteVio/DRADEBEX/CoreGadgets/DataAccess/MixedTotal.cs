/*
 * Gives callers one static entry point per query evaluator: each method builds the evaluator,
 * hands it to DataAccessClient.Evaluate, and returns either the evaluator or an int. Every method
 * named for a SEL evaluator returns the evaluator instance itself, so whatever Evaluate leaves on
 * that object is what the caller works with afterwards. The methods named for INS, UPD and DEL
 * evaluators return the int that Evaluate produces and let the evaluator go. The class keeps no
 * state between calls; each method works only on the object it creates.
 */
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	public static class MixedTotal
	{
		/// <summary/>
		public static SQL_SEL1201 ExecuteSQL_SEL1201(SQL_SEL1201Parameters parameters)
		{
			// A new evaluator is created on every call, so two calls never share one evaluator
			// instance, although they would share a parameters object if the caller passed the
			// same one twice.
			SQL_SEL1201 queryEvaluator = new SQL_SEL1201(parameters);
			// The int that Evaluate returns is ignored here; the caller gets the evaluator object
			// back instead.
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1202 ExecuteSQL_SEL1202(SQL_SEL1202Parameters parameters)
		{
			SQL_SEL1202 queryEvaluator = new SQL_SEL1202(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1203 ExecuteSQL_SEL1203(SQL_SEL1203Parameters parameters)
		{
			SQL_SEL1203 queryEvaluator = new SQL_SEL1203(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1204 ExecuteSQL_SEL1204(SQL_SEL1204Parameters parameters)
		{
			SQL_SEL1204 queryEvaluator = new SQL_SEL1204(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1205 ExecuteSQL_SEL1205(SQL_SEL1205Parameters parameters)
		{
			SQL_SEL1205 queryEvaluator = new SQL_SEL1205(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static int ExecuteSQL_INS1201(SQL_INS1201Parameters parameters)
		{
			// Unlike the SEL wrappers, the write wrappers return Evaluate's int directly and the
			// evaluator goes out of scope, so the caller can reach nothing else from the run.
			SQL_INS1201 queryEvaluator = new SQL_INS1201(parameters);
			return DataAccessClient.Evaluate(queryEvaluator);
		}
		/// <summary/>
		public static int ExecuteSQL_UPD1201(SQL_UPD1201Parameters parameters)
		{
			SQL_UPD1201 queryEvaluator = new SQL_UPD1201(parameters);
			return DataAccessClient.Evaluate(queryEvaluator);
		}
		/// <summary/>
		public static int ExecuteSQL_DEL1201(SQL_DEL1201Parameters parameters)
		{
			SQL_DEL1201 queryEvaluator = new SQL_DEL1201(parameters);
			return DataAccessClient.Evaluate(queryEvaluator);
		}
		/// <summary/>
		public static SQL_SEL1206 ExecuteSQL_SEL1206()
		{
			// SQL_SEL1206 is the only evaluator in this class built without a parameter object,
			// which is why this method takes no arguments.
			SQL_SEL1206 queryEvaluator = new SQL_SEL1206();
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1207 ExecuteSQL_SEL1207(SQL_SEL1207Parameters parameters)
		{
			SQL_SEL1207 queryEvaluator = new SQL_SEL1207(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1208 ExecuteSQL_SEL1208(SQL_SEL1208Parameters parameters)
		{
			SQL_SEL1208 queryEvaluator = new SQL_SEL1208(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1209 ExecuteSQL_SEL1209(SQL_SEL1209Parameters parameters)
		{
			SQL_SEL1209 queryEvaluator = new SQL_SEL1209(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static int ExecuteSQL_INS1202(SQL_INS1202Parameters parameters)
		{
			SQL_INS1202 queryEvaluator = new SQL_INS1202(parameters);
			return DataAccessClient.Evaluate(queryEvaluator);
		}
		/// <summary/>
		public static int ExecuteSQL_DEL1202(SQL_DEL1202Parameters parameters)
		{
			SQL_DEL1202 queryEvaluator = new SQL_DEL1202(parameters);
			return DataAccessClient.Evaluate(queryEvaluator);
		}
		/// <summary/>
		public static SQL_SEL120a ExecuteSQL_SEL120a(SQL_SEL120aParameters parameters)
		{
			// The suffixes a to f are wrapped exactly like the numeric ones above, and the method
			// name repeats the evaluator type name.
			SQL_SEL120a queryEvaluator = new SQL_SEL120a(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL120b ExecuteSQL_SEL120b(SQL_SEL120bParameters parameters)
		{
			SQL_SEL120b queryEvaluator = new SQL_SEL120b(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL120c ExecuteSQL_SEL120c(SQL_SEL120cParameters parameters)
		{
			SQL_SEL120c queryEvaluator = new SQL_SEL120c(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL120d ExecuteSQL_SEL120d(SQL_SEL120dParameters parameters)
		{
			SQL_SEL120d queryEvaluator = new SQL_SEL120d(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL120e ExecuteSQL_SEL120e(SQL_SEL120eParameters parameters)
		{
			SQL_SEL120e queryEvaluator = new SQL_SEL120e(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL120f ExecuteSQL_SEL120f(SQL_SEL120fParameters parameters)
		{
			SQL_SEL120f queryEvaluator = new SQL_SEL120f(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SELf007 ExecuteSQL_SELf007(SQL_SELf007Parameters parameters)
		{
			// SQL_SELf007 and, further down, SQL_SELb719 fall outside the SEL12xx naming run but
			// follow the same construct, evaluate and return sequence.
			SQL_SELf007 queryEvaluator = new SQL_SELf007(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1210 ExecuteSQL_SEL1210(SQL_SEL1210Parameters parameters)
		{
			SQL_SEL1210 queryEvaluator = new SQL_SEL1210(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1211 ExecuteSQL_SEL1211(SQL_SEL1211Parameters parameters)
		{
			SQL_SEL1211 queryEvaluator = new SQL_SEL1211(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SELb719 ExecuteSQL_SELb719(SQL_SELb719Parameters parameters)
		{
			SQL_SELb719 queryEvaluator = new SQL_SELb719(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
		/// <summary/>
		public static SQL_SEL1212 ExecuteSQL_SEL1212(SQL_SEL1212Parameters parameters)
		{
			// There is no try or catch in any wrapper here, so an exception from the constructor
			// or from Evaluate propagates to the caller and no evaluator is returned.
			SQL_SEL1212 queryEvaluator = new SQL_SEL1212(parameters);
			DataAccessClient.Evaluate(queryEvaluator);
			return queryEvaluator;
		}
	}
}
