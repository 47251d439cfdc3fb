/*
 * Static entry points for the largest group of queries in this layer, all following one pattern:
 * build a fresh QueryEvaluators object, pass it to DataAccessClient.Evaluate, then hand back a
 * result. Read queries (SEL) return the evaluator instance itself, so the caller inspects that
 * object after Evaluate has run on it, and Evaluate's own return value is dropped. Write queries
 * (INS, UPD, DEL) return the int from Evaluate unchanged. The class holds no fields, so calls
 * share nothing here and may come in any order the caller needs; ExecuteSQL_SEL0423 alone takes no
 * parameters object.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess {
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

    /// <summary>
    /// <para>Type: Static</para>
    /// </summary>
    public static class RollCall {

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0401 ExecuteSQL_SEL0401(QueryEvaluators.SQL_SEL0401Parameters parameters) {
            // A new evaluator per call means two calls never share one result object; the
            // parameters reference is passed through without a null check.
            var _evaluator = new QueryEvaluators.SQL_SEL0401(parameters);
            // Evaluate's return value is ignored on this path; whatever the evaluator carries once
            // Evaluate returns is what the caller gets.
            DataAccessClient.Evaluate(_evaluator);
            // Returning the concrete evaluator type, not a base type, lets the caller reach the
            // members specific to SEL0401 without a cast.
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0402 ExecuteSQL_SEL0402(QueryEvaluators.SQL_SEL0402Parameters parameters) {
            // Same read pattern as ExecuteSQL_SEL0401, only with the SEL0402 evaluator and its own
            // parameters type; there is no try or catch here, so any exception from construction
            // or Evaluate reaches the caller.
            var _evaluator = new QueryEvaluators.SQL_SEL0402(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_INS0401(QueryEvaluators.SQL_INS0401Parameters parameters) {
            // Write path: the evaluator is never kept in a variable, so the int Evaluate returns
            // is the only outcome the caller sees.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0401(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_DEL0401(QueryEvaluators.SQL_DEL0401Parameters parameters) {
            // The int is passed back as Evaluate produced it; this method adds no check on it, so
            // a zero or any other value is left for the caller to judge.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_DEL0401(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_UPD0402(QueryEvaluators.SQL_UPD0402Parameters parameters) {
            // Each UPD method differs only in the evaluator type it builds, and the compiler keeps
            // each parameters type paired with its matching evaluator.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0402(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_UPD0403(QueryEvaluators.SQL_UPD0403Parameters parameters) {
            // Like ExecuteSQL_UPD0402, this returns Evaluate's int directly and keeps no reference
            // to the evaluator after the call.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0403(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0403 ExecuteSQL_SEL0403(QueryEvaluators.SQL_SEL0403Parameters parameters) {
            // Read path for SEL0403: the evaluator is created, evaluated in place and returned as
            // the same instance.
            var _evaluator = new QueryEvaluators.SQL_SEL0403(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_UPD0404(QueryEvaluators.SQL_UPD0404Parameters parameters) {
            // No ordering between the UPD methods is enforced in this class; any sequence a caller
            // needs must be kept by that caller.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0404(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_UPD0405(QueryEvaluators.SQL_UPD0405Parameters parameters) {
            // The UPD0405 evaluator is created inline and goes out of scope once Evaluate returns,
            // so nothing from it can be read afterwards.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0405(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_INS0402(QueryEvaluators.SQL_INS0402Parameters parameters) {
            // Second insert of this class; like ExecuteSQL_INS0401 it passes back Evaluate's int
            // unchanged.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_INS0402(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0404 ExecuteSQL_SEL0404(QueryEvaluators.SQL_SEL0404Parameters parameters) {
            // From SEL0404 on, a long run of read methods repeats the SEL0401 steps with a
            // different evaluator type each time.
            var _evaluator = new QueryEvaluators.SQL_SEL0404(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0405 ExecuteSQL_SEL0405(QueryEvaluators.SQL_SEL0405Parameters parameters) {
            // The caller gets back an object it could not otherwise reach, since the evaluator is
            // created here and not passed in.
            var _evaluator = new QueryEvaluators.SQL_SEL0405(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0406 ExecuteSQL_SEL0406(QueryEvaluators.SQL_SEL0406Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0406(parameters);
            // Evaluate is called for its effect on the evaluator; the instance returned next is
            // the one Evaluate received.
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0407 ExecuteSQL_SEL0407(QueryEvaluators.SQL_SEL0407Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0407(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0408 ExecuteSQL_SEL0408(QueryEvaluators.SQL_SEL0408Parameters parameters) {
            // A fresh SEL0408 evaluator per call leaves the results of an earlier call untouched
            // when this method runs again.
            var _evaluator = new QueryEvaluators.SQL_SEL0408(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0409 ExecuteSQL_SEL0409(QueryEvaluators.SQL_SEL0409Parameters parameters) {
            // Construction and evaluation happen back to back, so the evaluator is never returned
            // before Evaluate has run on it.
            var _evaluator = new QueryEvaluators.SQL_SEL0409(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL040a ExecuteSQL_SEL040a(QueryEvaluators.SQL_SEL040aParameters parameters) {
            // The SEL040a evaluator is built from its matching parameters type; passing a
            // parameters object meant for another query will not compile.
            var _evaluator = new QueryEvaluators.SQL_SEL040a(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL040b ExecuteSQL_SEL040b(QueryEvaluators.SQL_SEL040bParameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL040b(parameters);
            // If Evaluate throws, the evaluator is lost to the caller, since the return line is
            // never reached.
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL040c ExecuteSQL_SEL040c(QueryEvaluators.SQL_SEL040cParameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL040c(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL040d ExecuteSQL_SEL040d(QueryEvaluators.SQL_SEL040dParameters parameters) {
            // Nothing in this method reads the parameters object; only the SEL040d evaluator
            // constructor receives it.
            var _evaluator = new QueryEvaluators.SQL_SEL040d(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL040e ExecuteSQL_SEL040e(QueryEvaluators.SQL_SEL040eParameters parameters) {
            // Same read steps for SEL040e; the caller must use the returned object, since this
            // class keeps no copy of it.
            var _evaluator = new QueryEvaluators.SQL_SEL040e(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL040f ExecuteSQL_SEL040f(QueryEvaluators.SQL_SEL040fParameters parameters) {
            // Same three steps: construct, evaluate, return the instance for the caller to read.
            var _evaluator = new QueryEvaluators.SQL_SEL040f(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0410 ExecuteSQL_SEL0410(QueryEvaluators.SQL_SEL0410Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0410(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0411 ExecuteSQL_SEL0411(QueryEvaluators.SQL_SEL0411Parameters parameters) {
            // The evaluator returned here is created inside this call, so no other method of this
            // class refers to it.
            var _evaluator = new QueryEvaluators.SQL_SEL0411(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0412 ExecuteSQL_SEL0412(QueryEvaluators.SQL_SEL0412Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0412(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0413 ExecuteSQL_SEL0413(QueryEvaluators.SQL_SEL0413Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0413(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0414 ExecuteSQL_SEL0414(QueryEvaluators.SQL_SEL0414Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0414(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0415 ExecuteSQL_SEL0415(QueryEvaluators.SQL_SEL0415Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0415(parameters);
            // Evaluate's result is dropped on this line too; reading methods rely on the evaluator
            // object, not on that value.
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0416 ExecuteSQL_SEL0416(QueryEvaluators.SQL_SEL0416Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0416(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0417 ExecuteSQL_SEL0417(QueryEvaluators.SQL_SEL0417Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0417(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0418 ExecuteSQL_SEL0418(QueryEvaluators.SQL_SEL0418Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0418(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0419 ExecuteSQL_SEL0419(QueryEvaluators.SQL_SEL0419Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0419(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL041a ExecuteSQL_SEL041a(QueryEvaluators.SQL_SEL041aParameters parameters) {
            // Last of this run of read methods before ExecuteSQL_UPD0406 and ExecuteSQL_UPD0407
            // switch back to the write path.
            var _evaluator = new QueryEvaluators.SQL_SEL041a(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_UPD0406(QueryEvaluators.SQL_UPD0406Parameters parameters) {
            // Write path again: the int from Evaluate on the new UPD0406 evaluator is handed back
            // without change.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0406(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_UPD0407(QueryEvaluators.SQL_UPD0407Parameters parameters) {
            // Like ExecuteSQL_UPD0406, the evaluator exists only for the duration of the Evaluate
            // call.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0407(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL041b ExecuteSQL_SEL041b(QueryEvaluators.SQL_SEL041bParameters parameters) {
            // Read path resumes with SEL041b; the returned evaluator is the instance Evaluate
            // worked on.
            var _evaluator = new QueryEvaluators.SQL_SEL041b(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL041c ExecuteSQL_SEL041c(QueryEvaluators.SQL_SEL041cParameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL041c(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL041d ExecuteSQL_SEL041d(QueryEvaluators.SQL_SEL041dParameters parameters) {
            // Each of the methods from SEL041b to SEL0422 repeats this body, so a change to how
            // reads are run must be made in every one of them.
            var _evaluator = new QueryEvaluators.SQL_SEL041d(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL041e ExecuteSQL_SEL041e(QueryEvaluators.SQL_SEL041eParameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL041e(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL041f ExecuteSQL_SEL041f(QueryEvaluators.SQL_SEL041fParameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL041f(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0420 ExecuteSQL_SEL0420(QueryEvaluators.SQL_SEL0420Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0420(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0421 ExecuteSQL_SEL0421(QueryEvaluators.SQL_SEL0421Parameters parameters) {
            var _evaluator = new QueryEvaluators.SQL_SEL0421(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0422 ExecuteSQL_SEL0422(QueryEvaluators.SQL_SEL0422Parameters parameters) {
            // SEL0422 is the last read that takes a parameters object; only ExecuteSQL_SEL0423
            // below takes none.
            var _evaluator = new QueryEvaluators.SQL_SEL0422(parameters);
            DataAccessClient.Evaluate(_evaluator);
            return _evaluator;
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static int ExecuteSQL_UPD0408(QueryEvaluators.SQL_UPD0408Parameters parameters) {
            // Final write method; the int from Evaluate passes straight through.
            return DataAccessClient.Evaluate(new QueryEvaluators.SQL_UPD0408(parameters));
        }

        /// <summary>
        /// <para>Access Control: Public</para>
        /// </summary>

        public static QueryEvaluators.SQL_SEL0423 ExecuteSQL_SEL0423() {
            // Built with the parameterless constructor, so this query needs no input from the
            // caller; the evaluate-and-return steps match the other read methods.
            var _evaluator = new QueryEvaluators.SQL_SEL0423();
            DataAccessClient.Evaluate(_evaluator);
            // The instance handed back lets the caller read whatever the query left on it, as with
            // every other SEL method here.
            return _evaluator;
        }
    }
}
