/*
 * Gives each query of the Display screen its own static entry point, which builds the query
 * object, hands it to DataAccessClient.Evaluate and returns the outcome. Select methods return the
 * same query instance they evaluated, so whatever Evaluate records on that object reaches the
 * caller. The insert, update and delete methods instead return the Int32 that Evaluate yields for
 * their query. The class has no fields and each call creates a new query, so no state carries from
 * one call to the next and the methods can be called in any order.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// Accessor pour ecran Display.
    /// </summary>
    public static class Display
    {
        /// <summary>
        /// Every method below that returns a query type follows the same three steps seen here:
        /// construct the query from the parameters, evaluate it, then return that instance; any
        /// value Evaluate itself returns for a select is discarded.
        /// </summary>
        public static SQL_SEL1101 ExecuteSQL_SEL1101(SQL_SEL1101Parameters parameters)
        {
            // The parameters object is passed to the constructor exactly as received, with no null
            // or value checks in this class, so how a null or out-of-range argument is handled
            // depends entirely on SQL_SEL1101.
            SQL_SEL1101 query = new SQL_SEL1101(parameters);
            // Evaluate has to run before the return, otherwise the caller would get a query that
            // was built but never evaluated.
            DataAccessClient.Evaluate(query);

            // The instance returned is the one just evaluated, not a copy made here; a caller that
            // later changes it affects no other call, since each call builds its own.
            return query;
        }


        public static SQL_SEL1102 ExecuteSQL_SEL1102(SQL_SEL1102Parameters parameters)
        {
            SQL_SEL1102 query = new SQL_SEL1102(parameters);
            // There is no try or catch here: if Evaluate throws, the exception reaches the caller
            // and no query object is returned, so a caller never sees a half-evaluated result from
            // this method.
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1103 ExecuteSQL_SEL1103(SQL_SEL1103Parameters parameters)
        {
            SQL_SEL1103 query = new SQL_SEL1103(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }


        public static SQL_SEL1104 ExecuteSQL_SEL1104(SQL_SEL1104Parameters parameters)
        {
            SQL_SEL1104 query = new SQL_SEL1104(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }


        public static SQL_SEL1105 ExecuteSQL_SEL1105(SQL_SEL1105Parameters parameters)
        {
            SQL_SEL1105 query = new SQL_SEL1105(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1106 ExecuteSQL_SEL1106(SQL_SEL1106Parameters parameters)
        {
            SQL_SEL1106 query = new SQL_SEL1106(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1107 ExecuteSQL_SEL1107(SQL_SEL1107Parameters parameters)
        {
            SQL_SEL1107 query = new SQL_SEL1107(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1108 ExecuteSQL_SEL1108(SQL_SEL1108Parameters parameters)
        {
            SQL_SEL1108 query = new SQL_SEL1108(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1109 ExecuteSQL_SEL1109(SQL_SEL1109Parameters parameters)
        {
            SQL_SEL1109 query = new SQL_SEL1109(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        /// <summary>
        /// Same construct, evaluate and return steps as ExecuteSQL_SEL1101; only the query and
        /// parameter types change, and the same holds for every select method down to
        /// ExecuteSQL_SEL1136.
        /// </summary>
        public static SQL_SEL110a ExecuteSQL_SEL110a(SQL_SEL110aParameters parameters)
        {
            SQL_SEL110a query = new SQL_SEL110a(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL110b ExecuteSQL_SEL110b(SQL_SEL110bParameters parameters)
        {
            SQL_SEL110b query = new SQL_SEL110b(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL110c ExecuteSQL_SEL110c(SQL_SEL110cParameters parameters)
        {
            SQL_SEL110c query = new SQL_SEL110c(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL110d ExecuteSQL_SEL110d(SQL_SEL110dParameters parameters)
        {
            SQL_SEL110d query = new SQL_SEL110d(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        /// <summary>
        /// Unlike the select methods, the caller gets back only the Int32 from Evaluate; the query
        /// object itself is local and is dropped when the method ends, so nothing else about the
        /// evaluated insert reaches the caller.
        /// </summary>
        public static Int32 ExecuteSQL_INS1101(SQL_INS1101Parameters parameters)
        {
            SQL_INS1101 query = new SQL_INS1101(parameters);
            // The returned number is not checked here; a caller that depends on a particular
            // value, for example a non-zero one, has to test it itself.
            return DataAccessClient.Evaluate(query);
        }

        /// <summary>
        /// Follows the same pattern as ExecuteSQL_INS1101: build, evaluate and return the Int32
        /// from Evaluate unchanged.
        /// </summary>
        public static Int32 ExecuteSQL_UPD1101(SQL_UPD1101Parameters parameters)
        {
            SQL_UPD1101 query = new SQL_UPD1101(parameters);
            return DataAccessClient.Evaluate(query);
        }

        /// <summary>
        /// Same pattern as the insert and update above; the delete query receives its parameters
        /// unchecked, so any limit on what it affects comes from SQL_DEL1101Parameters and the
        /// query, not from this method.
        /// </summary>
        public static Int32 ExecuteSQL_DEL1101(SQL_DEL1101Parameters parameters)
        {
            SQL_DEL1101 query = new SQL_DEL1101(parameters);
            return DataAccessClient.Evaluate(query);
        }

        /// <summary>
        /// Calling this select after ExecuteSQL_UPD1101 or ExecuteSQL_DEL1101 evaluates a separate
        /// query object; nothing in this class ties such calls together or runs them as one unit.
        /// </summary>
        public static SQL_SEL110e ExecuteSQL_SEL110e(SQL_SEL110eParameters parameters)
        {
            SQL_SEL110e query = new SQL_SEL110e(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL110f ExecuteSQL_SEL110f(SQL_SEL110fParameters parameters)
        {
            SQL_SEL110f query = new SQL_SEL110f(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1110 ExecuteSQL_SEL1110(SQL_SEL1110Parameters parameters)
        {
            SQL_SEL1110 query = new SQL_SEL1110(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1111 ExecuteSQL_SEL1111(SQL_SEL1111Parameters parameters)
        {
            SQL_SEL1111 query = new SQL_SEL1111(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1112 ExecuteSQL_SEL1112(SQL_SEL1112Parameters parameters)
        {
            SQL_SEL1112 query = new SQL_SEL1112(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1113 ExecuteSQL_SEL1113(SQL_SEL1113Parameters parameters)
        {
            SQL_SEL1113 query = new SQL_SEL1113(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1114 ExecuteSQL_SEL1114(SQL_SEL1114Parameters parameters)
        {
            SQL_SEL1114 query = new SQL_SEL1114(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1115 ExecuteSQL_SEL1115(SQL_SEL1115Parameters parameters)
        {
            SQL_SEL1115 query = new SQL_SEL1115(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1116 ExecuteSQL_SEL1116(SQL_SEL1116Parameters parameters)
        {
            SQL_SEL1116 query = new SQL_SEL1116(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1117 ExecuteSQL_SEL1117(SQL_SEL1117Parameters parameters)
        {
            SQL_SEL1117 query = new SQL_SEL1117(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1118 ExecuteSQL_SEL1118(SQL_SEL1118Parameters parameters)
        {
            SQL_SEL1118 query = new SQL_SEL1118(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1119 ExecuteSQL_SEL1119(SQL_SEL1119Parameters parameters)
        {
            SQL_SEL1119 query = new SQL_SEL1119(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL111a ExecuteSQL_SEL111a(SQL_SEL111aParameters parameters)
        {
            SQL_SEL111a query = new SQL_SEL111a(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL111b ExecuteSQL_SEL111b(SQL_SEL111bParameters parameters)
        {
            SQL_SEL111b query = new SQL_SEL111b(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL111c ExecuteSQL_SEL111c(SQL_SEL111cParameters parameters)
        {
            SQL_SEL111c query = new SQL_SEL111c(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL111d ExecuteSQL_SEL111d(SQL_SEL111dParameters parameters)
        {
            SQL_SEL111d query = new SQL_SEL111d(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL111e ExecuteSQL_SEL111e(SQL_SEL111eParameters parameters)
        {
            SQL_SEL111e query = new SQL_SEL111e(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL111f ExecuteSQL_SEL111f(SQL_SEL111fParameters parameters)
        {
            SQL_SEL111f query = new SQL_SEL111f(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1120 ExecuteSQL_SEL1120(SQL_SEL1120Parameters parameters)
        {
            SQL_SEL1120 query = new SQL_SEL1120(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        /// <summary>
        /// This method takes no parameters, and SQL_SEL1121 is built with its parameterless
        /// constructor, so a caller has no way to supply values to it through this method.
        /// </summary>
        public static SQL_SEL1121 ExecuteSQL_SEL1121()
        {
            SQL_SEL1121 query = new SQL_SEL1121();
            DataAccessClient.Evaluate(query);

            return query;
        }

        /// <summary>
        /// Apart from the space before the parameter, which has no effect, this method matches the
        /// other select methods step for step.
        /// </summary>
        public static SQL_SEL1122 ExecuteSQL_SEL1122( SQL_SEL1122Parameters parameters)
        {
            SQL_SEL1122 query = new SQL_SEL1122(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1123 ExecuteSQL_SEL1123( SQL_SEL1123Parameters parameters)
        {
            SQL_SEL1123 query = new SQL_SEL1123(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1124 ExecuteSQL_SEL1124( SQL_SEL1124Parameters parameters)
        {
            SQL_SEL1124 query = new SQL_SEL1124(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1125 ExecuteSQL_SEL1125( SQL_SEL1125Parameters parameters)
        {
            SQL_SEL1125 query = new SQL_SEL1125(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1126 ExecuteSQL_SEL1126( SQL_SEL1126Parameters parameters)
        {
            SQL_SEL1126 query = new SQL_SEL1126(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1127 ExecuteSQL_SEL1127( SQL_SEL1127Parameters parameters)
        {
            SQL_SEL1127 query = new SQL_SEL1127(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1128 ExecuteSQL_SEL1128( SQL_SEL1128Parameters parameters)
        {
            SQL_SEL1128 query = new SQL_SEL1128(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1129 ExecuteSQL_SEL1129( SQL_SEL1129Parameters parameters)
        {
            SQL_SEL1129 query = new SQL_SEL1129(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL112a ExecuteSQL_SEL112a( SQL_SEL112aParameters parameters)
        {
            SQL_SEL112a query = new SQL_SEL112a(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL112f ExecuteSQL_SEL112f( SQL_SEL112fParameters parameters)
        {
            SQL_SEL112f query = new SQL_SEL112f(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1130 ExecuteSQL_SEL1130( SQL_SEL1130Parameters parameters)
        {
            SQL_SEL1130 query = new SQL_SEL1130(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1131 ExecuteSQL_SEL1131( SQL_SEL1131Parameters parameters)
        {
            SQL_SEL1131 query = new SQL_SEL1131(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1132 ExecuteSQL_SEL1132( SQL_SEL1132Parameters parameters)
        {
            SQL_SEL1132 query = new SQL_SEL1132(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        public static SQL_SEL1133 ExecuteSQL_SEL1133( SQL_SEL1133Parameters parameters)
        {
            SQL_SEL1133 query = new SQL_SEL1133(parameters);
            DataAccessClient.Evaluate(query);

            return query;
        }

        /// <summary>
        /// Like ExecuteSQL_SEL1121, this method builds its query without parameters, so two calls
        /// in a row construct identical query objects and evaluate each one separately.
        /// </summary>
        public static SQL_SEL1135 ExecuteSQL_SEL1135()
        {
            SQL_SEL1135 query = new SQL_SEL1135();
            DataAccessClient.Evaluate(query);

            return query;
        }

        /// <summary>
        /// A second insert entry point; its Int32 result, like the one from ExecuteSQL_INS1101,
        /// comes straight from Evaluate without any change or check.
        /// </summary>
        public static Int32 ExecuteSQL_INS1102(SQL_INS1102Parameters parameters)
        {
            SQL_INS1102 query = new SQL_INS1102(parameters);
            // The query object is evaluated inside the return expression and never stored, so the
            // caller cannot inspect it afterwards.
            return DataAccessClient.Evaluate(query);
        }

        /// <summary>
        /// Placing this select after the insert imposes no call order, since the methods share no
        /// state; a caller that needs data written by ExecuteSQL_INS1102 must make that call first.
        /// </summary>
        public static SQL_SEL1136 ExecuteSQL_SEL1136(SQL_SEL1136Parameters parameters)
        {
            SQL_SEL1136 query = new SQL_SEL1136(parameters);
            DataAccessClient.Evaluate(query);

            // As with every select here, the caller reads results from this returned instance
            // rather than from a value returned by Evaluate.
            return query;
        }

    }
}
