/*
 * Runs database operations by pairing each operation's evaluator type with a static method. Each
 * method builds a new evaluator, from a parameters object when the method takes one, and hands it
 * to DataAccessClient.Evaluate. The SQL_SEL methods return that same evaluator instance after
 * evaluation, so whatever Evaluate leaves on it is what the caller reads. The SQL_UPD, SQL_INS and
 * SQL_DEL methods return the value Evaluate gives back instead. No fields are kept and every call
 * makes a fresh evaluator, so the methods share no state here and can be called in any order.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// Static class with no fields. It holds no connection, cache or transaction of its own, so any
    /// such handling is not in this class; each method is a thin pass-through to
    /// DataAccessClient.Evaluate.
    /// </summary>
    public static class MasterMaintenance
    {
        /// <summary>
        /// Parameterless form: the evaluator comes from its default constructor, so what gets
        /// evaluated depends only on what SQL_SEL0101 sets up itself. Evaluate's return value is
        /// dropped here, and the caller receives the evaluator that was run.
        /// </summary>
        public static SQL_SEL0101 ExecuteSQL_SEL0101() 
        {
            SQL_SEL0101 evaluator = new SQL_SEL0101();
            // Evaluate has to run before the return, because the caller reads the evaluator as
            // already evaluated. There is no try/catch, so an exception from Evaluate reaches the
            // caller directly and no evaluator is returned.
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0102 ExecuteSQL_SEL0102() 
        {
            SQL_SEL0102 evaluator = new SQL_SEL0102();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0103 ExecuteSQL_SEL0103() 
        {
            SQL_SEL0103 evaluator = new SQL_SEL0103();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// First method that takes a parameters object. The object goes straight into the
        /// evaluator's constructor with no check here, so handling of a null or out-of-range value
        /// rests on that constructor or on Evaluate.
        /// </summary>
        public static SQL_SEL0104 ExecuteSQL_SEL0104(SQL_SEL0104Parameters parameters) 
        {
            SQL_SEL0104 evaluator = new SQL_SEL0104(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0105 ExecuteSQL_SEL0105() 
        {
            SQL_SEL0105 evaluator = new SQL_SEL0105();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0106 ExecuteSQL_SEL0106() 
        {
            SQL_SEL0106 evaluator = new SQL_SEL0106();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0107 ExecuteSQL_SEL0107() 
        {
            SQL_SEL0107 evaluator = new SQL_SEL0107();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0108 ExecuteSQL_SEL0108() 
        {
            SQL_SEL0108 evaluator = new SQL_SEL0108();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0109 ExecuteSQL_SEL0109() 
        {
            SQL_SEL0109 evaluator = new SQL_SEL0109();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL010a ExecuteSQL_SEL010a() 
        {
            SQL_SEL010a evaluator = new SQL_SEL010a();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL010b ExecuteSQL_SEL010b() 
        {
            SQL_SEL010b evaluator = new SQL_SEL010b();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL010c ExecuteSQL_SEL010c() 
        {
            SQL_SEL010c evaluator = new SQL_SEL010c();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// Same shape as ExecuteSQL_SEL0104. Each constructor takes its own parameters type, so
        /// SQL_SEL010dParameters pairs only with SQL_SEL010d, and passing another operation's
        /// parameters class does not compile.
        /// </summary>
        public static SQL_SEL010d ExecuteSQL_SEL010d(SQL_SEL010dParameters parameters) 
        {
            SQL_SEL010d evaluator = new SQL_SEL010d(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL010e ExecuteSQL_SEL010e(SQL_SEL010eParameters parameters) 
        {
            SQL_SEL010e evaluator = new SQL_SEL010e(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL010f ExecuteSQL_SEL010f(SQL_SEL010fParameters parameters) 
        {
            SQL_SEL010f evaluator = new SQL_SEL010f(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// Parameterless again, like ExecuteSQL_SEL0101. Whether a SQL_SEL method takes parameters
        /// is fixed by its evaluator's constructor, not by any rule in this class.
        /// </summary>
        public static SQL_SEL0110 ExecuteSQL_SEL0110()
        {
            SQL_SEL0110 evaluator = new SQL_SEL0110();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0111 ExecuteSQL_SEL0111(SQL_SEL0111Parameters parameters)
        {
            SQL_SEL0111 evaluator = new SQL_SEL0111(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0112 ExecuteSQL_SEL0112(SQL_SEL0112Parameters parameters)
        {
            SQL_SEL0112 evaluator = new SQL_SEL0112(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// Unlike the SQL_SEL methods, this method keeps the evaluator local and discards it. The
        /// caller gets only the int that Evaluate returns, passed through unchanged, and anything
        /// else the evaluator holds after running cannot be reached from here.
        /// </summary>
        public static int ExecuteSQL_UPD0101(SQL_UPD0101Parameters parameters)
        {
            SQL_UPD0101 evaluator = new SQL_UPD0101(parameters);
            // Evaluating and returning in one statement leaves no room to inspect or adjust the
            // result. Exceptions from Evaluate propagate to the caller as they are.
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// The name SQL_UPDf101 is used as written. This method pairs SQL_UPDf101Parameters with
        /// SQL_UPDf101 and does not depend on ExecuteSQL_UPD0101; neither method calls the other.
        /// </summary>
        public static int ExecuteSQL_UPDf101(SQL_UPDf101Parameters parameters)
        {
            SQL_UPDf101 evaluator = new SQL_UPDf101(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0102(SQL_UPD0102Parameters parameters)
        {
            SQL_UPD0102 evaluator = new SQL_UPD0102(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0103(SQL_UPD0103Parameters parameters)
        {
            SQL_UPD0103 evaluator = new SQL_UPD0103(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0104(SQL_UPD0104Parameters parameters)
        {
            SQL_UPD0104 evaluator = new SQL_UPD0104(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0105(SQL_UPD0105Parameters parameters)
        {
            SQL_UPD0105 evaluator = new SQL_UPD0105(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0106(SQL_UPD0106Parameters parameters)
        {
            SQL_UPD0106 evaluator = new SQL_UPD0106(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0107(SQL_UPD0107Parameters parameters)
        {
            SQL_UPD0107 evaluator = new SQL_UPD0107(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0108(SQL_UPD0108Parameters parameters)
        {
            SQL_UPD0108 evaluator = new SQL_UPD0108(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }


        /// <summary>
        /// Each call creates and runs one evaluator. Calling ExecuteSQL_INS0101 twice with the same
        /// parameters object therefore evaluates twice, because nothing here remembers earlier
        /// calls or skips duplicates.
        /// </summary>
        public static int ExecuteSQL_INS0101(SQL_INS0101Parameters parameters)
        {
            SQL_INS0101 evaluator = new SQL_INS0101(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// Counterpart of ExecuteSQL_UPDf101 for the SQL_INS group. It uses SQL_INSf101 and its own
        /// parameters type, separate from ExecuteSQL_INS0101.
        /// </summary>
        public static int ExecuteSQL_INSf101(SQL_INSf101Parameters parameters)
        {
            SQL_INSf101 evaluator = new SQL_INSf101(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_INS0102(SQL_INS0102Parameters parameters)
        {
            SQL_INS0102 evaluator = new SQL_INS0102(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_INS0103(SQL_INS0103Parameters parameters)
        {
            SQL_INS0103 evaluator = new SQL_INS0103(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_INS0104(SQL_INS0104Parameters parameters)
        {
            SQL_INS0104 evaluator = new SQL_INS0104(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_INS0105(SQL_INS0105Parameters parameters)
        {
            SQL_INS0105 evaluator = new SQL_INS0105(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_INS0106(SQL_INS0106Parameters parameters)
        {
            SQL_INS0106 evaluator = new SQL_INS0106(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }


        /// <summary>
        /// The SQL_DEL methods share the SQL_DEL prefix but follow the same code path as the
        /// SQL_UPD and SQL_INS methods. What runs is set entirely by SQL_DEL0101 and its parameters
        /// type, and the int result comes straight from Evaluate.
        /// </summary>
        public static int ExecuteSQL_DEL0101(SQL_DEL0101Parameters parameters)
        {
            SQL_DEL0101 evaluator = new SQL_DEL0101(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL0102(SQL_DEL0102Parameters parameters)
        {
            SQL_DEL0102 evaluator = new SQL_DEL0102(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL0103(SQL_DEL0103Parameters parameters)
        {
            SQL_DEL0103 evaluator = new SQL_DEL0103(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL0104(SQL_DEL0104Parameters parameters)
        {
            SQL_DEL0104 evaluator = new SQL_DEL0104(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL0105(SQL_DEL0105Parameters parameters)
        {
            SQL_DEL0105 evaluator = new SQL_DEL0105(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL0106(SQL_DEL0106Parameters parameters)
        {
            SQL_DEL0106 evaluator = new SQL_DEL0106(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// Methods are not in numeric order. SQL_SEL0114 to SQL_SEL0116 come after the SQL_DEL
        /// group, and SQL_SEL0113 appears further down, so find methods by name rather than by
        /// position.
        /// </summary>
        public static SQL_SEL0114 ExecuteSQL_SEL0114(SQL_SEL0114Parameters parameters)
        {
            SQL_SEL0114 evaluator = new SQL_SEL0114(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0115 ExecuteSQL_SEL0115(SQL_SEL0115Parameters parameters)
        {
            SQL_SEL0115 evaluator = new SQL_SEL0115(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0116 ExecuteSQL_SEL0116(SQL_SEL0116Parameters parameters)
        {
            SQL_SEL0116 evaluator = new SQL_SEL0116(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// Parameterless SQL_SEL method. Every call builds a fresh SQL_SEL0117, so two calls give
        /// two separate evaluators, and changing one does not affect the other.
        /// </summary>
        public static SQL_SEL0117 ExecuteSQL_SEL0117()
        {
            SQL_SEL0117 evaluator = new SQL_SEL0117();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0118 ExecuteSQL_SEL0118()
        {
            SQL_SEL0118 evaluator = new SQL_SEL0118();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0119 ExecuteSQL_SEL0119()
        {
            SQL_SEL0119 evaluator = new SQL_SEL0119();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ExecuteSQL_INS0107, ExecuteSQL_UPD0109 and ExecuteSQL_DEL0107 sit together, but each
        /// builds and evaluates its own evaluator. Nothing in this class joins calls made one after
        /// another into a single unit, so a failure in a later call leaves earlier calls as
        /// Evaluate completed them.
        /// </summary>
        public static int ExecuteSQL_INS0107(SQL_INS0107Parameters parameters)
        {
            SQL_INS0107 evaluator = new SQL_INS0107(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0109(SQL_UPD0109Parameters parameters)
        {
            SQL_UPD0109 evaluator = new SQL_UPD0109(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL0107(SQL_DEL0107Parameters parameters)
        {
            SQL_DEL0107 evaluator = new SQL_DEL0107(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// Takes SQL_SEL011aParameters and returns the evaluated SQL_SEL011a. The caller reads the
        /// outcome from that returned instance, not from a separate value.
        /// </summary>
        public static SQL_SEL011a ExecuteSQL_SEL011a(SQL_SEL011aParameters parameters)
        {
            SQL_SEL011a evaluator = new SQL_SEL011a(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// Returns Evaluate's int unchanged. The parameters object stays with the caller, and this
        /// method does not read or change it beyond passing it to the constructor.
        /// </summary>
        public static int ExecuteSQL_UPD010a(SQL_UPD010aParameters parameters)
        {
            SQL_UPD010a evaluator = new SQL_UPD010a(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// Out of sequence: SQL_SEL0113 is defined after SQL_SEL011a rather than after SQL_SEL0112.
        /// It otherwise has the same parameterized SQL_SEL shape as ExecuteSQL_SEL0112 and
        /// SQL_SEL0114.
        /// </summary>
        public static SQL_SEL0113 ExecuteSQL_SEL0113(SQL_SEL0113Parameters parameters)
        {
            SQL_SEL0113 evaluator = new SQL_SEL0113(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL011b ExecuteSQL_SEL011b()
        {
            SQL_SEL011b evaluator = new SQL_SEL011b();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL011c ExecuteSQL_SEL011c(SQL_SEL011cParameters parameters)
        {
            SQL_SEL011c evaluator = new SQL_SEL011c(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ExecuteSQL_INS0108, ExecuteSQL_UPD010b and ExecuteSQL_DEL0108 form another SQL_INS,
        /// SQL_UPD and SQL_DEL set, and the set at ExecuteSQL_INS0109 repeats the pattern. Each
        /// method returns only Evaluate's int.
        /// </summary>
        public static int ExecuteSQL_INS0108(SQL_INS0108Parameters parameters)
        {
            SQL_INS0108 evaluator = new SQL_INS0108(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD010b(SQL_UPD010bParameters parameters)
        {
            SQL_UPD010b evaluator = new SQL_UPD010b(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL0108(SQL_DEL0108Parameters parameters)
        {
            SQL_DEL0108 evaluator = new SQL_DEL0108(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_INS0109(SQL_INS0109Parameters parameters)
        {
            SQL_INS0109 evaluator = new SQL_INS0109(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD010c(SQL_UPD010cParameters parameters)
        {
            SQL_UPD010c evaluator = new SQL_UPD010c(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL0109(SQL_DEL0109Parameters parameters)
        {
            SQL_DEL0109 evaluator = new SQL_DEL0109(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// Parameterless SQL_SEL method placed just before ExecuteSQL_DEL010a. The two are separate
        /// calls, and this class does not require them to run in a set order.
        /// </summary>
        public static SQL_SEL011d ExecuteSQL_SEL011d()
        {
            SQL_SEL011d evaluator = new SQL_SEL011d();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// One of the SQL_DEL methods with no parameters. Its evaluator comes from a default
        /// constructor, so what it acts on is fixed inside SQL_DEL010a, and the caller cannot
        /// narrow it from here.
        /// </summary>
        public static int ExecuteSQL_DEL010a()
        {
            SQL_DEL010a evaluator = new SQL_DEL010a();
            return DataAccessClient.Evaluate(evaluator);
        }

        public static SQL_SEL011e ExecuteSQL_SEL011e()
        {
            SQL_SEL011e evaluator = new SQL_SEL011e();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// Parameterless like ExecuteSQL_DEL010a, with the same reasoning: SQL_DEL010b decides its
        /// own scope, and the caller receives only the int Evaluate returns.
        /// </summary>
        public static int ExecuteSQL_DEL010b()
        {
            SQL_DEL010b evaluator = new SQL_DEL010b();
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// ExecuteSQL_SEL011f and the parameterless SQL_SEL methods that follow each return a
        /// fresh, already evaluated instance. The result is not cached, so calling again runs
        /// Evaluate again.
        /// </summary>
        public static SQL_SEL011f ExecuteSQL_SEL011f()
        {
            SQL_SEL011f evaluator = new SQL_SEL011f();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0120 ExecuteSQL_SEL0120()
        {
            SQL_SEL0120 evaluator = new SQL_SEL0120();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        
        public static SQL_SEL0121 ExecuteSQL_SEL0121()
        {
            SQL_SEL0121 evaluator = new SQL_SEL0121();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0122 ExecuteSQL_SEL0122()
        {
            SQL_SEL0122 evaluator = new SQL_SEL0122();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0123 ExecuteSQL_SEL0123()
        {
            SQL_SEL0123 evaluator = new SQL_SEL0123();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0124 ExecuteSQL_SEL0124()
        {
            SQL_SEL0124 evaluator = new SQL_SEL0124();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ExecuteSQL_INS010a and ExecuteSQL_INS010b each run on their own. This class does not
        /// check or combine their int results, so interpreting those values is left to the caller.
        /// </summary>
        public static int ExecuteSQL_INS010a(SQL_INS010aParameters parameters)
        {
            SQL_INS010a evaluator = new SQL_INS010a(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_INS010b(SQL_INS010bParameters parameters)
        {
            SQL_INS010b evaluator = new SQL_INS010b(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// ExecuteSQL_UPD010d and ExecuteSQL_UPD010e use separate evaluator and parameters types.
        /// One parameters object cannot be reused for the other method, because the constructors
        /// take different types.
        /// </summary>
        public static int ExecuteSQL_UPD010d(SQL_UPD010dParameters parameters)
        {
            SQL_UPD010d evaluator = new SQL_UPD010d(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD010e(SQL_UPD010eParameters parameters)
        {
            SQL_UPD010e evaluator = new SQL_UPD010e(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// ExecuteSQL_DEL010c and ExecuteSQL_DEL010d take parameters, unlike ExecuteSQL_DEL010a and
        /// ExecuteSQL_DEL010b. The presence of a parameters type is what lets the caller choose
        /// what is acted on.
        /// </summary>
        public static int ExecuteSQL_DEL010c(SQL_DEL010cParameters parameters)
        {
            SQL_DEL010c evaluator = new SQL_DEL010c(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL010d(SQL_DEL010dParameters parameters)
        {
            SQL_DEL010d evaluator = new SQL_DEL010d(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// ExecuteSQL_UPD0110 to ExecuteSQL_UPD0113 follow one another with identical bodies apart
        /// from the type. A change to how the SQL_UPD methods evaluate has to be repeated in each
        /// method, because they share no helper.
        /// </summary>
        public static int ExecuteSQL_UPD0110(SQL_UPD0110Parameters parameters)
        {
            SQL_UPD0110 evaluator = new SQL_UPD0110(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0111(SQL_UPD0111Parameters parameters)
        {
            SQL_UPD0111 evaluator = new SQL_UPD0111(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0112(SQL_UPD0112Parameters parameters)
        {
            SQL_UPD0112 evaluator = new SQL_UPD0112(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0113(SQL_UPD0113Parameters parameters)
        {
            SQL_UPD0113 evaluator = new SQL_UPD0113(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// Parameterized SQL_INS method. Like the others, it returns Evaluate's int directly and
        /// lets any exception propagate.
        /// </summary>
        public static int ExecuteSQL_INS010c(SQL_INS010cParameters parameters)
        {
            SQL_INS010c evaluator = new SQL_INS010c(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// ExecuteSQL_SEL0125 to ExecuteSQL_SEL0127 take no parameters and return their evaluators
        /// after evaluation. Each call starts from a new instance, so earlier results are not
        /// reused.
        /// </summary>
        public static SQL_SEL0125 ExecuteSQL_SEL0125()
        {
            SQL_SEL0125 evaluator = new SQL_SEL0125();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0126 ExecuteSQL_SEL0126()
        {
            SQL_SEL0126 evaluator = new SQL_SEL0126();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        public static SQL_SEL0127 ExecuteSQL_SEL0127()
        {
            SQL_SEL0127 evaluator = new SQL_SEL0127();
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// Start of the last SQL_INS, SQL_UPD and SQL_DEL set: ExecuteSQL_INS010d,
        /// ExecuteSQL_UPD0114 and ExecuteSQL_DEL010e. Each takes its own parameters type and
        /// returns Evaluate's int unchanged.
        /// </summary>
        public static int ExecuteSQL_INS010d(SQL_INS010dParameters parameters)
        {
            SQL_INS010d evaluator = new SQL_INS010d(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_UPD0114(SQL_UPD0114Parameters parameters)
        {
            SQL_UPD0114 evaluator = new SQL_UPD0114(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        public static int ExecuteSQL_DEL010e(SQL_DEL010eParameters parameters)
        {
            SQL_DEL010e evaluator = new SQL_DEL010e(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }

        /// <summary>
        /// Final method, with the SQL_UPD shape. A new operation fits this class by adding an
        /// evaluator type and a method of the same form. Following its group, the method returns
        /// the evaluator for SQL_SEL or Evaluate's int for the others.
        /// </summary>
        public static int ExecuteSQL_UPD0115(SQL_UPD0115Parameters parameters)
        {
            SQL_UPD0115 evaluator = new SQL_UPD0115(parameters);
            return DataAccessClient.Evaluate(evaluator);
        }
    }
}
