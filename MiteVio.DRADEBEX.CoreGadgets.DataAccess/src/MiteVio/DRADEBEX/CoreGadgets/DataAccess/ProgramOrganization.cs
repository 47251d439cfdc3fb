/*
 * Wraps each evaluator type in QueryEvaluators behind a static method that builds the evaluator
 * from its parameters object and passes it to DataAccessClient.Evaluate. Two shapes recur. The
 * SEL-named methods drop whatever Evaluate returns and give back the evaluator itself, so the
 * caller reads whatever state evaluation left on it. The UPD-, INS- and DEL-named methods return
 * Evaluate's integer result and keep no reference to the evaluator. The class has no fields, so
 * each call works alone and none needs another to have run first.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess {

    /// <summary>
    /// Because the class is static and holds no fields, it has nothing to initialise, reset or
    /// dispose. Whatever happens with connections, threads or transactions during a call is decided
    /// inside DataAccessClient.Evaluate and the evaluator types, because no line here opens, shares
    /// or closes anything.
    /// </summary>
    public static class ProgramOrganization {
        /// <summary>
        /// The result is the very object that was handed to Evaluate, not a copy and not a value
        /// taken from it. For example, a call with parameters p builds new SQL_SEL0301(p),
        /// evaluates it and returns that same instance, so anything Evaluate stored on it can be
        /// read afterwards.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0301 ExecuteSQL_SEL0301(QueryEvaluators.SQL_SEL0301Parameters parameters)
        {
            // A fresh evaluator is built on every call. Two calls with the same parameters object
            // therefore give two distinct evaluators, and nothing from an earlier call is reused
            // or cached by this method.
            var evaluator = new QueryEvaluators.SQL_SEL0301(parameters);
            // Any value Evaluate returns is discarded here. The evaluator instance is the only
            // output of this method, so evaluation results reach the caller only if they are kept
            // on that object.
            DataAccessClient.Evaluate(evaluator);
            // This line runs only when Evaluate returns normally. There is no try/catch, so an
            // exception from the constructor or from Evaluate passes straight to the caller and no
            // evaluator is returned.
            return evaluator;
        }
        /// <summary>
        /// Follows the same build, evaluate and return sequence as ExecuteSQL_SEL0301, but with
        /// SQL_SEL0302 and the parameters type named for it. Each wrapper in the class takes only
        /// the parameters type that carries its own evaluator's name.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0302 ExecuteSQL_SEL0302(QueryEvaluators.SQL_SEL0302Parameters parameters)
        {
            // parameters is passed on unchanged and is not checked for null here, so a null
            // argument reaches the SQL_SEL0302 constructor as it is. Whatever happens with it then
            // is decided by that constructor, not by this class.
            var evaluator = new QueryEvaluators.SQL_SEL0302(parameters);
            DataAccessClient.Evaluate(evaluator);
            // The caller gets the evaluator back only after Evaluate has finished with it. Reading
            // it before this point is not possible through this method.
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0303 ExecuteSQL_SEL0303(QueryEvaluators.SQL_SEL0303Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0303(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0304 ExecuteSQL_SEL0304(QueryEvaluators.SQL_SEL0304Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0304(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0305 ExecuteSQL_SEL0305(QueryEvaluators.SQL_SEL0305Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0305(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0306 ExecuteSQL_SEL0306(QueryEvaluators.SQL_SEL0306Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0306(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0307 ExecuteSQL_SEL0307(QueryEvaluators.SQL_SEL0307Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0307(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// Expression-bodied: the integer returned is exactly what DataAccessClient.Evaluate yields
        /// for the SQL_UPD0301 evaluator, with no check, mapping or clamping here. If Evaluate
        /// yields 2, the caller gets 2; a 0 or a negative value is passed on unchanged in the same
        /// way.
        /// </summary>
        public static int ExecuteSQL_UPD0301(QueryEvaluators.SQL_UPD0301Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0301(parameters));
        /// <summary>
        /// Unlike the SEL-named wrappers, this method neither stores nor returns the evaluator it
        /// builds. A caller that needs anything from the evaluator besides the integer cannot get
        /// it through this method.
        /// </summary>
        public static int ExecuteSQL_INS0301(QueryEvaluators.SQL_INS0301Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0301(parameters));
        /// <summary>
        /// The DEL-, INS- and UPD-named wrappers are identical in shape in this class. Any
        /// difference in what they do comes only from the evaluator type each one constructs.
        /// </summary>
        public static int ExecuteSQL_DEL0301(QueryEvaluators.SQL_DEL0301Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0301(parameters));
        /// <summary>
        /// The wrappers are not grouped by shape or sorted by name; SEL, INS, UPD and DEL methods
        /// are mixed together. Searching for the evaluator type name is the quickest way to find
        /// the wrapper for a given evaluator.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0308 ExecuteSQL_SEL0308(QueryEvaluators.SQL_SEL0308Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0308(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// The return type is the concrete SQL_SEL0309, not a shared base type. Callers can
        /// therefore use members of that evaluator at compile time without casting.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0309 ExecuteSQL_SEL0309(QueryEvaluators.SQL_SEL0309Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0309(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// Evaluation happens during this call, whether or not the caller uses the returned
        /// integer. Discarding the result does not skip the work done inside Evaluate.
        /// </summary>
        public static int ExecuteSQL_INS0302(QueryEvaluators.SQL_INS0302Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0302(parameters));
        /// <summary>
        /// Calling this wrapper and then ExecuteSQL_INS0302, or any other pair, creates no link
        /// between the two evaluations through this class. Any grouping of their work would have to
        /// come from DataAccessClient or from the caller.
        /// </summary>
        public static int ExecuteSQL_INS0303(QueryEvaluators.SQL_INS0303Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0303(parameters));
        public static int ExecuteSQL_UPD0303(QueryEvaluators.SQL_UPD0303Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0303(parameters));
        /// <summary>
        /// Each integer-returning wrapper takes exactly one parameters object and returns one int.
        /// No wrapper in the class takes extra options or returns more than that value.
        /// </summary>
        public static int ExecuteSQL_UPD0304(QueryEvaluators.SQL_UPD0304Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0304(parameters));
        public static int ExecuteSQL_DEL0302(QueryEvaluators.SQL_DEL0302Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0302(parameters));
        public static int ExecuteSQL_DEL0303(QueryEvaluators.SQL_DEL0303Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0303(parameters));
        /// <summary>
        /// SQL_SEL030a through SQL_SEL030f are separate evaluator types with their own parameters
        /// types. This class never picks between them at runtime; the caller chooses by calling a
        /// specific wrapper.
        /// </summary>
        public static QueryEvaluators.SQL_SEL030a ExecuteSQL_SEL030a(QueryEvaluators.SQL_SEL030aParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL030a(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL030b ExecuteSQL_SEL030b(QueryEvaluators.SQL_SEL030bParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL030b(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL030c ExecuteSQL_SEL030c(QueryEvaluators.SQL_SEL030cParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL030c(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL030d ExecuteSQL_SEL030d(QueryEvaluators.SQL_SEL030dParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL030d(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL030e ExecuteSQL_SEL030e(QueryEvaluators.SQL_SEL030eParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL030e(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL030f ExecuteSQL_SEL030f(QueryEvaluators.SQL_SEL030fParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL030f(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// The caller owns the returned SQL_SEL0310 outright, because this method keeps no
        /// reference to it. Any reuse of the instance, or use from several threads, is up to the
        /// caller and the evaluator's own code.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0310 ExecuteSQL_SEL0310(QueryEvaluators.SQL_SEL0310Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0310(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// Consecutive wrappers such as this one and ExecuteSQL_DEL0304 are independent. If one
        /// throws, that call simply ends; no later call is cancelled, and nothing from it is rolled
        /// back by this class.
        /// </summary>
        public static int ExecuteSQL_UPD0305(QueryEvaluators.SQL_UPD0305Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0305(parameters));
        public static int ExecuteSQL_DEL0304(QueryEvaluators.SQL_DEL0304Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0304(parameters));
        public static QueryEvaluators.SQL_SEL0311 ExecuteSQL_SEL0311(QueryEvaluators.SQL_SEL0311Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0311(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0312 ExecuteSQL_SEL0312(QueryEvaluators.SQL_SEL0312Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0312(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0313 ExecuteSQL_SEL0313(QueryEvaluators.SQL_SEL0313Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0313(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// No wrapper here returns both the integer and the evaluator. A caller that needs both
        /// would have to build the SQL_UPD0306 evaluator and call DataAccessClient.Evaluate on it
        /// directly.
        /// </summary>
        public static int ExecuteSQL_UPD0306(QueryEvaluators.SQL_UPD0306Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0306(parameters));
        public static QueryEvaluators.SQL_SEL0314 ExecuteSQL_SEL0314(QueryEvaluators.SQL_SEL0314Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0314(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0315 ExecuteSQL_SEL0315(QueryEvaluators.SQL_SEL0315Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0315(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0316 ExecuteSQL_SEL0316(QueryEvaluators.SQL_SEL0316Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0316(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0317 ExecuteSQL_SEL0317(QueryEvaluators.SQL_SEL0317Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0317(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_INS0304(QueryEvaluators.SQL_INS0304Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0304(parameters));
        public static QueryEvaluators.SQL_SEL0318 ExecuteSQL_SEL0318(QueryEvaluators.SQL_SEL0318Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0318(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0319 ExecuteSQL_SEL0319(QueryEvaluators.SQL_SEL0319Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0319(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_DEL0305(QueryEvaluators.SQL_DEL0305Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0305(parameters));
        /// <summary>
        /// SQL_SEL031a through SQL_SEL031f follow the same pattern as SQL_SEL030a through
        /// SQL_SEL030f. Each wrapper builds only its own type and evaluates it once.
        /// </summary>
        public static QueryEvaluators.SQL_SEL031a ExecuteSQL_SEL031a(QueryEvaluators.SQL_SEL031aParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL031a(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL031b ExecuteSQL_SEL031b(QueryEvaluators.SQL_SEL031bParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL031b(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL031c ExecuteSQL_SEL031c(QueryEvaluators.SQL_SEL031cParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL031c(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL031d ExecuteSQL_SEL031d(QueryEvaluators.SQL_SEL031dParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL031d(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL031e ExecuteSQL_SEL031e(QueryEvaluators.SQL_SEL031eParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL031e(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL031f ExecuteSQL_SEL031f(QueryEvaluators.SQL_SEL031fParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL031f(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0320 ExecuteSQL_SEL0320(QueryEvaluators.SQL_SEL0320Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0320(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// The result of Evaluate goes back to the caller as it is. If a caller treats 0 as meaning
        /// nothing happened, that reading is the caller's own, because this method does not
        /// interpret the value.
        /// </summary>
        public static int ExecuteSQL_UPD0307(QueryEvaluators.SQL_UPD0307Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0307(parameters));
        public static QueryEvaluators.SQL_SEL0321 ExecuteSQL_SEL0321(QueryEvaluators.SQL_SEL0321Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0321(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_DEL0306(QueryEvaluators.SQL_DEL0306Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0306(parameters));
        public static int ExecuteSQL_UPD0308(QueryEvaluators.SQL_UPD0308Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0308(parameters));
        public static int ExecuteSQL_UPD0309(QueryEvaluators.SQL_UPD0309Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0309(parameters));
        public static int ExecuteSQL_UPD030a(QueryEvaluators.SQL_UPD030aParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD030a(parameters));
        public static int ExecuteSQL_UPD030b(QueryEvaluators.SQL_UPD030bParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD030b(parameters));
        public static int ExecuteSQL_UPD030c(QueryEvaluators.SQL_UPD030cParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD030c(parameters));
        public static int ExecuteSQL_UPD030d(QueryEvaluators.SQL_UPD030dParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD030d(parameters));
        public static int ExecuteSQL_UPD030f(QueryEvaluators.SQL_UPD030fParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD030f(parameters));
        /// <summary>
        /// From here to ExecuteSQL_SEL0329 the wrappers run one after another, all returning the
        /// evaluator. Calling several of them gives several separate evaluator instances, none of
        /// which knows about the others.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0322 ExecuteSQL_SEL0322(QueryEvaluators.SQL_SEL0322Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0322(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0323 ExecuteSQL_SEL0323(QueryEvaluators.SQL_SEL0323Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0323(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0324 ExecuteSQL_SEL0324(QueryEvaluators.SQL_SEL0324Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0324(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0325 ExecuteSQL_SEL0325(QueryEvaluators.SQL_SEL0325Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0325(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0326 ExecuteSQL_SEL0326(QueryEvaluators.SQL_SEL0326Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0326(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0327 ExecuteSQL_SEL0327(QueryEvaluators.SQL_SEL0327Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0327(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0328 ExecuteSQL_SEL0328(QueryEvaluators.SQL_SEL0328Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0328(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0329 ExecuteSQL_SEL0329(QueryEvaluators.SQL_SEL0329Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0329(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// Each INS-named wrapper from here to ExecuteSQL_INS030c returns only its own Evaluate
        /// result. Combining results is left to the caller: for example, results of 1, 1 and 0 from
        /// three calls would have to be added by the caller to get 2.
        /// </summary>
        public static int ExecuteSQL_INS0305(QueryEvaluators.SQL_INS0305Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0305(parameters));
        public static int ExecuteSQL_INS0306(QueryEvaluators.SQL_INS0306Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0306(parameters));
        public static int ExecuteSQL_INS0307(QueryEvaluators.SQL_INS0307Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0307(parameters));
        public static int ExecuteSQL_INS0308(QueryEvaluators.SQL_INS0308Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0308(parameters));
        public static int ExecuteSQL_INS0309(QueryEvaluators.SQL_INS0309Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0309(parameters));
        public static int ExecuteSQL_INS030a(QueryEvaluators.SQL_INS030aParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS030a(parameters));
        public static int ExecuteSQL_INS030b(QueryEvaluators.SQL_INS030bParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS030b(parameters));
        public static int ExecuteSQL_INS030c(QueryEvaluators.SQL_INS030cParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS030c(parameters));
        /// <summary>
        /// This run of DEL-named wrappers uses the same pass-through shape. Because nothing is
        /// caught here, a failure in any one of them reaches the caller before that wrapper can
        /// return a value.
        /// </summary>
        public static int ExecuteSQL_DEL0307(QueryEvaluators.SQL_DEL0307Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0307(parameters));
        public static int ExecuteSQL_DEL0308(QueryEvaluators.SQL_DEL0308Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0308(parameters));
        public static int ExecuteSQL_DEL0309(QueryEvaluators.SQL_DEL0309Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0309(parameters));
        public static int ExecuteSQL_DEL030a(QueryEvaluators.SQL_DEL030aParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL030a(parameters));
        public static int ExecuteSQL_DEL030b(QueryEvaluators.SQL_DEL030bParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL030b(parameters));
        public static int ExecuteSQL_DEL030c(QueryEvaluators.SQL_DEL030cParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL030c(parameters));
        public static int ExecuteSQL_DEL030d(QueryEvaluators.SQL_DEL030dParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL030d(parameters));
        /// <summary>
        /// The UPD-named wrappers from here to ExecuteSQL_UPD0317 construct their evaluators and
        /// return Evaluate's integer, just like the earlier UPD wrappers. Nothing here treats them
        /// differently.
        /// </summary>
        public static int ExecuteSQL_UPD0310(QueryEvaluators.SQL_UPD0310Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0310(parameters));
        public static int ExecuteSQL_UPD0311(QueryEvaluators.SQL_UPD0311Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0311(parameters));
        public static int ExecuteSQL_UPD0312(QueryEvaluators.SQL_UPD0312Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0312(parameters));
        public static int ExecuteSQL_UPD0314(QueryEvaluators.SQL_UPD0314Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0314(parameters));
        public static int ExecuteSQL_UPD0315(QueryEvaluators.SQL_UPD0315Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0315(parameters));
        public static int ExecuteSQL_UPD0317(QueryEvaluators.SQL_UPD0317Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0317(parameters));
        /// <summary>
        /// SQL_SEL032a through SQL_SEL032f and SQL_SEL0330 each get their own evaluator per call.
        /// Keeping the returned instance is the only way to read what evaluation left on it.
        /// </summary>
        public static QueryEvaluators.SQL_SEL032a ExecuteSQL_SEL032a(QueryEvaluators.SQL_SEL032aParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL032a(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL032b ExecuteSQL_SEL032b(QueryEvaluators.SQL_SEL032bParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL032b(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL032c ExecuteSQL_SEL032c(QueryEvaluators.SQL_SEL032cParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL032c(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL032d ExecuteSQL_SEL032d(QueryEvaluators.SQL_SEL032dParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL032d(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL032e ExecuteSQL_SEL032e(QueryEvaluators.SQL_SEL032eParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL032e(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL032f ExecuteSQL_SEL032f(QueryEvaluators.SQL_SEL032fParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL032f(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0330 ExecuteSQL_SEL0330(QueryEvaluators.SQL_SEL0330Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0330(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_DEL030e(QueryEvaluators.SQL_DEL030eParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL030e(parameters));
        public static int ExecuteSQL_DEL030f(QueryEvaluators.SQL_DEL030fParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL030f(parameters));
        public static QueryEvaluators.SQL_SEL0331 ExecuteSQL_SEL0331(QueryEvaluators.SQL_SEL0331Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0331(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0332 ExecuteSQL_SEL0332(QueryEvaluators.SQL_SEL0332Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0332(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0333 ExecuteSQL_SEL0333(QueryEvaluators.SQL_SEL0333Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0333(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0334 ExecuteSQL_SEL0334(QueryEvaluators.SQL_SEL0334Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0334(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_UPD0316(QueryEvaluators.SQL_UPD0316Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0316(parameters));
        public static QueryEvaluators.SQL_SEL0335 ExecuteSQL_SEL0335(QueryEvaluators.SQL_SEL0335Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0335(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0336 ExecuteSQL_SEL0336(QueryEvaluators.SQL_SEL0336Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0336(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0337 ExecuteSQL_SEL0337(QueryEvaluators.SQL_SEL0337Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0337(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0338 ExecuteSQL_SEL0338(QueryEvaluators.SQL_SEL0338Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0338(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0339 ExecuteSQL_SEL0339(QueryEvaluators.SQL_SEL0339Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0339(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL033a ExecuteSQL_SEL033a(QueryEvaluators.SQL_SEL033aParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL033a(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL033b ExecuteSQL_SEL033b(QueryEvaluators.SQL_SEL033bParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL033b(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// SQL_SEL203e and SQL_SEL203f are built, evaluated and returned exactly like the
        /// evaluators numbered 03xx. The different number in the name changes nothing in how this
        /// class calls them.
        /// </summary>
        public static QueryEvaluators.SQL_SEL203e ExecuteSQL_SEL203e(QueryEvaluators.SQL_SEL203eParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL203e(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL203f ExecuteSQL_SEL203f(QueryEvaluators.SQL_SEL203fParameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL203f(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// The differently numbered SQL_DEL2012 uses the same pass-through shape as every other
        /// DEL-named wrapper. Its integer is returned unchanged.
        /// </summary>
        public static int ExecuteSQL_DEL2012(QueryEvaluators.SQL_DEL2012Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL2012(parameters));
        public static int ExecuteSQL_INS030e(QueryEvaluators.SQL_INS030eParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS030e(parameters));
        public static QueryEvaluators.SQL_SEL0340 ExecuteSQL_SEL0340(QueryEvaluators.SQL_SEL0340Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0340(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0341 ExecuteSQL_SEL0341(QueryEvaluators.SQL_SEL0341Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0341(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0342 ExecuteSQL_SEL0342(QueryEvaluators.SQL_SEL0342Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0342(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// ExecuteSQL_INS0310, ExecuteSQL_DEL0310 and ExecuteSQL_UPD0318 appear one after another,
        /// but each works alone. Calling them in that order adds no ordering guarantee beyond the
        /// order in which the caller makes the calls.
        /// </summary>
        public static int ExecuteSQL_INS0310(QueryEvaluators.SQL_INS0310Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0310(parameters));
        public static int ExecuteSQL_DEL0310(QueryEvaluators.SQL_DEL0310Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0310(parameters));
        public static int ExecuteSQL_UPD0318(QueryEvaluators.SQL_UPD0318Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0318(parameters));
        public static QueryEvaluators.SQL_SEL0343 ExecuteSQL_SEL0343(QueryEvaluators.SQL_SEL0343Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0343(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_UPD0319(QueryEvaluators.SQL_UPD0319Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0319(parameters));
        public static int ExecuteSQL_DEL0311(QueryEvaluators.SQL_DEL0311Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0311(parameters));
        /// <summary>
        /// The SELb-named evaluators follow the same sequence as the other SEL-named ones: build,
        /// evaluate, then return the instance. The return type is again the concrete evaluator
        /// type.
        /// </summary>
        public static QueryEvaluators.SQL_SELb749 ExecuteSQL_SELb749(QueryEvaluators.SQL_SELb749Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb749(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_UPD0321(QueryEvaluators.SQL_UPD0321Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0321(parameters));
        public static QueryEvaluators.SQL_SELb750 ExecuteSQL_SELb750(QueryEvaluators.SQL_SELb750Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb750(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb751 ExecuteSQL_SELb751(QueryEvaluators.SQL_SELb751Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb751(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb752 ExecuteSQL_SELb752(QueryEvaluators.SQL_SELb752Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb752(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb753 ExecuteSQL_SELb753(QueryEvaluators.SQL_SELb753Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb753(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb754 ExecuteSQL_SELb754(QueryEvaluators.SQL_SELb754Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb754(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb755 ExecuteSQL_SELb755(QueryEvaluators.SQL_SELb755Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb755(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// SQL_SELb765, SQL_SELb770 and SQL_SELb771 are handled no differently from the wrappers
        /// just above them. The gaps between their numbers have no effect on this class.
        /// </summary>
        public static QueryEvaluators.SQL_SELb765 ExecuteSQL_SELb765(QueryEvaluators.SQL_SELb765Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb765(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb770 ExecuteSQL_SELb770(QueryEvaluators.SQL_SELb770Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb770(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb771 ExecuteSQL_SELb771(QueryEvaluators.SQL_SELb771Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb771(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_UPD0322(QueryEvaluators.SQL_UPD0322Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0322(parameters));
        /// <summary>
        /// SQL_DEL017b and SQL_DEL019b use the same pass-through shape as the DEL wrappers numbered
        /// 03xx. Their integer result is returned exactly as Evaluate produces it.
        /// </summary>
        public static int ExecuteSQL_DEL017b(QueryEvaluators.SQL_DEL017bParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL017b(parameters));
        public static int ExecuteSQL_DEL019b(QueryEvaluators.SQL_DEL019bParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL019b(parameters));
        public static int ExecuteSQL_UPD0323(QueryEvaluators.SQL_UPD0323Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0323(parameters));
        public static QueryEvaluators.SQL_SELb793 ExecuteSQL_SELb793(QueryEvaluators.SQL_SELb793Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb793(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb794 ExecuteSQL_SELb794(QueryEvaluators.SQL_SELb794Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb794(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// SQL_INSf13b, SQL_DELf113 and SQL_DELf114 also just forward to Evaluate. The
        /// letter-and-number part of the name has no meaning that this class acts on.
        /// </summary>
        public static int ExecuteSQL_INSf13b(QueryEvaluators.SQL_INSf13bParameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INSf13b(parameters));
        public static int ExecuteSQL_DELf113(QueryEvaluators.SQL_DELf113Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DELf113(parameters));
        public static int ExecuteSQL_DELf114(QueryEvaluators.SQL_DELf114Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DELf114(parameters));
        public static QueryEvaluators.SQL_SELb796 ExecuteSQL_SELb796(QueryEvaluators.SQL_SELb796Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb796(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_UPD0331(QueryEvaluators.SQL_UPD0331Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0331(parameters));
        public static QueryEvaluators.SQL_SELb803 ExecuteSQL_SELb803(QueryEvaluators.SQL_SELb803Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb803(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb804 ExecuteSQL_SELb804(QueryEvaluators.SQL_SELb804Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb804(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb814 ExecuteSQL_SELb814(QueryEvaluators.SQL_SELb814Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb814(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SELb815 ExecuteSQL_SELb815(QueryEvaluators.SQL_SELb815Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SELb815(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        /// <summary>
        /// SQL_SEL0345 and SQL_SEL0346 return their evaluators like the earlier SEL-named wrappers.
        /// A caller can keep both instances, because they are separate objects.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0345 ExecuteSQL_SEL0345(QueryEvaluators.SQL_SEL0345Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0345(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static QueryEvaluators.SQL_SEL0346 ExecuteSQL_SEL0346(QueryEvaluators.SQL_SEL0346Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0346(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
        public static int ExecuteSQL_DEL0312(QueryEvaluators.SQL_DEL0312Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0312(parameters));
        public static int ExecuteSQL_DEL0313(QueryEvaluators.SQL_DEL0313Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0313(parameters));
        public static int ExecuteSQL_INS0311(QueryEvaluators.SQL_INS0311Parameters parameters)
            => DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0311(parameters));
        /// <summary>
        /// This is the last wrapper in the class. A new evaluator needs a method here only if
        /// callers should reach it through this class. Use the evaluator-returning shape when its
        /// state must be read after evaluation, and the integer shape when only Evaluate's result
        /// matters.
        /// </summary>
        public static QueryEvaluators.SQL_SEL0347 ExecuteSQL_SEL0347(QueryEvaluators.SQL_SEL0347Parameters parameters)
        {
            var evaluator = new QueryEvaluators.SQL_SEL0347(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
    } // public static class ProgramOrganization
} // namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
