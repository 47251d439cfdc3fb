/*
 * Wraps each query or command type in one static call. Each method builds a fresh query object
 * from its matching parameters object and hands it to DataAccessClient.Evaluate. Methods typed
 * with a query class return that same evaluated instance and discard any value Evaluate gives, so
 * callers must read what they need from the returned object. Methods typed int pass Evaluate's
 * integer result through unchanged. The class has no fields, so calls share no state here, and
 * nothing catches exceptions from a constructor or from Evaluate.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// Static holder with no constructor or fields; every member is one of two shapes, either
    /// build-evaluate-return-query or build-evaluate-return-int, and a new method of either shape
    /// must keep construction before evaluation.
    /// </summary>
    public static class ResultRegistration
    {
        #region SQL_SEL0601 Execution
        /// <summary>
        /// Hands back the SQL_SEL0601 object itself rather than extracting data from it, so the
        /// caller holds the exact instance that DataAccessClient.Evaluate was given.
        /// </summary>
        public static SQL_SEL0601 ExecuteSQL_SEL0601(SQL_SEL0601Parameters parameters)
        {
            // The parameters object goes straight to the constructor with no null check in this
            // method; what a null argument does depends entirely on the SQL_SEL0601 constructor.
            var query = new SQL_SEL0601(parameters);
            // Evaluation has to happen before the return so the caller never receives a query that
            // was not evaluated; any value Evaluate produces here is dropped.
            DataAccessClient.Evaluate(query);
            // If Evaluate throws, execution never reaches this return, so a caller either gets an
            // evaluated query or an exception, never a half-run object from this method.
            return query;
        }
        #endregion SQL_SEL0601 Execution

        #region SQL_SEL0602 Execution
        /// <summary>
        /// A new SQL_SEL0602 is created on every call, so two calls, even with the same parameters
        /// object, never share or reuse one query instance.
        /// </summary>
        public static SQL_SEL0602 ExecuteSQL_SEL0602(SQL_SEL0602Parameters parameters)
        {
            var query = new SQL_SEL0602(parameters);
            // The local variable is what lets this method return the query after Evaluate; an
            // inline new expression here would leave nothing to return.
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0602 Execution

        #region SQL_UPD0601 Execution
        /// <summary>
        /// Returns whatever integer Evaluate yields for SQL_UPD0601 without checking or adjusting
        /// it, so a result such as 0 or a negative number must be interpreted by the caller.
        /// </summary>
        public static int ExecuteSQL_UPD0601(SQL_UPD0601Parameters parameters)
        {
            // The command object is built inline and not kept, so after this call the caller has
            // only the int and no way to inspect the SQL_UPD0601 instance.
            return DataAccessClient.Evaluate(new SQL_UPD0601(parameters));
        }
        #endregion SQL_UPD0601 Execution

        #region SQL_UPD0602 Execution
        /// <summary>
        /// Same int pass-through as the other command wrappers; SQL_UPD0602 is constructed and
        /// evaluated in one expression, constructor first, then Evaluate.
        /// </summary>
        public static int ExecuteSQL_UPD0602(SQL_UPD0602Parameters parameters)
        {
            // If the SQL_UPD0602 constructor throws, Evaluate is never called and no integer is
            // returned.
            return DataAccessClient.Evaluate(new SQL_UPD0602(parameters));
        }
        #endregion SQL_UPD0602 Execution

        #region SQL_SEL0603 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0603; the returned reference is the only handle on the
        /// evaluated object, as this class stores nothing.
        /// </summary>
        public static SQL_SEL0603 ExecuteSQL_SEL0603(SQL_SEL0603Parameters parameters)
        {
            // Constructing before calling Evaluate matters: Evaluate receives a fully built
            // object, and parameters are fixed at construction, not passed to Evaluate.
            var query = new SQL_SEL0603(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0603 Execution

        #region SQL_SEL0604 Execution
        /// <summary>
        /// SQL_SEL0604 follows the build-evaluate-return order; callers should not call Evaluate
        /// again on the returned object expecting a fresh query, since this method already
        /// evaluated it once.
        /// </summary>
        public static SQL_SEL0604 ExecuteSQL_SEL0604(SQL_SEL0604Parameters parameters)
        {
            var query = new SQL_SEL0604(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0604 Execution

        #region SQL_INS0601 Execution
        /// <summary>
        /// Insert-style wrapper returning Evaluate's integer for SQL_INS0601 directly; this class
        /// does not retry or roll back when the value is unexpected.
        /// </summary>
        public static int ExecuteSQL_INS0601(SQL_INS0601Parameters parameters)
        {
            // Evaluate here is used for its int result, unlike the query wrappers where its return
            // is ignored; both uses take a query object as the only argument.
            return DataAccessClient.Evaluate(new SQL_INS0601(parameters));
        }
        #endregion SQL_INS0601 Execution

        #region SQL_SEL0605 Execution
        /// <summary>
        /// Wrapper for SQL_SEL0605 with the same contract as the other query-typed methods: one new
        /// object, one Evaluate call, that object returned.
        /// </summary>
        public static SQL_SEL0605 ExecuteSQL_SEL0605(SQL_SEL0605Parameters parameters)
        {
            // The parameters reference is handed on as is; if the caller changes that parameters
            // object later, whether the query sees the change depends on the SQL_SEL0605
            // constructor.
            var query = new SQL_SEL0605(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0605 Execution

        #region SQL_UPD0603 Execution
        /// <summary>
        /// Integer result of SQL_UPD0603 is returned unchanged; no exception handling sits between
        /// Evaluate and the caller.
        /// </summary>
        public static int ExecuteSQL_UPD0603(SQL_UPD0603Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0603(parameters));
        }
        #endregion SQL_UPD0603 Execution

        #region SQL_UPD0604 Execution
        /// <summary>
        /// SQL_UPD0604 wrapper; the signature fixes the parameter type, so only a
        /// SQL_UPD0604Parameters value can reach this command through here.
        /// </summary>
        public static int ExecuteSQL_UPD0604(SQL_UPD0604Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0604(parameters));
        }
        #endregion SQL_UPD0604 Execution

        #region SQL_UPD0605 Execution
        /// <summary>
        /// Same int pass-through for SQL_UPD0605; each call creates its own command object, so
        /// concurrent calls do not share one through this class.
        /// </summary>
        public static int ExecuteSQL_UPD0605(SQL_UPD0605Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0605(parameters));
        }
        #endregion SQL_UPD0605 Execution

        #region SQL_UPD0606 Execution
        /// <summary>
        /// Returns Evaluate's value for SQL_UPD0606 with no range check; a caller that needs a
        /// particular value, such as at least 1, has to test it itself.
        /// </summary>
        public static int ExecuteSQL_UPD0606(SQL_UPD0606Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0606(parameters));
        }
        #endregion SQL_UPD0606 Execution

        #region SQL_UPD0607 Execution
        /// <summary>
        /// SQL_UPD0607 is built and evaluated in one statement; the order is constructor, then
        /// Evaluate, then return.
        /// </summary>
        public static int ExecuteSQL_UPD0607(SQL_UPD0607Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0607(parameters));
        }
        #endregion SQL_UPD0607 Execution

        #region SQL_UPD0608 Execution
        /// <summary>
        /// Command wrapper for SQL_UPD0608, keeping the int-returning shape shared by the insert,
        /// update and delete methods here.
        /// </summary>
        public static int ExecuteSQL_UPD0608(SQL_UPD0608Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0608(parameters));
        }
        #endregion SQL_UPD0608 Execution

        #region SQL_UPD0609 Execution
        /// <summary>
        /// SQL_UPD0609 result flows straight from Evaluate to the caller; this method adds no
        /// logging, caching or conversion.
        /// </summary>
        public static int ExecuteSQL_UPD0609(SQL_UPD0609Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0609(parameters));
        }
        #endregion SQL_UPD0609 Execution

        #region SQL_UPD060a Execution
        /// <summary>
        /// Wrapper for SQL_UPD060a; the hexadecimal-looking suffix is part of the type name and is
        /// matched exactly by its parameters type.
        /// </summary>
        public static int ExecuteSQL_UPD060a(SQL_UPD060aParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD060a(parameters));
        }
        #endregion SQL_UPD060a Execution

        #region SQL_UPD060b Execution
        /// <summary>
        /// SQL_UPD060b follows the same single-expression pattern; an exception from either the
        /// constructor or Evaluate propagates to the caller untouched.
        /// </summary>
        public static int ExecuteSQL_UPD060b(SQL_UPD060bParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD060b(parameters));
        }
        #endregion SQL_UPD060b Execution

        #region SQL_SEL0606 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0606 returning the evaluated instance; the method never returns
        /// null, because it returns the object it just constructed.
        /// </summary>
        public static SQL_SEL0606 ExecuteSQL_SEL0606(SQL_SEL0606Parameters parameters)
        {
            // Each call allocates a new SQL_SEL0606, so repeated calls produce distinct objects
            // even when nothing in the parameters has changed.
            var query = new SQL_SEL0606(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0606 Execution

        #region SQL_SEL0607 Execution
        /// <summary>
        /// SQL_SEL0607 is evaluated before it leaves this method, so code reading the returned
        /// object sees it after Evaluate has finished.
        /// </summary>
        public static SQL_SEL0607 ExecuteSQL_SEL0607(SQL_SEL0607Parameters parameters)
        {
            var query = new SQL_SEL0607(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0607 Execution

        #region SQL_SEL0608 Execution
        /// <summary>
        /// Same build-evaluate-return flow for SQL_SEL0608; the method's return type is the query
        /// class itself rather than a list or scalar.
        /// </summary>
        public static SQL_SEL0608 ExecuteSQL_SEL0608(SQL_SEL0608Parameters parameters)
        {
            var query = new SQL_SEL0608(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0608 Execution

        #region SQL_SEL0609 Execution
        /// <summary>
        /// Wrapper for SQL_SEL0609; no parameter validation happens here, only forwarding to the
        /// constructor.
        /// </summary>
        public static SQL_SEL0609 ExecuteSQL_SEL0609(SQL_SEL0609Parameters parameters)
        {
            var query = new SQL_SEL0609(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0609 Execution

        #region SQL_UPD060c Execution
        /// <summary>
        /// SQL_UPD060c command wrapper; returns the int from Evaluate as its only output.
        /// </summary>
        public static int ExecuteSQL_UPD060c(SQL_UPD060cParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD060c(parameters));
        }
        #endregion SQL_UPD060c Execution

        #region SQL_SEL060a Execution
        /// <summary>
        /// One of the few wrappers taking no arguments: SQL_SEL060a is built with its parameterless
        /// constructor, so nothing from the caller can change what is evaluated.
        /// </summary>
        public static SQL_SEL060a ExecuteSQL_SEL060a()
        {
            // With no parameters object there is nothing to forward, so each call builds an
            // equivalent SQL_SEL060a and evaluates it afresh.
            var query = new SQL_SEL060a();
            // Even without parameters the query is evaluated on every call; this class keeps no
            // earlier result to reuse.
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL060a Execution

        #region SQL_SEL060b Execution
        /// <summary>
        /// Wrapper for SQL_SEL060b taking a parameters object again, unlike the parameterless
        /// SQL_SEL060a method just before it.
        /// </summary>
        public static SQL_SEL060b ExecuteSQL_SEL060b(SQL_SEL060bParameters parameters)
        {
            var query = new SQL_SEL060b(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL060b Execution

        #region SQL_SEL060c Execution
        /// <summary>
        /// SQL_SEL060c is returned after evaluation; the caller owns the returned object, since
        /// this class keeps no reference to it.
        /// </summary>
        public static SQL_SEL060c ExecuteSQL_SEL060c(SQL_SEL060cParameters parameters)
        {
            var query = new SQL_SEL060c(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL060c Execution

        #region SQL_DEL0601 Execution
        /// <summary>
        /// Delete-style wrapper for SQL_DEL0601; like the insert and update wrappers it passes back
        /// Evaluate's int as is.
        /// </summary>
        public static int ExecuteSQL_DEL0601(SQL_DEL0601Parameters parameters)
        {
            // The SQL_DEL0601 instance is discarded after Evaluate returns, so only the integer
            // survives the call.
            return DataAccessClient.Evaluate(new SQL_DEL0601(parameters));
        }
        #endregion SQL_DEL0601 Execution

        #region SQL_SEL060d Execution
        /// <summary>
        /// Query wrapper for SQL_SEL060d with the usual order: construct from parameters, evaluate,
        /// return the same object.
        /// </summary>
        public static SQL_SEL060d ExecuteSQL_SEL060d(SQL_SEL060dParameters parameters)
        {
            var query = new SQL_SEL060d(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL060d Execution

        #region SQL_SEL060e Execution
        /// <summary>
        /// SQL_SEL060e is constructed per call; holding the returned object does not affect later
        /// calls to this method.
        /// </summary>
        public static SQL_SEL060e ExecuteSQL_SEL060e(SQL_SEL060eParameters parameters)
        {
            var query = new SQL_SEL060e(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL060e Execution

        #region SQL_SEL060f Execution
        /// <summary>
        /// Wrapper for SQL_SEL060f; an exception during Evaluate means the constructed query is
        /// never returned to the caller.
        /// </summary>
        public static SQL_SEL060f ExecuteSQL_SEL060f(SQL_SEL060fParameters parameters)
        {
            var query = new SQL_SEL060f(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL060f Execution

        #region SQL_INS0602 Execution
        /// <summary>
        /// Integer result for SQL_INS0602 is forwarded without interpretation.
        /// </summary>
        public static int ExecuteSQL_INS0602(SQL_INS0602Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0602(parameters));
        }
        #endregion SQL_INS0602 Execution

        #region SQL_DEL0602 Execution
        /// <summary>
        /// SQL_DEL0602 wrapper; the method has no branch, so every call reaches Evaluate unless
        /// construction throws first.
        /// </summary>
        public static int ExecuteSQL_DEL0602(SQL_DEL0602Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0602(parameters));
        }
        #endregion SQL_DEL0602 Execution

        #region SQL_SEL0610 Execution
        /// <summary>
        /// SQL_SEL0610 query wrapper; what the caller can read from the returned object depends on
        /// the SQL_SEL0610 type, not on this method.
        /// </summary>
        public static SQL_SEL0610 ExecuteSQL_SEL0610(SQL_SEL0610Parameters parameters)
        {
            // The parameters object is the sole input and is passed only to the constructor, never
            // to Evaluate directly.
            var query = new SQL_SEL0610(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0610 Execution

        #region SQL_SEL0611 Execution
        /// <summary>
        /// Same pattern for SQL_SEL0611: one allocation, one Evaluate call, one returned reference.
        /// </summary>
        public static SQL_SEL0611 ExecuteSQL_SEL0611(SQL_SEL0611Parameters parameters)
        {
            var query = new SQL_SEL0611(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0611 Execution

        #region SQL_SEL0612 Execution
        /// <summary>
        /// Wrapper for SQL_SEL0612; Evaluate's own return value, if any, is not surfaced to the
        /// caller.
        /// </summary>
        public static SQL_SEL0612 ExecuteSQL_SEL0612(SQL_SEL0612Parameters parameters)
        {
            var query = new SQL_SEL0612(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0612 Execution

        #region SQL_SEL0613 Execution
        /// <summary>
        /// SQL_SEL0613 is evaluated before return, so two callers each get their own
        /// already-evaluated object.
        /// </summary>
        public static SQL_SEL0613 ExecuteSQL_SEL0613(SQL_SEL0613Parameters parameters)
        {
            var query = new SQL_SEL0613(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0613 Execution

        #region SQL_SEL0614 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0614 that keeps construction and evaluation together, so
        /// callers cannot forget the Evaluate step.
        /// </summary>
        public static SQL_SEL0614 ExecuteSQL_SEL0614(SQL_SEL0614Parameters parameters)
        {
            var query = new SQL_SEL0614(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0614 Execution

        #region SQL_SEL0615 Execution
        /// <summary>
        /// SQL_SEL0615 wrapper; returning the query type lets callers reach whatever members that
        /// type exposes after evaluation.
        /// </summary>
        public static SQL_SEL0615 ExecuteSQL_SEL0615(SQL_SEL0615Parameters parameters)
        {
            var query = new SQL_SEL0615(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0615 Execution

        #region SQL_SEL0616 Execution
        /// <summary>
        /// Same contract for SQL_SEL0616; a null parameters argument is not rejected here before
        /// the constructor runs.
        /// </summary>
        public static SQL_SEL0616 ExecuteSQL_SEL0616(SQL_SEL0616Parameters parameters)
        {
            var query = new SQL_SEL0616(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0616 Execution

        #region SQL_SEL0617 Execution
        /// <summary>
        /// SQL_SEL0617 is built, evaluated once and handed back; nothing here evaluates it a second
        /// time.
        /// </summary>
        public static SQL_SEL0617 ExecuteSQL_SEL0617(SQL_SEL0617Parameters parameters)
        {
            var query = new SQL_SEL0617(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0617 Execution

        #region SQL_SEL0618 Execution
        /// <summary>
        /// Wrapper for SQL_SEL0618 in the query-returning shape.
        /// </summary>
        public static SQL_SEL0618 ExecuteSQL_SEL0618(SQL_SEL0618Parameters parameters)
        {
            var query = new SQL_SEL0618(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0618 Execution

        #region SQL_SEL0619 Execution
        /// <summary>
        /// SQL_SEL0619 query wrapper; the evaluated object, not a copy, is what the caller
        /// receives.
        /// </summary>
        public static SQL_SEL0619 ExecuteSQL_SEL0619(SQL_SEL0619Parameters parameters)
        {
            var query = new SQL_SEL0619(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0619 Execution

        #region SQL_INS0603 Execution
        /// <summary>
        /// SQL_INS0603 wrapper returning Evaluate's integer; the first of three consecutive insert
        /// wrappers with identical shape.
        /// </summary>
        public static int ExecuteSQL_INS0603(SQL_INS0603Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0603(parameters));
        }
        #endregion SQL_INS0603 Execution

        #region SQL_INS0604 Execution
        /// <summary>
        /// SQL_INS0604 follows the same forward-the-int pattern as the insert wrapper above it.
        /// </summary>
        public static int ExecuteSQL_INS0604(SQL_INS0604Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0604(parameters));
        }
        #endregion SQL_INS0604 Execution

        #region SQL_INS0605 Execution
        /// <summary>
        /// SQL_INS0605 wrapper; each of these insert methods calls Evaluate exactly once per
        /// invocation.
        /// </summary>
        public static int ExecuteSQL_INS0605(SQL_INS0605Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0605(parameters));
        }
        #endregion SQL_INS0605 Execution

        #region SQL_SEL061a Execution
        /// <summary>
        /// Query wrapper for SQL_SEL061a, constructed from its parameters and evaluated before
        /// return.
        /// </summary>
        public static SQL_SEL061a ExecuteSQL_SEL061a(SQL_SEL061aParameters parameters)
        {
            var query = new SQL_SEL061a(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL061a Execution

        #region SQL_SEL061b Execution
        /// <summary>
        /// SQL_SEL061b wrapper; the caller receives the instance Evaluate worked on.
        /// </summary>
        public static SQL_SEL061b ExecuteSQL_SEL061b(SQL_SEL061bParameters parameters)
        {
            var query = new SQL_SEL061b(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL061b Execution

        #region SQL_UPD060d Execution
        /// <summary>
        /// SQL_UPD060d command wrapper returning Evaluate's int unchanged.
        /// </summary>
        public static int ExecuteSQL_UPD060d(SQL_UPD060dParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD060d(parameters));
        }
        #endregion SQL_UPD060d Execution

        #region SQL_UPD060e Execution
        /// <summary>
        /// SQL_UPD060e wrapper; no state survives the call in this class.
        /// </summary>
        public static int ExecuteSQL_UPD060e(SQL_UPD060eParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD060e(parameters));
        }
        #endregion SQL_UPD060e Execution

        #region SQL_UPD060f Execution
        /// <summary>
        /// SQL_UPD060f is built inline, evaluated and dropped; only the integer is returned.
        /// </summary>
        public static int ExecuteSQL_UPD060f(SQL_UPD060fParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD060f(parameters));
        }
        #endregion SQL_UPD060f Execution

        #region SQL_UPD0610 Execution
        /// <summary>
        /// Wrapper for SQL_UPD0610; constructor exceptions prevent Evaluate from running.
        /// </summary>
        public static int ExecuteSQL_UPD0610(SQL_UPD0610Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0610(parameters));
        }
        #endregion SQL_UPD0610 Execution

        #region SQL_UPD0611 Execution
        /// <summary>
        /// SQL_UPD0611 result is forwarded without checking it against any expected count.
        /// </summary>
        public static int ExecuteSQL_UPD0611(SQL_UPD0611Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0611(parameters));
        }
        #endregion SQL_UPD0611 Execution

        #region SQL_INS0606 Execution
        /// <summary>
        /// Insert wrapper for SQL_INS0606 with the int pass-through contract.
        /// </summary>
        public static int ExecuteSQL_INS0606(SQL_INS0606Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0606(parameters));
        }
        #endregion SQL_INS0606 Execution

        #region SQL_SEL061c Execution
        /// <summary>
        /// SQL_SEL061c query wrapper; returns after Evaluate so the object handed out is already
        /// evaluated.
        /// </summary>
        public static SQL_SEL061c ExecuteSQL_SEL061c(SQL_SEL061cParameters parameters)
        {
            var query = new SQL_SEL061c(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL061c Execution

        #region SQL_SEL061d Execution
        /// <summary>
        /// Same flow for SQL_SEL061d: new object, evaluate, return.
        /// </summary>
        public static SQL_SEL061d ExecuteSQL_SEL061d(SQL_SEL061dParameters parameters)
        {
            var query = new SQL_SEL061d(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL061d Execution

        #region SQL_SEL061e Execution
        /// <summary>
        /// SQL_SEL061e wrapper; this method neither caches nor shares the query across calls.
        /// </summary>
        public static SQL_SEL061e ExecuteSQL_SEL061e(SQL_SEL061eParameters parameters)
        {
            var query = new SQL_SEL061e(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL061e Execution

        #region SQL_SEL061f Execution
        /// <summary>
        /// Query wrapper for SQL_SEL061f.
        /// </summary>
        public static SQL_SEL061f ExecuteSQL_SEL061f(SQL_SEL061fParameters parameters)
        {
            var query = new SQL_SEL061f(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL061f Execution

        #region SQL_SEL0620 Execution
        /// <summary>
        /// SQL_SEL0620 is evaluated once per call and returned to the caller.
        /// </summary>
        public static SQL_SEL0620 ExecuteSQL_SEL0620(SQL_SEL0620Parameters parameters)
        {
            var query = new SQL_SEL0620(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0620 Execution

        #region SQL_SEL0621 Execution
        /// <summary>
        /// Wrapper for SQL_SEL0621; arguments reach only its constructor.
        /// </summary>
        public static SQL_SEL0621 ExecuteSQL_SEL0621(SQL_SEL0621Parameters parameters)
        {
            var query = new SQL_SEL0621(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0621 Execution

        #region SQL_SEL0622 Execution
        /// <summary>
        /// SQL_SEL0622 query wrapper in the common build-evaluate-return form.
        /// </summary>
        public static SQL_SEL0622 ExecuteSQL_SEL0622(SQL_SEL0622Parameters parameters)
        {
            var query = new SQL_SEL0622(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0622 Execution

        #region SQL_SEL0623 Execution
        /// <summary>
        /// SQL_SEL0623 wrapper; any exception from Evaluate surfaces to the caller unchanged.
        /// </summary>
        public static SQL_SEL0623 ExecuteSQL_SEL0623(SQL_SEL0623Parameters parameters)
        {
            var query = new SQL_SEL0623(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0623 Execution

        #region SQL_SEL0624 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0624 returning the evaluated instance.
        /// </summary>
        public static SQL_SEL0624 ExecuteSQL_SEL0624(SQL_SEL0624Parameters parameters)
        {
            var query = new SQL_SEL0624(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0624 Execution

        #region SQL_SEL0625 Execution
        /// <summary>
        /// SQL_SEL0625 wrapper; the returned reference is never null because it is the object just
        /// built.
        /// </summary>
        public static SQL_SEL0625 ExecuteSQL_SEL0625(SQL_SEL0625Parameters parameters)
        {
            var query = new SQL_SEL0625(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0625 Execution

        #region SQL_SEL0626 Execution
        /// <summary>
        /// Same contract for SQL_SEL0626.
        /// </summary>
        public static SQL_SEL0626 ExecuteSQL_SEL0626(SQL_SEL0626Parameters parameters)
        {
            var query = new SQL_SEL0626(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0626 Execution

        #region SQL_SEL0627 Execution
        /// <summary>
        /// SQL_SEL0627 query wrapper, one fresh object per call.
        /// </summary>
        public static SQL_SEL0627 ExecuteSQL_SEL0627(SQL_SEL0627Parameters parameters)
        {
            var query = new SQL_SEL0627(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0627 Execution

        #region SQL_SEL0628 Execution
        /// <summary>
        /// Wrapper for SQL_SEL0628 with evaluation completed before return.
        /// </summary>
        public static SQL_SEL0628 ExecuteSQL_SEL0628(SQL_SEL0628Parameters parameters)
        {
            var query = new SQL_SEL0628(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0628 Execution

        #region SQL_SEL0629 Execution
        /// <summary>
        /// SQL_SEL0629 query wrapper.
        /// </summary>
        public static SQL_SEL0629 ExecuteSQL_SEL0629(SQL_SEL0629Parameters parameters)
        {
            var query = new SQL_SEL0629(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0629 Execution

        #region SQL_SEL062a Execution
        /// <summary>
        /// SQL_SEL062a wrapper; the parameters type name mirrors the query type name exactly.
        /// </summary>
        public static SQL_SEL062a ExecuteSQL_SEL062a(SQL_SEL062aParameters parameters)
        {
            var query = new SQL_SEL062a(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL062a Execution

        #region SQL_SEL062b Execution
        /// <summary>
        /// Query wrapper for SQL_SEL062b in the usual order.
        /// </summary>
        public static SQL_SEL062b ExecuteSQL_SEL062b(SQL_SEL062bParameters parameters)
        {
            var query = new SQL_SEL062b(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL062b Execution

        #region SQL_SEL062c Execution
        /// <summary>
        /// SQL_SEL062c is evaluated and returned; nothing is retained here.
        /// </summary>
        public static SQL_SEL062c ExecuteSQL_SEL062c(SQL_SEL062cParameters parameters)
        {
            var query = new SQL_SEL062c(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL062c Execution

        #region SQL_SEL062d Execution
        /// <summary>
        /// Wrapper for SQL_SEL062d.
        /// </summary>
        public static SQL_SEL062d ExecuteSQL_SEL062d(SQL_SEL062dParameters parameters)
        {
            var query = new SQL_SEL062d(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL062d Execution

        #region SQL_SEL062e Execution
        /// <summary>
        /// SQL_SEL062e query wrapper; Evaluate's return value is discarded.
        /// </summary>
        public static SQL_SEL062e ExecuteSQL_SEL062e(SQL_SEL062eParameters parameters)
        {
            var query = new SQL_SEL062e(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL062e Execution

        #region SQL_SEL062f Execution
        /// <summary>
        /// SQL_SEL062f wrapper, constructed from its parameters then evaluated.
        /// </summary>
        public static SQL_SEL062f ExecuteSQL_SEL062f(SQL_SEL062fParameters parameters)
        {
            var query = new SQL_SEL062f(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL062f Execution

        #region SQL_UPD0612 Execution
        /// <summary>
        /// SQL_UPD0612 command wrapper forwarding the int from Evaluate.
        /// </summary>
        public static int ExecuteSQL_UPD0612(SQL_UPD0612Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0612(parameters));
        }
        #endregion SQL_UPD0612 Execution

        #region SQL_SEL0630 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0630.
        /// </summary>
        public static SQL_SEL0630 ExecuteSQL_SEL0630(SQL_SEL0630Parameters parameters)
        {
            var query = new SQL_SEL0630(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0630 Execution

        #region SQL_SEL0631 Execution
        /// <summary>
        /// SQL_SEL0631 wrapper in the query-returning shape.
        /// </summary>
        public static SQL_SEL0631 ExecuteSQL_SEL0631(SQL_SEL0631Parameters parameters)
        {
            var query = new SQL_SEL0631(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0631 Execution

        #region SQL_SEL0632 Execution
        /// <summary>
        /// SQL_SEL0632 is built, evaluated and returned in that order.
        /// </summary>
        public static SQL_SEL0632 ExecuteSQL_SEL0632(SQL_SEL0632Parameters parameters)
        {
            var query = new SQL_SEL0632(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0632 Execution

        #region SQL_UPD0613 Execution
        /// <summary>
        /// SQL_UPD0613 wrapper; the first of a long run of update wrappers that differ only in
        /// their command and parameters types.
        /// </summary>
        public static int ExecuteSQL_UPD0613(SQL_UPD0613Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0613(parameters));
        }
        #endregion SQL_UPD0613 Execution

        #region SQL_UPD0614 Execution
        /// <summary>
        /// SQL_UPD0614 integer result forwarded unchanged.
        /// </summary>
        public static int ExecuteSQL_UPD0614(SQL_UPD0614Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0614(parameters));
        }
        #endregion SQL_UPD0614 Execution

        #region SQL_UPD0615 Execution
        /// <summary>
        /// Wrapper for SQL_UPD0615.
        /// </summary>
        public static int ExecuteSQL_UPD0615(SQL_UPD0615Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0615(parameters));
        }
        #endregion SQL_UPD0615 Execution

        #region SQL_UPD0616 Execution
        /// <summary>
        /// SQL_UPD0616 command wrapper; no validation of the returned int.
        /// </summary>
        public static int ExecuteSQL_UPD0616(SQL_UPD0616Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0616(parameters));
        }
        #endregion SQL_UPD0616 Execution

        #region SQL_UPD0617 Execution
        /// <summary>
        /// SQL_UPD0617 is constructed inline and evaluated.
        /// </summary>
        public static int ExecuteSQL_UPD0617(SQL_UPD0617Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0617(parameters));
        }
        #endregion SQL_UPD0617 Execution

        #region SQL_UPD0618 Execution
        /// <summary>
        /// Wrapper for SQL_UPD0618 returning Evaluate's value.
        /// </summary>
        public static int ExecuteSQL_UPD0618(SQL_UPD0618Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0618(parameters));
        }
        #endregion SQL_UPD0618 Execution

        #region SQL_UPD0619 Execution
        /// <summary>
        /// SQL_UPD0619 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0619(SQL_UPD0619Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0619(parameters));
        }
        #endregion SQL_UPD0619 Execution

        #region SQL_UPD061a Execution
        /// <summary>
        /// SQL_UPD061a wrapper with the int pass-through contract.
        /// </summary>
        public static int ExecuteSQL_UPD061a(SQL_UPD061aParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD061a(parameters));
        }
        #endregion SQL_UPD061a Execution

        #region SQL_UPD061b Execution
        /// <summary>
        /// SQL_UPD061b result returned directly from Evaluate.
        /// </summary>
        public static int ExecuteSQL_UPD061b(SQL_UPD061bParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD061b(parameters));
        }
        #endregion SQL_UPD061b Execution

        #region SQL_UPD061c Execution
        /// <summary>
        /// Wrapper for SQL_UPD061c.
        /// </summary>
        public static int ExecuteSQL_UPD061c(SQL_UPD061cParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD061c(parameters));
        }
        #endregion SQL_UPD061c Execution

        #region SQL_UPD061d Execution
        /// <summary>
        /// SQL_UPD061d command wrapper; exceptions are not caught.
        /// </summary>
        public static int ExecuteSQL_UPD061d(SQL_UPD061dParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD061d(parameters));
        }
        #endregion SQL_UPD061d Execution

        #region SQL_UPD061e Execution
        /// <summary>
        /// SQL_UPD061e wrapper forwarding the integer.
        /// </summary>
        public static int ExecuteSQL_UPD061e(SQL_UPD061eParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD061e(parameters));
        }
        #endregion SQL_UPD061e Execution

        #region SQL_UPD061f Execution
        /// <summary>
        /// Wrapper for SQL_UPD061f.
        /// </summary>
        public static int ExecuteSQL_UPD061f(SQL_UPD061fParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD061f(parameters));
        }
        #endregion SQL_UPD061f Execution

        #region SQL_UPD0620 Execution
        /// <summary>
        /// SQL_UPD0620 command wrapper, last of the update run before the SQL_INS0607 insert.
        /// </summary>
        public static int ExecuteSQL_UPD0620(SQL_UPD0620Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0620(parameters));
        }
        #endregion SQL_UPD0620 Execution

        #region SQL_INS0607 Execution
        /// <summary>
        /// Insert wrapper for SQL_INS0607 returning Evaluate's int.
        /// </summary>
        public static int ExecuteSQL_INS0607(SQL_INS0607Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0607(parameters));
        }
        #endregion SQL_INS0607 Execution

        #region SQL_SEL0633 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0633, placed between command wrappers but with the
        /// query-returning shape.
        /// </summary>
        public static SQL_SEL0633 ExecuteSQL_SEL0633(SQL_SEL0633Parameters parameters)
        {
            var query = new SQL_SEL0633(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0633 Execution

        #region SQL_UPD0621 Execution
        /// <summary>
        /// SQL_UPD0621 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0621(SQL_UPD0621Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0621(parameters));
        }
        #endregion SQL_UPD0621 Execution

        #region SQL_INS0608 Execution
        /// <summary>
        /// SQL_INS0608 insert wrapper forwarding the integer result.
        /// </summary>
        public static int ExecuteSQL_INS0608(SQL_INS0608Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0608(parameters));
        }
        #endregion SQL_INS0608 Execution

        #region SQL_UPD0622 Execution
        /// <summary>
        /// Wrapper for SQL_UPD0622.
        /// </summary>
        public static int ExecuteSQL_UPD0622(SQL_UPD0622Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0622(parameters));
        }
        #endregion SQL_UPD0622 Execution

        #region SQL_UPD0623 Execution
        /// <summary>
        /// SQL_UPD0623 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0623(SQL_UPD0623Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0623(parameters));
        }
        #endregion SQL_UPD0623 Execution

        #region SQL_SEL0634 Execution
        /// <summary>
        /// SQL_SEL0634 query wrapper returning the evaluated instance.
        /// </summary>
        public static SQL_SEL0634 ExecuteSQL_SEL0634(SQL_SEL0634Parameters parameters)
        {
            var query = new SQL_SEL0634(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0634 Execution

        #region SQL_SEL0635 Execution
        /// <summary>
        /// Wrapper for SQL_SEL0635.
        /// </summary>
        public static SQL_SEL0635 ExecuteSQL_SEL0635(SQL_SEL0635Parameters parameters)
        {
            var query = new SQL_SEL0635(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0635 Execution

        #region SQL_SEL0636 Execution
        /// <summary>
        /// SQL_SEL0636 query wrapper.
        /// </summary>
        public static SQL_SEL0636 ExecuteSQL_SEL0636(SQL_SEL0636Parameters parameters)
        {
            var query = new SQL_SEL0636(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0636 Execution

        #region SQL_UPD0624 Execution
        /// <summary>
        /// SQL_UPD0624 command wrapper forwarding Evaluate's int.
        /// </summary>
        public static int ExecuteSQL_UPD0624(SQL_UPD0624Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0624(parameters));
        }
        #endregion SQL_UPD0624 Execution

        #region SQL_SEL0637 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0637.
        /// </summary>
        public static SQL_SEL0637 ExecuteSQL_SEL0637(SQL_SEL0637Parameters parameters)
        {
            var query = new SQL_SEL0637(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0637 Execution

        #region SQL_SEL0638 Execution
        /// <summary>
        /// SQL_SEL0638 wrapper in the build-evaluate-return form.
        /// </summary>
        public static SQL_SEL0638 ExecuteSQL_SEL0638(SQL_SEL0638Parameters parameters)
        {
            var query = new SQL_SEL0638(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0638 Execution

        #region SQL_UPD0625 Execution
        /// <summary>
        /// SQL_UPD0625 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0625(SQL_UPD0625Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0625(parameters));
        }
        #endregion SQL_UPD0625 Execution

        #region SQL_DEL0603 Execution
        /// <summary>
        /// Delete-style wrapper for SQL_DEL0603 returning Evaluate's integer.
        /// </summary>
        public static int ExecuteSQL_DEL0603(SQL_DEL0603Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0603(parameters));
        }
        #endregion SQL_DEL0603 Execution

        #region SQL_UPD0626 Execution
        /// <summary>
        /// Wrapper for SQL_UPD0626.
        /// </summary>
        public static int ExecuteSQL_UPD0626(SQL_UPD0626Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0626(parameters));
        }
        #endregion SQL_UPD0626 Execution

        #region SQL_UPD0627 Execution
        /// <summary>
        /// SQL_UPD0627 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0627(SQL_UPD0627Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0627(parameters));
        }
        #endregion SQL_UPD0627 Execution

        #region SQL_UPD0628 Execution
        /// <summary>
        /// SQL_UPD0628 wrapper forwarding the int.
        /// </summary>
        public static int ExecuteSQL_UPD0628(SQL_UPD0628Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0628(parameters));
        }
        #endregion SQL_UPD0628 Execution

        #region SQL_UPD0629 Execution
        /// <summary>
        /// Wrapper for SQL_UPD0629.
        /// </summary>
        public static int ExecuteSQL_UPD0629(SQL_UPD0629Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0629(parameters));
        }
        #endregion SQL_UPD0629 Execution

        #region SQL_DEL0604 Execution
        /// <summary>
        /// SQL_DEL0604 delete-style wrapper; only the integer survives the call.
        /// </summary>
        public static int ExecuteSQL_DEL0604(SQL_DEL0604Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0604(parameters));
        }
        #endregion SQL_DEL0604 Execution

        #region SQL_UPD062a Execution
        /// <summary>
        /// SQL_UPD062a command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD062a(SQL_UPD062aParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD062a(parameters));
        }
        #endregion SQL_UPD062a Execution

        #region SQL_UPD062b Execution
        /// <summary>
        /// Wrapper for SQL_UPD062b.
        /// </summary>
        public static int ExecuteSQL_UPD062b(SQL_UPD062bParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD062b(parameters));
        }
        #endregion SQL_UPD062b Execution

        #region SQL_INS0609 Execution
        /// <summary>
        /// SQL_INS0609 insert wrapper forwarding Evaluate's result.
        /// </summary>
        public static int ExecuteSQL_INS0609(SQL_INS0609Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0609(parameters));
        }
        #endregion SQL_INS0609 Execution

        #region SQL_UPD062c Execution
        /// <summary>
        /// SQL_UPD062c command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD062c(SQL_UPD062cParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD062c(parameters));
        }
        #endregion SQL_UPD062c Execution

        #region SQL_DEL0605 Execution
        /// <summary>
        /// SQL_DEL0605 wrapper returning the int unchanged.
        /// </summary>
        public static int ExecuteSQL_DEL0605(SQL_DEL0605Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0605(parameters));
        }
        #endregion SQL_DEL0605 Execution

        #region SQL_UPD062d Execution
        /// <summary>
        /// Wrapper for SQL_UPD062d.
        /// </summary>
        public static int ExecuteSQL_UPD062d(SQL_UPD062dParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD062d(parameters));
        }
        #endregion SQL_UPD062d Execution

        #region SQL_UPD062e Execution
        /// <summary>
        /// SQL_UPD062e command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD062e(SQL_UPD062eParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD062e(parameters));
        }
        #endregion SQL_UPD062e Execution

        #region SQL_SEL0639 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0639.
        /// </summary>
        public static SQL_SEL0639 ExecuteSQL_SEL0639(SQL_SEL0639Parameters parameters)
        {
            var query = new SQL_SEL0639(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0639 Execution

        #region SQL_SEL063a Execution
        /// <summary>
        /// SQL_SEL063a wrapper returning the evaluated object.
        /// </summary>
        public static SQL_SEL063a ExecuteSQL_SEL063a(SQL_SEL063aParameters parameters)
        {
            var query = new SQL_SEL063a(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL063a Execution

        #region SQL_SEL063b Execution
        /// <summary>
        /// Query wrapper for SQL_SEL063b.
        /// </summary>
        public static SQL_SEL063b ExecuteSQL_SEL063b(SQL_SEL063bParameters parameters)
        {
            var query = new SQL_SEL063b(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL063b Execution

        #region SQL_SEL063c Execution
        /// <summary>
        /// SQL_SEL063c wrapper in the usual order.
        /// </summary>
        public static SQL_SEL063c ExecuteSQL_SEL063c(SQL_SEL063cParameters parameters)
        {
            var query = new SQL_SEL063c(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL063c Execution

        #region SQL_UPD062f Execution
        /// <summary>
        /// SQL_UPD062f command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD062f(SQL_UPD062fParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD062f(parameters));
        }
        #endregion SQL_UPD062f Execution

        #region SQL_UPD0630 Execution
        /// <summary>
        /// Wrapper for SQL_UPD0630.
        /// </summary>
        public static int ExecuteSQL_UPD0630(SQL_UPD0630Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0630(parameters));
        }
        #endregion SQL_UPD0630 Execution

        #region SQL_UPD0631 Execution
        /// <summary>
        /// SQL_UPD0631 command wrapper forwarding the int.
        /// </summary>
        public static int ExecuteSQL_UPD0631(SQL_UPD0631Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0631(parameters));
        }
        #endregion SQL_UPD0631 Execution

        #region SQL_SEL063d Execution
        /// <summary>
        /// Query wrapper for SQL_SEL063d.
        /// </summary>
        public static SQL_SEL063d ExecuteSQL_SEL063d(SQL_SEL063dParameters parameters)
        {
            var query = new SQL_SEL063d(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL063d Execution

        #region SQL_SEL063e Execution
        /// <summary>
        /// SQL_SEL063e wrapper.
        /// </summary>
        public static SQL_SEL063e ExecuteSQL_SEL063e(SQL_SEL063eParameters parameters)
        {
            var query = new SQL_SEL063e(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL063e Execution

        #region SQL_SEL063f Execution
        /// <summary>
        /// Query wrapper for SQL_SEL063f.
        /// </summary>
        public static SQL_SEL063f ExecuteSQL_SEL063f(SQL_SEL063fParameters parameters)
        {
            var query = new SQL_SEL063f(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL063f Execution

        #region SQL_SEL0640 Execution
        /// <summary>
        /// SQL_SEL0640 wrapper returning the evaluated instance.
        /// </summary>
        public static SQL_SEL0640 ExecuteSQL_SEL0640(SQL_SEL0640Parameters parameters)
        {
            var query = new SQL_SEL0640(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0640 Execution

        #region SQL_SEL0641 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0641.
        /// </summary>
        public static SQL_SEL0641 ExecuteSQL_SEL0641(SQL_SEL0641Parameters parameters)
        {
            var query = new SQL_SEL0641(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0641 Execution

        #region SQL_UPD0632 Execution
        /// <summary>
        /// SQL_UPD0632 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0632(SQL_UPD0632Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0632(parameters));
        }
        #endregion SQL_UPD0632 Execution

        #region SQL_SEL0642 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0642.
        /// </summary>
        public static SQL_SEL0642 ExecuteSQL_SEL0642(SQL_SEL0642Parameters parameters)
        {
            var query = new SQL_SEL0642(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0642 Execution

        #region SQL_UPD0633 Execution
        /// <summary>
        /// SQL_UPD0633 command wrapper forwarding Evaluate's int.
        /// </summary>
        public static int ExecuteSQL_UPD0633(SQL_UPD0633Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0633(parameters));
        }
        #endregion SQL_UPD0633 Execution

        #region SQL_SEL0643 Execution
        /// <summary>
        /// Parameterless query wrapper: SQL_SEL0643 is built with no caller input, so every call
        /// evaluates an equivalent new object.
        /// </summary>
        public static SQL_SEL0643 ExecuteSQL_SEL0643()
        {
            // No parameters object exists for this query, so there is nothing to forward and
            // nothing for a caller to get wrong.
            var query = new SQL_SEL0643();
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0643 Execution

        #region SQL_INS200b Execution
        /// <summary>
        /// Insert wrapper for SQL_INS200b with the int pass-through contract; its numbering differs
        /// from its neighbours but its shape does not.
        /// </summary>
        public static int ExecuteSQL_INS200b(SQL_INS200bParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS200b(parameters));
        }
        #endregion SQL_INS200b Execution

        #region SQL_SEL203c Execution
        /// <summary>
        /// Query wrapper for SQL_SEL203c.
        /// </summary>
        public static SQL_SEL203c ExecuteSQL_SEL203c(SQL_SEL203cParameters parameters)
        {
            var query = new SQL_SEL203c(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL203c Execution

        #region SQL_SEL203d Execution
        /// <summary>
        /// Another parameterless query: SQL_SEL203d is built and evaluated with no input from the
        /// caller.
        /// </summary>
        public static SQL_SEL203d ExecuteSQL_SEL203d()
        {
            // As with the other parameterless wrappers, a fresh object is evaluated on every call
            // rather than reusing an earlier result.
            var query = new SQL_SEL203d();
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL203d Execution

        #region SQL_SEL0644 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0644.
        /// </summary>
        public static SQL_SEL0644 ExecuteSQL_SEL0644(SQL_SEL0644Parameters parameters)
        {
            var query = new SQL_SEL0644(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0644 Execution

        #region SQL_UPD0644 Execution
        /// <summary>
        /// SQL_UPD0644 command wrapper; it shares a number with SQL_SEL0644 but is a separate type
        /// with its own parameters type.
        /// </summary>
        public static int ExecuteSQL_UPD0644(SQL_UPD0644Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0644(parameters));
        }
        #endregion SQL_UPD0644 Execution

        #region SQL_SEL0645 Execution
        /// <summary>
        /// Parameterless query wrapper for SQL_SEL0645, evaluated on each call.
        /// </summary>
        public static SQL_SEL0645 ExecuteSQL_SEL0645()
        {
            // Built with its parameterless constructor; nothing from the caller reaches this
            // query.
            var query = new SQL_SEL0645();
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0645 Execution

        #region SQL_UPD0645 Execution
        /// <summary>
        /// SQL_UPD0645 command wrapper forwarding the int.
        /// </summary>
        public static int ExecuteSQL_UPD0645(SQL_UPD0645Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0645(parameters));
        }
        #endregion SQL_UPD0645 Execution

        #region SQL_SELb722 Execution
        /// <summary>
        /// Query wrapper for SQL_SELb722.
        /// </summary>
        public static SQL_SELb722 ExecuteSQL_SELb722(SQL_SELb722Parameters parameters)
        {
            var query = new SQL_SELb722(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb722 Execution

        #region SQL_SELb724 Execution
        /// <summary>
        /// SQL_SELb724 wrapper returning the evaluated object.
        /// </summary>
        public static SQL_SELb724 ExecuteSQL_SELb724(SQL_SELb724Parameters parameters)
        {
            var query = new SQL_SELb724(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb724 Execution

        #region SQL_SELb727 Execution
        /// <summary>
        /// Query wrapper for SQL_SELb727; it appears before SQL_SELb726, and order here has no
        /// effect since the methods are independent.
        /// </summary>
        public static SQL_SELb727 ExecuteSQL_SELb727(SQL_SELb727Parameters parameters)
        {
            var query = new SQL_SELb727(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb727 Execution

        #region SQL_SELb726 Execution
        /// <summary>
        /// SQL_SELb726 query wrapper.
        /// </summary>
        public static SQL_SELb726 ExecuteSQL_SELb726(SQL_SELb726Parameters parameters)
        {
            var query = new SQL_SELb726(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb726 Execution

        #region SQL_UPD0325 Execution
        /// <summary>
        /// SQL_UPD0325 command wrapper forwarding Evaluate's int.
        /// </summary>
        public static int ExecuteSQL_UPD0325(SQL_UPD0325Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0325(parameters));
        }
        #endregion SQL_UPD0325 Execution

        #region SQL_SELb774 Execution
        /// <summary>
        /// Query wrapper for SQL_SELb774.
        /// </summary>
        public static SQL_SELb774 ExecuteSQL_SELb774(SQL_SELb774Parameters parameters)
        {
            var query = new SQL_SELb774(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb774 Execution

        #region SQL_UPD0648 Execution
        /// <summary>
        /// SQL_UPD0648 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0648(SQL_UPD0648Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0648(parameters));
        }
        #endregion SQL_UPD0648 Execution

        #region SQL_SELb775 Execution
        /// <summary>
        /// Query wrapper for SQL_SELb775.
        /// </summary>
        public static SQL_SELb775 ExecuteSQL_SELb775(SQL_SELb775Parameters parameters)
        {
            var query = new SQL_SELb775(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb775 Execution

        #region SQL_SELb776 Execution
        /// <summary>
        /// SQL_SELb776 wrapper in the build-evaluate-return form.
        /// </summary>
        public static SQL_SELb776 ExecuteSQL_SELb776(SQL_SELb776Parameters parameters)
        {
            var query = new SQL_SELb776(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb776 Execution

        #region SQL_UPD0326 Execution
        /// <summary>
        /// SQL_UPD0326 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0326(SQL_UPD0326Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0326(parameters));
        }
        #endregion SQL_UPD0326 Execution

        #region SQL_UPD0327 Execution
        /// <summary>
        /// Wrapper for SQL_UPD0327 returning the int unchanged.
        /// </summary>
        public static int ExecuteSQL_UPD0327(SQL_UPD0327Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0327(parameters));
        }
        #endregion SQL_UPD0327 Execution

        #region SQL_UPD0328 Execution
        /// <summary>
        /// SQL_UPD0328 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0328(SQL_UPD0328Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0328(parameters));
        }
        #endregion SQL_UPD0328 Execution

        #region SQL_SELb782 Execution
        /// <summary>
        /// Query wrapper for SQL_SELb782.
        /// </summary>
        public static SQL_SELb782 ExecuteSQL_SELb782(SQL_SELb782Parameters parameters)
        {
            var query = new SQL_SELb782(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb782 Execution

        #region SQL_SELb787 Execution
        /// <summary>
        /// SQL_SELb787 query wrapper.
        /// </summary>
        public static SQL_SELb787 ExecuteSQL_SELb787(SQL_SELb787Parameters parameters)
        {
            var query = new SQL_SELb787(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb787 Execution

        #region SQL_SELb797 Execution
        /// <summary>
        /// Query wrapper for SQL_SELb797.
        /// </summary>
        public static SQL_SELb797 ExecuteSQL_SELb797(SQL_SELb797Parameters parameters)
        {
            var query = new SQL_SELb797(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SELb797 Execution

        #region SQL_UPD0332 Execution
        /// <summary>
        /// SQL_UPD0332 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0332(SQL_UPD0332Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0332(parameters));
        }
        #endregion SQL_UPD0332 Execution

        #region SQL_INS060a Execution
        /// <summary>
        /// Insert wrapper for SQL_INS060a forwarding Evaluate's integer.
        /// </summary>
        public static int ExecuteSQL_INS060a(SQL_INS060aParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS060a(parameters));
        }
        #endregion SQL_INS060a Execution

        #region SQL_UPD0649 Execution
        /// <summary>
        /// SQL_UPD0649 command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD0649(SQL_UPD0649Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0649(parameters));
        }
        #endregion SQL_UPD0649 Execution

        #region SQL_SEL0646 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0646.
        /// </summary>
        public static SQL_SEL0646 ExecuteSQL_SEL0646(SQL_SEL0646Parameters parameters)
        {
            var query = new SQL_SEL0646(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0646 Execution

        #region SQL_UPD064a Execution
        /// <summary>
        /// SQL_UPD064a command wrapper, first of five consecutive update wrappers.
        /// </summary>
        public static int ExecuteSQL_UPD064a(SQL_UPD064aParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD064a(parameters));
        }
        #endregion SQL_UPD064a Execution

        #region SQL_UPD064b Execution
        /// <summary>
        /// Wrapper for SQL_UPD064b.
        /// </summary>
        public static int ExecuteSQL_UPD064b(SQL_UPD064bParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD064b(parameters));
        }
        #endregion SQL_UPD064b Execution

        #region SQL_UPD064c Execution
        /// <summary>
        /// SQL_UPD064c command wrapper.
        /// </summary>
        public static int ExecuteSQL_UPD064c(SQL_UPD064cParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD064c(parameters));
        }
        #endregion SQL_UPD064c Execution

        #region SQL_UPD064d Execution
        /// <summary>
        /// Wrapper for SQL_UPD064d.
        /// </summary>
        public static int ExecuteSQL_UPD064d(SQL_UPD064dParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD064d(parameters));
        }
        #endregion SQL_UPD064d Execution

        #region SQL_UPD064e Execution
        /// <summary>
        /// SQL_UPD064e command wrapper, last of that run.
        /// </summary>
        public static int ExecuteSQL_UPD064e(SQL_UPD064eParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD064e(parameters));
        }
        #endregion SQL_UPD064e Execution

        #region SQL_INS060b Execution
        /// <summary>
        /// Insert wrapper for SQL_INS060b returning Evaluate's int.
        /// </summary>
        public static int ExecuteSQL_INS060b(SQL_INS060bParameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS060b(parameters));
        }
        #endregion SQL_INS060b Execution

        #region SQL_SEL0647 Execution
        /// <summary>
        /// Query wrapper for SQL_SEL0647, evaluated before it is returned.
        /// </summary>
        public static SQL_SEL0647 ExecuteSQL_SEL0647(SQL_SEL0647Parameters parameters)
        {
            var query = new SQL_SEL0647(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
        #endregion SQL_SEL0647 Execution

        #region SQL_DEL0606 Execution
        /// <summary>
        /// Delete-style wrapper for SQL_DEL0606, the last member; like every int-returning method
        /// here it forwards Evaluate's result without checking it.
        /// </summary>
        public static int ExecuteSQL_DEL0606(SQL_DEL0606Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0606(parameters));
        }
        #endregion SQL_DEL0606 Execution

    }
}
