/*
 * Wraps query classes from the QueryEvaluators namespace in static methods. Each method builds a
 * new instance, hands it to DataAccessClient.Evaluate, and returns a result to the caller. There
 * are two shapes. One returns the query instance itself after evaluation and ignores whatever
 * Evaluate returns. The other passes Evaluate's int result through unchanged and never exposes the
 * query instance. The class has no fields, so calls share no state here and can run in any order.
 * Parameter objects go straight to the query constructors without checks, and any exception from
 * construction or evaluation reaches the caller.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// A static holder with no fields or constructor. Each method works only on the query object it
    /// creates itself, so nothing carries over from one call to the next.
    /// </summary>
    public static class CompetitionManagement
    {
        #region SQL_SEL0201

        /// <summary>
        /// Takes no input because SQL_SEL0201 is built with its parameterless constructor. The
        /// caller receives the instance only after Evaluate has run on it.
        /// </summary>
        public static SQL_SEL0201 ExecuteSQL_SEL0201()
        {
            // A new instance is created per call, so two callers never get the same object back
            // from this method.
            SQL_SEL0201 sql = new SQL_SEL0201();

            // The value Evaluate returns is ignored here. The caller works with the evaluated
            // instance instead.
            DataAccessClient.Evaluate(sql);

            // Reached only after evaluation. If Evaluate throws, the caller gets the exception and
            // no object.
            return sql;
        }

        #endregion

        #region SQL_SEL0202

        /// <summary>
        /// Same shape as ExecuteSQL_SEL0201: no input, one evaluation, and the evaluated
        /// SQL_SEL0202 instance handed back.
        /// </summary>
        public static SQL_SEL0202 ExecuteSQL_SEL0202()
        {
            SQL_SEL0202 sql = new SQL_SEL0202();

            // Evaluating before returning means the caller never holds an instance that has not
            // been through Evaluate.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_UPD0201

        /// <summary>
        /// Returns the int from Evaluate, not the query object, so anything evaluation leaves on
        /// SQL_UPD0201 stays out of the caller's reach.
        /// </summary>
        public static int ExecuteSQL_UPD0201(SQL_UPD0201Parameters parameters)
        {
            // parameters is passed on without a null check. How null is handled is decided by the
            // SQL_UPD0201 constructor.
            SQL_UPD0201 sql = new SQL_UPD0201(parameters);

            // The int is passed through unchanged. Zero, negative or any other value is not
            // examined or translated here.
            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0203

        /// <summary>
        /// Builds SQL_SEL0203 from the caller's parameters object and returns that same instance
        /// once it has been evaluated.
        /// </summary>
        public static SQL_SEL0203 ExecuteSQL_SEL0203(SQL_SEL0203Parameters parameters)
        {
            SQL_SEL0203 sql = new SQL_SEL0203(parameters);

            // This step must precede the return below. Swapping the order would hand the caller an
            // object Evaluate never saw.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_INS0201

        /// <summary>
        /// An int-returning wrapper: the caller gets Evaluate's result for SQL_INS0201 and no
        /// handle on the query object.
        /// </summary>
        public static int ExecuteSQL_INS0201(SQL_INS0201Parameters parameters)
        {
            SQL_INS0201 sql = new SQL_INS0201(parameters);

            // There is no try/catch around construction or evaluation, so failures from either
            // propagate unchanged.
            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0204

        /// <summary>
        /// Evaluates a fresh SQL_SEL0204 built from parameters and returns it. The parameters
        /// object is not copied or inspected here.
        /// </summary>
        public static SQL_SEL0204 ExecuteSQL_SEL0204(SQL_SEL0204Parameters parameters)
        {
            SQL_SEL0204 sql = new SQL_SEL0204(parameters);

            // Evaluate's own return value is dropped. Only the instance travels back.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_DEL0201

        /// <summary>
        /// Returns Evaluate's int for SQL_DEL0201 unchanged. The query object is unreachable once
        /// the method returns.
        /// </summary>
        public static int ExecuteSQL_DEL0201(SQL_DEL0201Parameters parameters)
        {
            SQL_DEL0201 sql = new SQL_DEL0201(parameters);

            // A single evaluation per call. Calling the method twice constructs and evaluates two
            // separate SQL_DEL0201 objects.
            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0205

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0205: construct from parameters, evaluate once, then
        /// return the evaluated instance.
        /// </summary>
        public static SQL_SEL0205 ExecuteSQL_SEL0205(SQL_SEL0205Parameters parameters)
        {
            SQL_SEL0205 sql = new SQL_SEL0205(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_INS0202

        /// <summary>
        /// Forwards parameters to SQL_INS0202 and returns the int produced by Evaluate, with no
        /// extra handling of its value.
        /// </summary>
        public static int ExecuteSQL_INS0202(SQL_INS0202Parameters parameters)
        {
            SQL_INS0202 sql = new SQL_INS0202(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0209

        /// <summary>
        /// Returns the evaluated SQL_SEL0209 instance. The caller reads results from the object,
        /// not from a separate return value.
        /// </summary>
        public static SQL_SEL0209 ExecuteSQL_SEL0209(SQL_SEL0209Parameters parameters)
        {
            SQL_SEL0209 sql = new SQL_SEL0209(parameters);

            // Runs before the return so the instance the caller gets has already been evaluated.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0261

        /// <summary>
        /// Builds and evaluates SQL_SEL0261 from the given parameters. The same object is returned,
        /// so later changes by the caller affect only that instance.
        /// </summary>
        public static SQL_SEL0261 ExecuteSQL_SEL0261(SQL_SEL0261Parameters parameters)
        {
            SQL_SEL0261 sql = new SQL_SEL0261(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0212

        /// <summary>
        /// Evaluates a new SQL_SEL0212 and returns it. Nothing from an earlier call to this method
        /// is reused.
        /// </summary>
        public static SQL_SEL0212 ExecuteSQL_SEL0212(SQL_SEL0212Parameters parameters)
        {
            SQL_SEL0212 sql = new SQL_SEL0212(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0213

        /// <summary>
        /// Same construct-evaluate-return sequence for SQL_SEL0213. No validation of parameters
        /// occurs before construction.
        /// </summary>
        public static SQL_SEL0213 ExecuteSQL_SEL0213(SQL_SEL0213Parameters parameters)
        {
            SQL_SEL0213 sql = new SQL_SEL0213(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_INS0203

        /// <summary>
        /// Returns Evaluate's int for SQL_INS0203 as is. A caller needing anything else from the
        /// query object cannot get it through this method.
        /// </summary>
        public static int ExecuteSQL_INS0203(SQL_INS0203Parameters parameters)
        {
            SQL_INS0203 sql = new SQL_INS0203(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_INS0205

        /// <summary>
        /// Int-returning wrapper over SQL_INS0205. The parameters object goes to the constructor
        /// unchanged.
        /// </summary>
        public static int ExecuteSQL_INS0205(SQL_INS0205Parameters parameters)
        {
            SQL_INS0205 sql = new SQL_INS0205(parameters);

            // Construction happens inside this method, so each call evaluates a distinct
            // SQL_INS0205 instance.
            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_UPD0202

        /// <summary>
        /// Passes parameters to SQL_UPD0202 and returns Evaluate's int directly. No retry or
        /// fallback wraps the call.
        /// </summary>
        public static int ExecuteSQL_UPD0202(SQL_UPD0202Parameters parameters)
        {
            SQL_UPD0202 sql = new SQL_UPD0202(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0202

        /// <summary>
        /// Returns the int from evaluating SQL_DEL0202. Any exception raised by Evaluate surfaces
        /// to the caller untouched.
        /// </summary>
        public static int ExecuteSQL_DEL0202(SQL_DEL0202Parameters parameters)
        {
            SQL_DEL0202 sql = new SQL_DEL0202(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0204

        /// <summary>
        /// Same int-returning shape for SQL_DEL0204: one new object, one evaluation, and the result
        /// forwarded.
        /// </summary>
        public static int ExecuteSQL_DEL0204(SQL_DEL0204Parameters parameters)
        {
            SQL_DEL0204 sql = new SQL_DEL0204(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0214

        /// <summary>
        /// Returns SQL_SEL0214 after evaluation. Evaluate's return value is discarded in favour of
        /// the instance.
        /// </summary>
        public static SQL_SEL0214 ExecuteSQL_SEL0214(SQL_SEL0214Parameters parameters)
        {
            SQL_SEL0214 sql = new SQL_SEL0214(parameters);

            // The instance must be evaluated here because callers receive it directly and this
            // method offers no second chance to evaluate.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0216

        /// <summary>
        /// Constructs SQL_SEL0216 from parameters, evaluates it, and returns the same object.
        /// </summary>
        public static SQL_SEL0216 ExecuteSQL_SEL0216(SQL_SEL0216Parameters parameters)
        {
            SQL_SEL0216 sql = new SQL_SEL0216(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0217

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0217. If the constructor throws, Evaluate is never
        /// reached.
        /// </summary>
        public static SQL_SEL0217 ExecuteSQL_SEL0217(SQL_SEL0217Parameters parameters)
        {
            SQL_SEL0217 sql = new SQL_SEL0217(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0219

        /// <summary>
        /// Builds, evaluates and returns SQL_SEL0219. The parameters reference is handed over
        /// without a null check.
        /// </summary>
        public static SQL_SEL0219 ExecuteSQL_SEL0219(SQL_SEL0219Parameters parameters)
        {
            SQL_SEL0219 sql = new SQL_SEL0219(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_INS0206

        /// <summary>
        /// Returns Evaluate's int for SQL_INS0206 unchanged. The query object is local and dropped
        /// after the call.
        /// </summary>
        public static int ExecuteSQL_INS0206(SQL_INS0206Parameters parameters)
        {
            SQL_INS0206 sql = new SQL_INS0206(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_INS0207

        /// <summary>
        /// Int-returning wrapper over SQL_INS0207. One evaluation happens per call.
        /// </summary>
        public static int ExecuteSQL_INS0207(SQL_INS0207Parameters parameters)
        {
            SQL_INS0207 sql = new SQL_INS0207(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_INS0208

        /// <summary>
        /// Forwards parameters into SQL_INS0208 and returns the int from Evaluate without
        /// inspecting it.
        /// </summary>
        public static int ExecuteSQL_INS0208(SQL_INS0208Parameters parameters)
        {
            SQL_INS0208 sql = new SQL_INS0208(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_UPD0203

        /// <summary>
        /// Returns the int from evaluating a new SQL_UPD0203. The caller decides what that number
        /// means.
        /// </summary>
        public static int ExecuteSQL_UPD0203(SQL_UPD0203Parameters parameters)
        {
            SQL_UPD0203 sql = new SQL_UPD0203(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0205

        /// <summary>
        /// Same shape for SQL_DEL0205. There is no guard against a null parameters object in this
        /// method.
        /// </summary>
        public static int ExecuteSQL_DEL0205(SQL_DEL0205Parameters parameters)
        {
            SQL_DEL0205 sql = new SQL_DEL0205(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL021c

        /// <summary>
        /// Parameterless: SQL_SEL021c is built with its default constructor, evaluated, and
        /// returned.
        /// </summary>
        public static SQL_SEL021c ExecuteSQL_SEL021c()
        {
            SQL_SEL021c sql = new SQL_SEL021c();

            // Runs before the return, so an evaluation failure leaves the caller without any
            // instance.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL021d

        /// <summary>
        /// Builds SQL_SEL021d from parameters and returns it once evaluated.
        /// </summary>
        public static SQL_SEL021d ExecuteSQL_SEL021d(SQL_SEL021dParameters parameters)
        {
            SQL_SEL021d sql = new SQL_SEL021d(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL021e

        /// <summary>
        /// Takes no input, like ExecuteSQL_SEL021c. The evaluated SQL_SEL021e instance is returned
        /// to the caller.
        /// </summary>
        public static SQL_SEL021e ExecuteSQL_SEL021e()
        {
            SQL_SEL021e sql = new SQL_SEL021e();

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_UPD0204

        /// <summary>
        /// Returns the int from Evaluate for SQL_UPD0204 without any mapping or check of its value.
        /// </summary>
        public static int ExecuteSQL_UPD0204(SQL_UPD0204Parameters parameters)
        {
            SQL_UPD0204 sql = new SQL_UPD0204(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0206

        /// <summary>
        /// Int-returning wrapper over SQL_DEL0206. The object is not kept after the result is
        /// returned.
        /// </summary>
        public static int ExecuteSQL_DEL0206(SQL_DEL0206Parameters parameters)
        {
            SQL_DEL0206 sql = new SQL_DEL0206(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0220

        /// <summary>
        /// Constructs and evaluates SQL_SEL0220, then returns that instance rather than Evaluate's
        /// result.
        /// </summary>
        public static SQL_SEL0220 ExecuteSQL_SEL0220(SQL_SEL0220Parameters parameters)
        {
            SQL_SEL0220 sql = new SQL_SEL0220(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0221

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0221. A new instance is made on every call.
        /// </summary>
        public static SQL_SEL0221 ExecuteSQL_SEL0221(SQL_SEL0221Parameters parameters)
        {
            SQL_SEL0221 sql = new SQL_SEL0221(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0222

        /// <summary>
        /// Evaluates a fresh SQL_SEL0222 built from parameters and hands it back.
        /// </summary>
        public static SQL_SEL0222 ExecuteSQL_SEL0222(SQL_SEL0222Parameters parameters)
        {
            SQL_SEL0222 sql = new SQL_SEL0222(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0223

        /// <summary>
        /// Same construct-evaluate-return sequence for SQL_SEL0223.
        /// </summary>
        public static SQL_SEL0223 ExecuteSQL_SEL0223(SQL_SEL0223Parameters parameters)
        {
            SQL_SEL0223 sql = new SQL_SEL0223(parameters);

            // Evaluate's return value is ignored here, as in every object-returning method of this
            // class.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0224

        /// <summary>
        /// Builds, evaluates and returns SQL_SEL0224. No state is shared with other calls.
        /// </summary>
        public static SQL_SEL0224 ExecuteSQL_SEL0224(SQL_SEL0224Parameters parameters)
        {
            SQL_SEL0224 sql = new SQL_SEL0224(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_DEL0207

        /// <summary>
        /// Returns Evaluate's int for SQL_DEL0207 unchanged.
        /// </summary>
        public static int ExecuteSQL_DEL0207(SQL_DEL0207Parameters parameters)
        {
            SQL_DEL0207 sql = new SQL_DEL0207(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0208

        /// <summary>
        /// Int-returning wrapper over SQL_DEL0208. parameters goes to the constructor without a
        /// null check.
        /// </summary>
        public static int ExecuteSQL_DEL0208(SQL_DEL0208Parameters parameters)
        {
            SQL_DEL0208 sql = new SQL_DEL0208(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0209

        /// <summary>
        /// Returns the int from evaluating a new SQL_DEL0209. An exception from Evaluate reaches
        /// the caller.
        /// </summary>
        public static int ExecuteSQL_DEL0209(SQL_DEL0209Parameters parameters)
        {
            SQL_DEL0209 sql = new SQL_DEL0209(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0227

        /// <summary>
        /// Constructs SQL_SEL0227 from parameters, evaluates it once, and returns it.
        /// </summary>
        public static SQL_SEL0227 ExecuteSQL_SEL0227(SQL_SEL0227Parameters parameters)
        {
            SQL_SEL0227 sql = new SQL_SEL0227(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0228

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0228. The instance is returned only after evaluation
        /// completes.
        /// </summary>
        public static SQL_SEL0228 ExecuteSQL_SEL0228(SQL_SEL0228Parameters parameters)
        {
            SQL_SEL0228 sql = new SQL_SEL0228(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0229

        /// <summary>
        /// Evaluates and returns a new SQL_SEL0229. Earlier calls have no effect on this instance.
        /// </summary>
        public static SQL_SEL0229 ExecuteSQL_SEL0229(SQL_SEL0229Parameters parameters)
        {
            SQL_SEL0229 sql = new SQL_SEL0229(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL022a

        /// <summary>
        /// Same shape for SQL_SEL022a: construct, evaluate, return the same object.
        /// </summary>
        public static SQL_SEL022a ExecuteSQL_SEL022a(SQL_SEL022aParameters parameters)
        {
            SQL_SEL022a sql = new SQL_SEL022a(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL022b

        /// <summary>
        /// Builds SQL_SEL022b from parameters and returns it after Evaluate.
        /// </summary>
        public static SQL_SEL022b ExecuteSQL_SEL022b(SQL_SEL022bParameters parameters)
        {
            SQL_SEL022b sql = new SQL_SEL022b(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL022c

        /// <summary>
        /// Object-returning wrapper for SQL_SEL022c. Evaluate's own result is not passed on.
        /// </summary>
        public static SQL_SEL022c ExecuteSQL_SEL022c(SQL_SEL022cParameters parameters)
        {
            SQL_SEL022c sql = new SQL_SEL022c(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL022d

        /// <summary>
        /// Evaluates a fresh SQL_SEL022d and returns that instance to the caller.
        /// </summary>
        public static SQL_SEL022d ExecuteSQL_SEL022d(SQL_SEL022dParameters parameters)
        {
            SQL_SEL022d sql = new SQL_SEL022d(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL022e

        /// <summary>
        /// Construct-evaluate-return for SQL_SEL022e. No parameter validation happens here.
        /// </summary>
        public static SQL_SEL022e ExecuteSQL_SEL022e(SQL_SEL022eParameters parameters)
        {
            SQL_SEL022e sql = new SQL_SEL022e(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL022f

        /// <summary>
        /// Returns the evaluated SQL_SEL022f instance built from parameters.
        /// </summary>
        public static SQL_SEL022f ExecuteSQL_SEL022f(SQL_SEL022fParameters parameters)
        {
            SQL_SEL022f sql = new SQL_SEL022f(parameters);

            // Must run before the return, so the caller never receives an unevaluated object.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_DEL020a

        /// <summary>
        /// Returns Evaluate's int for SQL_DEL020a as is. The query object is not exposed.
        /// </summary>
        public static int ExecuteSQL_DEL020a(SQL_DEL020aParameters parameters)
        {
            SQL_DEL020a sql = new SQL_DEL020a(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0231

        /// <summary>
        /// Parameterless: a default-constructed SQL_SEL0231 is evaluated and returned.
        /// </summary>
        public static SQL_SEL0231 ExecuteSQL_SEL0231()
        {
            SQL_SEL0231 sql = new SQL_SEL0231();

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0232

        /// <summary>
        /// Builds SQL_SEL0232 from parameters, evaluates it, and returns the same instance.
        /// </summary>
        public static SQL_SEL0232 ExecuteSQL_SEL0232(SQL_SEL0232Parameters parameters)
        {
            SQL_SEL0232 sql = new SQL_SEL0232(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0233

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0233. One evaluation happens per call.
        /// </summary>
        public static SQL_SEL0233 ExecuteSQL_SEL0233(SQL_SEL0233Parameters parameters)
        {
            SQL_SEL0233 sql = new SQL_SEL0233(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0234

        /// <summary>
        /// Evaluates and returns a new SQL_SEL0234. The parameters reference is forwarded
        /// unchanged.
        /// </summary>
        public static SQL_SEL0234 ExecuteSQL_SEL0234(SQL_SEL0234Parameters parameters)
        {
            SQL_SEL0234 sql = new SQL_SEL0234(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0235

        /// <summary>
        /// Same shape for SQL_SEL0235. Constructor failures skip evaluation and propagate.
        /// </summary>
        public static SQL_SEL0235 ExecuteSQL_SEL0235(SQL_SEL0235Parameters parameters)
        {
            SQL_SEL0235 sql = new SQL_SEL0235(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_DEL020b

        /// <summary>
        /// Returns the int from evaluating SQL_DEL020b without interpreting it.
        /// </summary>
        public static int ExecuteSQL_DEL020b(SQL_DEL020bParameters parameters)
        {
            SQL_DEL020b sql = new SQL_DEL020b(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL020c

        /// <summary>
        /// Int-returning wrapper over SQL_DEL020c. The object is dropped after the call.
        /// </summary>
        public static int ExecuteSQL_DEL020c(SQL_DEL020cParameters parameters)
        {
            SQL_DEL020c sql = new SQL_DEL020c(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL020d

        /// <summary>
        /// Returns Evaluate's int for a new SQL_DEL020d.
        /// </summary>
        public static int ExecuteSQL_DEL020d(SQL_DEL020dParameters parameters)
        {
            SQL_DEL020d sql = new SQL_DEL020d(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL020e

        /// <summary>
        /// Same int-returning shape for SQL_DEL020e. There is no null check on parameters.
        /// </summary>
        public static int ExecuteSQL_DEL020e(SQL_DEL020eParameters parameters)
        {
            SQL_DEL020e sql = new SQL_DEL020e(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL020f

        /// <summary>
        /// Forwards parameters to SQL_DEL020f and returns Evaluate's int unchanged.
        /// </summary>
        public static int ExecuteSQL_DEL020f(SQL_DEL020fParameters parameters)
        {
            SQL_DEL020f sql = new SQL_DEL020f(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0210

        /// <summary>
        /// Returns the int from evaluating SQL_DEL0210. Exceptions pass straight through.
        /// </summary>
        public static int ExecuteSQL_DEL0210(SQL_DEL0210Parameters parameters)
        {
            SQL_DEL0210 sql = new SQL_DEL0210(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0212

        /// <summary>
        /// Int-returning wrapper over SQL_DEL0212. A new object is created per call.
        /// </summary>
        public static int ExecuteSQL_DEL0212(SQL_DEL0212Parameters parameters)
        {
            SQL_DEL0212 sql = new SQL_DEL0212(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0236

        /// <summary>
        /// Constructs, evaluates and returns SQL_SEL0236.
        /// </summary>
        public static SQL_SEL0236 ExecuteSQL_SEL0236(SQL_SEL0236Parameters parameters)
        {
            SQL_SEL0236 sql = new SQL_SEL0236(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0237

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0237. Evaluate's result is discarded.
        /// </summary>
        public static SQL_SEL0237 ExecuteSQL_SEL0237(SQL_SEL0237Parameters parameters)
        {
            SQL_SEL0237 sql = new SQL_SEL0237(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0238

        /// <summary>
        /// Builds SQL_SEL0238 from parameters and returns it once evaluated.
        /// </summary>
        public static SQL_SEL0238 ExecuteSQL_SEL0238(SQL_SEL0238Parameters parameters)
        {
            SQL_SEL0238 sql = new SQL_SEL0238(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_INS0209

        /// <summary>
        /// Returns Evaluate's int for SQL_INS0209 with no further handling.
        /// </summary>
        public static int ExecuteSQL_INS0209(SQL_INS0209Parameters parameters)
        {
            SQL_INS0209 sql = new SQL_INS0209(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_UPD0205

        /// <summary>
        /// Int-returning wrapper over SQL_UPD0205. parameters is not checked before construction.
        /// </summary>
        public static int ExecuteSQL_UPD0205(SQL_UPD0205Parameters parameters)
        {
            SQL_UPD0205 sql = new SQL_UPD0205(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL021f

        /// <summary>
        /// Evaluates a new SQL_SEL021f and returns that instance.
        /// </summary>
        public static SQL_SEL021f ExecuteSQL_SEL021f(SQL_SEL021fParameters parameters)
        {
            SQL_SEL021f sql = new SQL_SEL021f(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0245

        /// <summary>
        /// Same construct-evaluate-return sequence for SQL_SEL0245.
        /// </summary>
        public static SQL_SEL0245 ExecuteSQL_SEL0245(SQL_SEL0245Parameters parameters)
        {
            SQL_SEL0245 sql = new SQL_SEL0245(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_INS020a

        /// <summary>
        /// Returns the int from evaluating SQL_INS020a. The caller cannot reach the query object.
        /// </summary>
        public static int ExecuteSQL_INS020a(SQL_INS020aParameters parameters)
        {
            SQL_INS020a sql = new SQL_INS020a(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0246

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0246, evaluated once before return.
        /// </summary>
        public static SQL_SEL0246 ExecuteSQL_SEL0246(SQL_SEL0246Parameters parameters)
        {
            SQL_SEL0246 sql = new SQL_SEL0246(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0247

        /// <summary>
        /// Builds and evaluates SQL_SEL0247, then returns it.
        /// </summary>
        public static SQL_SEL0247 ExecuteSQL_SEL0247(SQL_SEL0247Parameters parameters)
        {
            SQL_SEL0247 sql = new SQL_SEL0247(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0248

        /// <summary>
        /// Returns the evaluated SQL_SEL0248 built from parameters.
        /// </summary>
        public static SQL_SEL0248 ExecuteSQL_SEL0248(SQL_SEL0248Parameters parameters)
        {
            SQL_SEL0248 sql = new SQL_SEL0248(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0249

        /// <summary>
        /// Same shape for SQL_SEL0249. No state is kept between calls.
        /// </summary>
        public static SQL_SEL0249 ExecuteSQL_SEL0249(SQL_SEL0249Parameters parameters)
        {
            SQL_SEL0249 sql = new SQL_SEL0249(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL024a

        /// <summary>
        /// Constructs, evaluates and returns SQL_SEL024a.
        /// </summary>
        public static SQL_SEL024a ExecuteSQL_SEL024a(SQL_SEL024aParameters parameters)
        {
            SQL_SEL024a sql = new SQL_SEL024a(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL024b

        /// <summary>
        /// Object-returning wrapper for SQL_SEL024b. A failure in Evaluate means nothing is
        /// returned.
        /// </summary>
        public static SQL_SEL024b ExecuteSQL_SEL024b(SQL_SEL024bParameters parameters)
        {
            SQL_SEL024b sql = new SQL_SEL024b(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL024c

        /// <summary>
        /// Evaluates a fresh SQL_SEL024c and hands it back.
        /// </summary>
        public static SQL_SEL024c ExecuteSQL_SEL024c(SQL_SEL024cParameters parameters)
        {
            SQL_SEL024c sql = new SQL_SEL024c(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL024d

        /// <summary>
        /// Builds SQL_SEL024d from parameters and returns it after evaluation.
        /// </summary>
        public static SQL_SEL024d ExecuteSQL_SEL024d(SQL_SEL024dParameters parameters)
        {
            SQL_SEL024d sql = new SQL_SEL024d(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL024e

        /// <summary>
        /// Same construct-evaluate-return for SQL_SEL024e.
        /// </summary>
        public static SQL_SEL024e ExecuteSQL_SEL024e(SQL_SEL024eParameters parameters)
        {
            SQL_SEL024e sql = new SQL_SEL024e(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0230

        /// <summary>
        /// Returns the evaluated SQL_SEL0230 instance. Evaluate's return value is ignored.
        /// </summary>
        public static SQL_SEL0230 ExecuteSQL_SEL0230(SQL_SEL0230Parameters parameters)
        {
            SQL_SEL0230 sql = new SQL_SEL0230(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0207

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0207. parameters is forwarded without a null check.
        /// </summary>
        public static SQL_SEL0207 ExecuteSQL_SEL0207(SQL_SEL0207Parameters parameters)
        {
            SQL_SEL0207 sql = new SQL_SEL0207(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0208

        /// <summary>
        /// Constructs and evaluates SQL_SEL0208, then returns it.
        /// </summary>
        public static SQL_SEL0208 ExecuteSQL_SEL0208(SQL_SEL0208Parameters parameters)
        {
            SQL_SEL0208 sql = new SQL_SEL0208(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL020a

        /// <summary>
        /// Evaluates a new SQL_SEL020a built from parameters and returns it.
        /// </summary>
        public static SQL_SEL020a ExecuteSQL_SEL020a(SQL_SEL020aParameters parameters)
        {
            SQL_SEL020a sql = new SQL_SEL020a(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL020b

        /// <summary>
        /// Same shape for SQL_SEL020b: one object and one evaluation per call.
        /// </summary>
        public static SQL_SEL020b ExecuteSQL_SEL020b(SQL_SEL020bParameters parameters)
        {
            SQL_SEL020b sql = new SQL_SEL020b(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL020c

        /// <summary>
        /// Returns SQL_SEL020c after Evaluate has run on it.
        /// </summary>
        public static SQL_SEL020c ExecuteSQL_SEL020c(SQL_SEL020cParameters parameters)
        {
            SQL_SEL020c sql = new SQL_SEL020c(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL020d

        /// <summary>
        /// Object-returning wrapper for SQL_SEL020d.
        /// </summary>
        public static SQL_SEL020d ExecuteSQL_SEL020d(SQL_SEL020dParameters parameters)
        {
            SQL_SEL020d sql = new SQL_SEL020d(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL020e

        /// <summary>
        /// Builds, evaluates and returns SQL_SEL020e. Constructor exceptions skip evaluation.
        /// </summary>
        public static SQL_SEL020e ExecuteSQL_SEL020e(SQL_SEL020eParameters parameters)
        {
            SQL_SEL020e sql = new SQL_SEL020e(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL020f

        /// <summary>
        /// Evaluates a fresh SQL_SEL020f and returns that instance.
        /// </summary>
        public static SQL_SEL020f ExecuteSQL_SEL020f(SQL_SEL020fParameters parameters)
        {
            SQL_SEL020f sql = new SQL_SEL020f(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0210

        /// <summary>
        /// Construct-evaluate-return for SQL_SEL0210.
        /// </summary>
        public static SQL_SEL0210 ExecuteSQL_SEL0210(SQL_SEL0210Parameters parameters)
        {
            SQL_SEL0210 sql = new SQL_SEL0210(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0211

        /// <summary>
        /// Returns the evaluated SQL_SEL0211 built from parameters.
        /// </summary>
        public static SQL_SEL0211 ExecuteSQL_SEL0211(SQL_SEL0211Parameters parameters)
        {
            SQL_SEL0211 sql = new SQL_SEL0211(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0215

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0215. No caching: each call evaluates anew.
        /// </summary>
        public static SQL_SEL0215 ExecuteSQL_SEL0215(SQL_SEL0215Parameters parameters)
        {
            SQL_SEL0215 sql = new SQL_SEL0215(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0218

        /// <summary>
        /// Builds SQL_SEL0218, evaluates it, and returns it.
        /// </summary>
        public static SQL_SEL0218 ExecuteSQL_SEL0218(SQL_SEL0218Parameters parameters)
        {
            SQL_SEL0218 sql = new SQL_SEL0218(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0225

        /// <summary>
        /// Same shape for SQL_SEL0225.
        /// </summary>
        public static SQL_SEL0225 ExecuteSQL_SEL0225(SQL_SEL0225Parameters parameters)
        {
            SQL_SEL0225 sql = new SQL_SEL0225(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0226

        /// <summary>
        /// Evaluates and returns a new SQL_SEL0226.
        /// </summary>
        public static SQL_SEL0226 ExecuteSQL_SEL0226(SQL_SEL0226Parameters parameters)
        {
            SQL_SEL0226 sql = new SQL_SEL0226(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0239

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0239. Evaluate's result is dropped.
        /// </summary>
        public static SQL_SEL0239 ExecuteSQL_SEL0239(SQL_SEL0239Parameters parameters)
        {
            SQL_SEL0239 sql = new SQL_SEL0239(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL023a

        /// <summary>
        /// Constructs SQL_SEL023a from parameters and returns it after evaluation.
        /// </summary>
        public static SQL_SEL023a ExecuteSQL_SEL023a(SQL_SEL023aParameters parameters)
        {
            SQL_SEL023a sql = new SQL_SEL023a(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL023b

        /// <summary>
        /// Returns the evaluated SQL_SEL023b instance.
        /// </summary>
        public static SQL_SEL023b ExecuteSQL_SEL023b(SQL_SEL023bParameters parameters)
        {
            SQL_SEL023b sql = new SQL_SEL023b(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL023c

        /// <summary>
        /// Same construct-evaluate-return for SQL_SEL023c.
        /// </summary>
        public static SQL_SEL023c ExecuteSQL_SEL023c(SQL_SEL023cParameters parameters)
        {
            SQL_SEL023c sql = new SQL_SEL023c(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL023d

        /// <summary>
        /// Builds and evaluates SQL_SEL023d, then hands it back.
        /// </summary>
        public static SQL_SEL023d ExecuteSQL_SEL023d(SQL_SEL023dParameters parameters)
        {
            SQL_SEL023d sql = new SQL_SEL023d(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL023e

        /// <summary>
        /// Object-returning wrapper for SQL_SEL023e. parameters is not validated here.
        /// </summary>
        public static SQL_SEL023e ExecuteSQL_SEL023e(SQL_SEL023eParameters parameters)
        {
            SQL_SEL023e sql = new SQL_SEL023e(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL023f

        /// <summary>
        /// Evaluates a fresh SQL_SEL023f and returns it.
        /// </summary>
        public static SQL_SEL023f ExecuteSQL_SEL023f(SQL_SEL023fParameters parameters)
        {
            SQL_SEL023f sql = new SQL_SEL023f(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0240

        /// <summary>
        /// Returns SQL_SEL0240 once evaluated.
        /// </summary>
        public static SQL_SEL0240 ExecuteSQL_SEL0240(SQL_SEL0240Parameters parameters)
        {
            SQL_SEL0240 sql = new SQL_SEL0240(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0241

        /// <summary>
        /// Same shape for SQL_SEL0241.
        /// </summary>
        public static SQL_SEL0241 ExecuteSQL_SEL0241(SQL_SEL0241Parameters parameters)
        {
            SQL_SEL0241 sql = new SQL_SEL0241(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0242

        /// <summary>
        /// Builds, evaluates and returns SQL_SEL0242.
        /// </summary>
        public static SQL_SEL0242 ExecuteSQL_SEL0242(SQL_SEL0242Parameters parameters)
        {
            SQL_SEL0242 sql = new SQL_SEL0242(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0243

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0243. A new instance is made on every call.
        /// </summary>
        public static SQL_SEL0243 ExecuteSQL_SEL0243(SQL_SEL0243Parameters parameters)
        {
            SQL_SEL0243 sql = new SQL_SEL0243(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0244

        /// <summary>
        /// Evaluates SQL_SEL0244 built from parameters and returns it.
        /// </summary>
        public static SQL_SEL0244 ExecuteSQL_SEL0244(SQL_SEL0244Parameters parameters)
        {
            SQL_SEL0244 sql = new SQL_SEL0244(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL024f

        /// <summary>
        /// Construct-evaluate-return for SQL_SEL024f.
        /// </summary>
        public static SQL_SEL024f ExecuteSQL_SEL024f(SQL_SEL024fParameters parameters)
        {
            SQL_SEL024f sql = new SQL_SEL024f(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0250

        /// <summary>
        /// Returns the evaluated SQL_SEL0250 instance.
        /// </summary>
        public static SQL_SEL0250 ExecuteSQL_SEL0250(SQL_SEL0250Parameters parameters)
        {
            SQL_SEL0250 sql = new SQL_SEL0250(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0251

        /// <summary>
        /// Same shape for SQL_SEL0251. Exceptions from Evaluate propagate.
        /// </summary>
        public static SQL_SEL0251 ExecuteSQL_SEL0251(SQL_SEL0251Parameters parameters)
        {
            SQL_SEL0251 sql = new SQL_SEL0251(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0252

        /// <summary>
        /// Builds SQL_SEL0252 from parameters and returns it after Evaluate.
        /// </summary>
        public static SQL_SEL0252 ExecuteSQL_SEL0252(SQL_SEL0252Parameters parameters)
        {
            SQL_SEL0252 sql = new SQL_SEL0252(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0253

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0253.
        /// </summary>
        public static SQL_SEL0253 ExecuteSQL_SEL0253(SQL_SEL0253Parameters parameters)
        {
            SQL_SEL0253 sql = new SQL_SEL0253(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0254

        /// <summary>
        /// Evaluates a fresh SQL_SEL0254 and hands it back.
        /// </summary>
        public static SQL_SEL0254 ExecuteSQL_SEL0254(SQL_SEL0254Parameters parameters)
        {
            SQL_SEL0254 sql = new SQL_SEL0254(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0255

        /// <summary>
        /// Constructs, evaluates and returns SQL_SEL0255.
        /// </summary>
        public static SQL_SEL0255 ExecuteSQL_SEL0255(SQL_SEL0255Parameters parameters)
        {
            SQL_SEL0255 sql = new SQL_SEL0255(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0256

        /// <summary>
        /// Same construct-evaluate-return for SQL_SEL0256.
        /// </summary>
        public static SQL_SEL0256 ExecuteSQL_SEL0256(SQL_SEL0256Parameters parameters)
        {
            SQL_SEL0256 sql = new SQL_SEL0256(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0257

        /// <summary>
        /// Returns the evaluated SQL_SEL0257 instance. Evaluate's own result is ignored.
        /// </summary>
        public static SQL_SEL0257 ExecuteSQL_SEL0257(SQL_SEL0257Parameters parameters)
        {
            SQL_SEL0257 sql = new SQL_SEL0257(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0258

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0258.
        /// </summary>
        public static SQL_SEL0258 ExecuteSQL_SEL0258(SQL_SEL0258Parameters parameters)
        {
            SQL_SEL0258 sql = new SQL_SEL0258(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0259

        /// <summary>
        /// Builds and evaluates SQL_SEL0259, then returns it.
        /// </summary>
        public static SQL_SEL0259 ExecuteSQL_SEL0259(SQL_SEL0259Parameters parameters)
        {
            SQL_SEL0259 sql = new SQL_SEL0259(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL025a

        /// <summary>
        /// Evaluates SQL_SEL025a built from parameters and returns it.
        /// </summary>
        public static SQL_SEL025a ExecuteSQL_SEL025a(SQL_SEL025aParameters parameters)
        {
            SQL_SEL025a sql = new SQL_SEL025a(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL025b

        /// <summary>
        /// Same shape for SQL_SEL025b.
        /// </summary>
        public static SQL_SEL025b ExecuteSQL_SEL025b(SQL_SEL025bParameters parameters)
        {
            SQL_SEL025b sql = new SQL_SEL025b(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL025c

        /// <summary>
        /// Returns SQL_SEL025c once Evaluate has run.
        /// </summary>
        public static SQL_SEL025c ExecuteSQL_SEL025c(SQL_SEL025cParameters parameters)
        {
            SQL_SEL025c sql = new SQL_SEL025c(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL025d

        /// <summary>
        /// Object-returning wrapper for SQL_SEL025d.
        /// </summary>
        public static SQL_SEL025d ExecuteSQL_SEL025d(SQL_SEL025dParameters parameters)
        {
            SQL_SEL025d sql = new SQL_SEL025d(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL025e

        /// <summary>
        /// Parameterless: a default-constructed SQL_SEL025e is evaluated and returned.
        /// </summary>
        public static SQL_SEL025e ExecuteSQL_SEL025e()
        {
            SQL_SEL025e sql = new SQL_SEL025e();

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_INS020b

        /// <summary>
        /// Returns Evaluate's int for SQL_INS020b unchanged.
        /// </summary>
        public static int ExecuteSQL_INS020b(SQL_INS020bParameters parameters)
        {
            SQL_INS020b sql = new SQL_INS020b(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0213

        /// <summary>
        /// Int-returning wrapper over SQL_DEL0213. The object is not exposed.
        /// </summary>
        public static int ExecuteSQL_DEL0213(SQL_DEL0213Parameters parameters)
        {
            SQL_DEL0213 sql = new SQL_DEL0213(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL025f

        /// <summary>
        /// Builds, evaluates and returns SQL_SEL025f.
        /// </summary>
        public static SQL_SEL025f ExecuteSQL_SEL025f(SQL_SEL025fParameters parameters)
        {
            SQL_SEL025f sql = new SQL_SEL025f(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_DEL0214

        /// <summary>
        /// Returns the int from evaluating a new SQL_DEL0214.
        /// </summary>
        public static int ExecuteSQL_DEL0214(SQL_DEL0214Parameters parameters)
        {
            SQL_DEL0214 sql = new SQL_DEL0214(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0260

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0260.
        /// </summary>
        public static SQL_SEL0260 ExecuteSQL_SEL0260(SQL_SEL0260Parameters parameters)
        {
            SQL_SEL0260 sql = new SQL_SEL0260(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_UPD0206

        /// <summary>
        /// Forwards parameters to SQL_UPD0206 and returns Evaluate's int as is.
        /// </summary>
        public static int ExecuteSQL_UPD0206(SQL_UPD0206Parameters parameters)
        {
            SQL_UPD0206 sql = new SQL_UPD0206(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL0215

        /// <summary>
        /// Int-returning wrapper over SQL_DEL0215. There is no null check on parameters.
        /// </summary>
        public static int ExecuteSQL_DEL0215(SQL_DEL0215Parameters parameters)
        {
            SQL_DEL0215 sql = new SQL_DEL0215(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SELf148

        /// <summary>
        /// Evaluates SQL_SELf148 built from parameters and returns the instance.
        /// </summary>
        public static SQL_SELf148 ExecuteSQL_SELf148(SQL_SELf148Parameters parameters)
        {
            SQL_SELf148 sql = new SQL_SELf148(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0262

        /// <summary>
        /// Same construct-evaluate-return for SQL_SEL0262.
        /// </summary>
        public static SQL_SEL0262 ExecuteSQL_SEL0262(SQL_SEL0262Parameters parameters)
        {
            SQL_SEL0262 sql = new SQL_SEL0262(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0263

        /// <summary>
        /// Returns the evaluated SQL_SEL0263 instance.
        /// </summary>
        public static SQL_SEL0263 ExecuteSQL_SEL0263(SQL_SEL0263Parameters parameters)
        {
            SQL_SEL0263 sql = new SQL_SEL0263(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb720

        /// <summary>
        /// Object-returning wrapper for SQL_SELb720.
        /// </summary>
        public static SQL_SELb720 ExecuteSQL_SELb720(SQL_SELb720Parameters parameters)
        {
            SQL_SELb720 sql = new SQL_SELb720(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb721

        /// <summary>
        /// Builds and evaluates SQL_SELb721, then returns it.
        /// </summary>
        public static SQL_SELb721 ExecuteSQL_SELb721(SQL_SELb721Parameters parameters)
        {
            SQL_SELb721 sql = new SQL_SELb721(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_UPD0647

        /// <summary>
        /// Returns Evaluate's int for SQL_UPD0647 unchanged.
        /// </summary>
        public static int ExecuteSQL_UPD0647(SQL_UPD0647Parameters parameters)
        {
            SQL_UPD0647 sql = new SQL_UPD0647(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_INS030f

        /// <summary>
        /// Int-returning wrapper over SQL_INS030f.
        /// </summary>
        public static int ExecuteSQL_INS030f(SQL_INS030fParameters parameters)
        {
            SQL_INS030f sql = new SQL_INS030f(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL1904

        /// <summary>
        /// Returns the int from evaluating SQL_DEL1904.
        /// </summary>
        public static int ExecuteSQL_DEL1904(SQL_DEL1904Parameters parameters)
        {
            SQL_DEL1904 sql = new SQL_DEL1904(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL1905

        /// <summary>
        /// Same int-returning shape for SQL_DEL1905.
        /// </summary>
        public static int ExecuteSQL_DEL1905(SQL_DEL1905Parameters parameters)
        {
            SQL_DEL1905 sql = new SQL_DEL1905(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SELb723

        /// <summary>
        /// Evaluates a fresh SQL_SELb723 and returns it.
        /// </summary>
        public static SQL_SELb723 ExecuteSQL_SELb723(SQL_SELb723Parameters parameters)
        {
            SQL_SELb723 sql = new SQL_SELb723(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_DEL1907

        /// <summary>
        /// Returns Evaluate's int for SQL_DEL1907 without interpreting it.
        /// </summary>
        public static int ExecuteSQL_DEL1907(SQL_DEL1907Parameters parameters)
        {
            SQL_DEL1907 sql = new SQL_DEL1907(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_INS020c

        /// <summary>
        /// Int-returning wrapper over SQL_INS020c. The object is dropped after the call.
        /// </summary>
        public static int ExecuteSQL_INS020c(SQL_INS020cParameters parameters)
        {
            SQL_INS020c sql = new SQL_INS020c(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_UPD0207

        /// <summary>
        /// Forwards parameters to SQL_UPD0207 and returns the int unchanged.
        /// </summary>
        public static int ExecuteSQL_UPD0207(SQL_UPD0207Parameters parameters)
        {
            SQL_UPD0207 sql = new SQL_UPD0207(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_UPD0208

        /// <summary>
        /// Same shape for SQL_UPD0208.
        /// </summary>
        public static int ExecuteSQL_UPD0208(SQL_UPD0208Parameters parameters)
        {
            SQL_UPD0208 sql = new SQL_UPD0208(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL1909

        /// <summary>
        /// Returns the int from evaluating a new SQL_DEL1909.
        /// </summary>
        public static int ExecuteSQL_DEL1909(SQL_DEL1909Parameters parameters)
        {
            SQL_DEL1909 sql = new SQL_DEL1909(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL190a

        /// <summary>
        /// Int-returning wrapper over SQL_DEL190a.
        /// </summary>
        public static int ExecuteSQL_DEL190a(SQL_DEL190aParameters parameters)
        {
            SQL_DEL190a sql = new SQL_DEL190a(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_INS020d

        /// <summary>
        /// Returns Evaluate's int for SQL_INS020d.
        /// </summary>
        public static int ExecuteSQL_INS020d(SQL_INS020dParameters parameters)
        {
            SQL_INS020d sql = new SQL_INS020d(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_INS020e

        /// <summary>
        /// Same int-returning shape for SQL_INS020e. Exceptions pass through.
        /// </summary>
        public static int ExecuteSQL_INS020e(SQL_INS020eParameters parameters)
        {
            SQL_INS020e sql = new SQL_INS020e(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_UPD020a

        /// <summary>
        /// Returns the int from evaluating SQL_UPD020a unchanged.
        /// </summary>
        public static int ExecuteSQL_UPD020a(SQL_UPD020aParameters parameters)
        {
            SQL_UPD020a sql = new SQL_UPD020a(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL190b

        /// <summary>
        /// Int-returning wrapper over SQL_DEL190b.
        /// </summary>
        public static int ExecuteSQL_DEL190b(SQL_DEL190bParameters parameters)
        {
            SQL_DEL190b sql = new SQL_DEL190b(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL190c

        /// <summary>
        /// Returns Evaluate's int for SQL_DEL190c.
        /// </summary>
        public static int ExecuteSQL_DEL190c(SQL_DEL190cParameters parameters)
        {
            SQL_DEL190c sql = new SQL_DEL190c(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0264

        /// <summary>
        /// Object-returning wrapper for SQL_SEL0264.
        /// </summary>
        public static SQL_SEL0264 ExecuteSQL_SEL0264(SQL_SEL0264Parameters parameters)
        {
            SQL_SEL0264 sql = new SQL_SEL0264(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_DEL190d

        /// <summary>
        /// Returns the int from evaluating SQL_DEL190d.
        /// </summary>
        public static int ExecuteSQL_DEL190d(SQL_DEL190dParameters parameters)
        {
            SQL_DEL190d sql = new SQL_DEL190d(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DEL190e

        /// <summary>
        /// Same int-returning shape for SQL_DEL190e.
        /// </summary>
        public static int ExecuteSQL_DEL190e(SQL_DEL190eParameters parameters)
        {
            SQL_DEL190e sql = new SQL_DEL190e(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SEL0265

        /// <summary>
        /// Builds, evaluates and returns SQL_SEL0265.
        /// </summary>
        public static SQL_SEL0265 ExecuteSQL_SEL0265(SQL_SEL0265Parameters parameters)
        {
            SQL_SEL0265 sql = new SQL_SEL0265(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0266

        /// <summary>
        /// Evaluates SQL_SEL0266 built from parameters and returns it.
        /// </summary>
        public static SQL_SEL0266 ExecuteSQL_SEL0266(SQL_SEL0266Parameters parameters)
        {
            SQL_SEL0266 sql = new SQL_SEL0266(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0268

        /// <summary>
        /// Returns the evaluated SQL_SEL0268 instance.
        /// </summary>
        public static SQL_SEL0268 ExecuteSQL_SEL0268(SQL_SEL0268Parameters parameters)
        {
            SQL_SEL0268 sql = new SQL_SEL0268(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb747

        /// <summary>
        /// Object-returning wrapper for SQL_SELb747.
        /// </summary>
        public static SQL_SELb747 ExecuteSQL_SELb747(SQL_SELb747Parameters parameters)
        {
            SQL_SELb747 sql = new SQL_SELb747(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb748

        /// <summary>
        /// Same construct-evaluate-return for SQL_SELb748.
        /// </summary>
        public static SQL_SELb748 ExecuteSQL_SELb748(SQL_SELb748Parameters parameters)
        {
            SQL_SELb748 sql = new SQL_SELb748(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb756

        /// <summary>
        /// Builds and evaluates SQL_SELb756, then returns it.
        /// </summary>
        public static SQL_SELb756 ExecuteSQL_SELb756(SQL_SELb756Parameters parameters)
        {
            SQL_SELb756 sql = new SQL_SELb756(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb757

        /// <summary>
        /// Returns SQL_SELb757 once evaluated.
        /// </summary>
        public static SQL_SELb757 ExecuteSQL_SELb757(SQL_SELb757Parameters parameters)
        {
            SQL_SELb757 sql = new SQL_SELb757(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb758

        /// <summary>
        /// Object-returning wrapper for SQL_SELb758.
        /// </summary>
        public static SQL_SELb758 ExecuteSQL_SELb758(SQL_SELb758Parameters parameters)
        {
            SQL_SELb758 sql = new SQL_SELb758(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb759

        /// <summary>
        /// Evaluates a fresh SQL_SELb759 and hands it back.
        /// </summary>
        public static SQL_SELb759 ExecuteSQL_SELb759(SQL_SELb759Parameters parameters)
        {
            SQL_SELb759 sql = new SQL_SELb759(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb760

        /// <summary>
        /// Parameterless: SQL_SELb760 is default-constructed, evaluated, and returned.
        /// </summary>
        public static SQL_SELb760 ExecuteSQL_SELb760()
        {
            SQL_SELb760 sql = new SQL_SELb760();

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb761

        /// <summary>
        /// Builds SQL_SELb761 from parameters and returns it after evaluation.
        /// </summary>
        public static SQL_SELb761 ExecuteSQL_SELb761(SQL_SELb761Parameters parameters)
        {
            SQL_SELb761 sql = new SQL_SELb761(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb762

        /// <summary>
        /// Same shape for SQL_SELb762.
        /// </summary>
        public static SQL_SELb762 ExecuteSQL_SELb762(SQL_SELb762Parameters parameters)
        {
            SQL_SELb762 sql = new SQL_SELb762(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb763

        /// <summary>
        /// Returns the evaluated SQL_SELb763 instance.
        /// </summary>
        public static SQL_SELb763 ExecuteSQL_SELb763(SQL_SELb763Parameters parameters)
        {
            SQL_SELb763 sql = new SQL_SELb763(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb764

        /// <summary>
        /// Object-returning wrapper for SQL_SELb764.
        /// </summary>
        public static SQL_SELb764 ExecuteSQL_SELb764(SQL_SELb764Parameters parameters)
        {
            SQL_SELb764 sql = new SQL_SELb764(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_UPD020b

        /// <summary>
        /// Returns Evaluate's int for SQL_UPD020b unchanged.
        /// </summary>
        public static int ExecuteSQL_UPD020b(SQL_UPD020bParameters parameters)
        {
            SQL_UPD020b sql = new SQL_UPD020b(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SELb775

        /// <summary>
        /// Builds, evaluates and returns SQL_SELb775.
        /// </summary>
        public static SQL_SELb775 ExecuteSQL_SELb775(SQL_SELb775Parameters parameters)
        {
            SQL_SELb775 sql = new SQL_SELb775(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb784

        /// <summary>
        /// Object-returning wrapper for SQL_SELb784.
        /// </summary>
        public static SQL_SELb784 ExecuteSQL_SELb784(SQL_SELb784Parameters parameters)
        {
            SQL_SELb784 sql = new SQL_SELb784(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb785

        /// <summary>
        /// Same construct-evaluate-return for SQL_SELb785.
        /// </summary>
        public static SQL_SELb785 ExecuteSQL_SELb785(SQL_SELb785Parameters parameters)
        {
            SQL_SELb785 sql = new SQL_SELb785(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb786

        /// <summary>
        /// Evaluates SQL_SELb786 and returns it.
        /// </summary>
        public static SQL_SELb786 ExecuteSQL_SELb786(SQL_SELb786Parameters parameters)
        {
            SQL_SELb786 sql = new SQL_SELb786(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_DELf110

        /// <summary>
        /// Returns the int from evaluating SQL_DELf110.
        /// </summary>
        public static int ExecuteSQL_DELf110(SQL_DELf110Parameters parameters)
        {
            SQL_DELf110 sql = new SQL_DELf110(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SELb801

        /// <summary>
        /// Object-returning wrapper for SQL_SELb801.
        /// </summary>
        public static SQL_SELb801 ExecuteSQL_SELb801(SQL_SELb801Parameters parameters)
        {
            SQL_SELb801 sql = new SQL_SELb801(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SELb802

        /// <summary>
        /// Same shape for SQL_SELb802.
        /// </summary>
        public static SQL_SELb802 ExecuteSQL_SELb802(SQL_SELb802Parameters parameters)
        {
            SQL_SELb802 sql = new SQL_SELb802(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_UPD0333

        /// <summary>
        /// Returns Evaluate's int for SQL_UPD0333 as is.
        /// </summary>
        public static int ExecuteSQL_UPD0333(SQL_UPD0333Parameters parameters)
        {
            SQL_UPD0333 sql = new SQL_UPD0333(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_INSf13c

        /// <summary>
        /// Int-returning wrapper over SQL_INSf13c.
        /// </summary>
        public static int ExecuteSQL_INSf13c(SQL_INSf13cParameters parameters)
        {
            SQL_INSf13c sql = new SQL_INSf13c(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DELf116

        /// <summary>
        /// Returns the int from evaluating SQL_DELf116.
        /// </summary>
        public static int ExecuteSQL_DELf116(SQL_DELf116Parameters parameters)
        {
            SQL_DELf116 sql = new SQL_DELf116(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_DELf117

        /// <summary>
        /// Same int-returning shape for SQL_DELf117.
        /// </summary>
        public static int ExecuteSQL_DELf117(SQL_DELf117Parameters parameters)
        {
            SQL_DELf117 sql = new SQL_DELf117(parameters);

            return DataAccessClient.Evaluate(sql);
        }

        #endregion

        #region SQL_SELb807

        /// <summary>
        /// Builds, evaluates and returns SQL_SELb807.
        /// </summary>
        public static SQL_SELb807 ExecuteSQL_SELb807(SQL_SELb807Parameters parameters)
        {
            SQL_SELb807 sql = new SQL_SELb807(parameters);

            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion

        #region SQL_SEL0269

        /// <summary>
        /// Last object-returning wrapper: SQL_SEL0269 is built from parameters, evaluated once, and
        /// returned.
        /// </summary>
        public static SQL_SEL0269 ExecuteSQL_SEL0269(SQL_SEL0269Parameters parameters)
        {
            SQL_SEL0269 sql = new SQL_SEL0269(parameters);

            // As in every object-returning method here, evaluation precedes the return and
            // Evaluate's result is discarded.
            DataAccessClient.Evaluate(sql);

            return sql;
        }

        #endregion
    }
}
