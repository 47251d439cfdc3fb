/*
 * Gives callers one static entry point per database query or action. Each method builds a new
 * evaluator object from the QueryEvaluators namespace, passing the caller's parameters object when
 * one is taken, and hands it to DataAccessClient.Evaluate. The SELECT wrappers return the
 * evaluated object itself, so callers read results from that instance. The UPDATE, INSERT, DELETE
 * and MISC wrappers return the int that Evaluate yields. Nothing is cached, validated or caught
 * here, so every call goes straight through to DataAccessClient.
 */
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess {
    /// <summary>
    /// Stateless static facade with no fields, so nothing carries over between calls. Each call
    /// gets its own evaluator instance, and two calls to the same method never share one through
    /// this class. Every wrapper follows the same shape: construct, evaluate, then return either
    /// the instance or the int. A new query is added by pairing its evaluator type, and its
    /// parameters type if it takes input, with a wrapper of that same shape.
    /// </summary>
    public static class Core {

        #region SELECT
        /// <summary>
        /// Parameterized SELECT: the caller fills a SQL_SELf001Parameters object, and this method
        /// passes it to the evaluator's constructor unchanged. There is no null check here, so a
        /// null argument is handled however the constructor handles it. The same instance that went
        /// into Evaluate comes back out.
        /// </summary>
        public static QueryEvaluators.SQL_SELf001 ExecuteSQL_SELf001(QueryEvaluators.SQL_SELf001Parameters parameters) {
            // The evaluator has to exist before Evaluate can run, because Evaluate takes the
            // instance rather than the raw parameters. The constructor is the only place the
            // parameters are handed over.
            QueryEvaluators.SQL_SELf001 result = new QueryEvaluators.SQL_SELf001(parameters);
            // Any return value of Evaluate is ignored in the SELECT wrappers. Callers see only the
            // evaluator object, so whatever they need must be readable from it once this call
            // finishes.
            DataAccessClient.Evaluate(result);
            // This is reached only if Evaluate returns normally. If the constructor or Evaluate
            // throws, the exception goes up unchanged and the caller gets no instance at all.
            return result;
        }

        /// <summary>
        /// Parameterless variant: the evaluator is built with its default constructor, so the
        /// caller supplies no input. Apart from that, the path matches ExecuteSQL_SELf001.
        /// </summary>
        public static QueryEvaluators.SQL_SELf002 ExecuteSQL_SELf002() {
            QueryEvaluators.SQL_SELf002 result = new QueryEvaluators.SQL_SELf002();
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Same construct-evaluate-return sequence as ExecuteSQL_SELf001, only with SQL_SELf003 and
        /// its own parameters type. The parameters type is specific to each query, so the compiler
        /// stops a caller from passing another query's parameters.
        /// </summary>
        public static QueryEvaluators.SQL_SELf003 ExecuteSQL_SELf003(QueryEvaluators.SQL_SELf003Parameters parameters) {
            QueryEvaluators.SQL_SELf003 result = new QueryEvaluators.SQL_SELf003(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// No-argument SELECT. Two calls produce two separate instances, each evaluated on its own,
        /// because nothing is reused between calls.
        /// </summary>
        public static QueryEvaluators.SQL_SELf004 ExecuteSQL_SELf004() {
            QueryEvaluators.SQL_SELf004 result = new QueryEvaluators.SQL_SELf004();
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Parameterized SELECT built on the same pattern. The parameters object is not copied or
        /// inspected here, so the constructor and Evaluate see the caller's own object.
        /// </summary>
        public static QueryEvaluators.SQL_SELf005 ExecuteSQL_SELf005(QueryEvaluators.SQL_SELf005Parameters parameters) {
            QueryEvaluators.SQL_SELf005 result = new QueryEvaluators.SQL_SELf005(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Parameterless SELECT. Whether it needs any prior setup in DataAccessClient is not
        /// enforced by this wrapper, which only constructs and evaluates.
        /// </summary>
        public static QueryEvaluators.SQL_SELf101 ExecuteSQL_SELf101() {
            QueryEvaluators.SQL_SELf101 result = new QueryEvaluators.SQL_SELf101();
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Parameterized SELECT. The caller must build SQL_SELf102Parameters first, because the
        /// argument is passed straight to the constructor.
        /// </summary>
        public static QueryEvaluators.SQL_SELf102 ExecuteSQL_SELf102(QueryEvaluators.SQL_SELf102Parameters parameters) {
            QueryEvaluators.SQL_SELf102 result = new QueryEvaluators.SQL_SELf102(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf103 ExecuteSQL_SELf103(QueryEvaluators.SQL_SELf103Parameters parameters) {
            QueryEvaluators.SQL_SELf103 result = new QueryEvaluators.SQL_SELf103(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf104 ExecuteSQL_SELf104() {
            QueryEvaluators.SQL_SELf104 result = new QueryEvaluators.SQL_SELf104();
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf105 ExecuteSQL_SELf105() {
            QueryEvaluators.SQL_SELf105 result = new QueryEvaluators.SQL_SELf105();
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf106 ExecuteSQL_SELf106() {
            QueryEvaluators.SQL_SELf106 result = new QueryEvaluators.SQL_SELf106();
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf107 ExecuteSQL_SELf107() {
            QueryEvaluators.SQL_SELf107 result = new QueryEvaluators.SQL_SELf107();
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf108 ExecuteSQL_SELf108() {
            QueryEvaluators.SQL_SELf108 result = new QueryEvaluators.SQL_SELf108();
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Parameterized SELECT following the same sequence. The caller keeps the only reference to
        /// the parameters object, and the returned instance holds whatever the constructor kept of
        /// it.
        /// </summary>
        public static QueryEvaluators.SQL_SELf109 ExecuteSQL_SELf109(QueryEvaluators.SQL_SELf109Parameters parameters) {
            QueryEvaluators.SQL_SELf109 result = new QueryEvaluators.SQL_SELf109(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// The suffixes continue with letters in this run. The name only chooses which evaluator
        /// type is built, and the path through DataAccessClient is the same.
        /// </summary>
        public static QueryEvaluators.SQL_SELf10a ExecuteSQL_SELf10a(QueryEvaluators.SQL_SELf10aParameters parameters) {
            QueryEvaluators.SQL_SELf10a result = new QueryEvaluators.SQL_SELf10a(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf10b ExecuteSQL_SELf10b(QueryEvaluators.SQL_SELf10bParameters parameters) {
            QueryEvaluators.SQL_SELf10b result = new QueryEvaluators.SQL_SELf10b(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf10c ExecuteSQL_SELf10c(QueryEvaluators.SQL_SELf10cParameters parameters) {
            QueryEvaluators.SQL_SELf10c result = new QueryEvaluators.SQL_SELf10c(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf10d ExecuteSQL_SELf10d(QueryEvaluators.SQL_SELf10dParameters parameters) {
            QueryEvaluators.SQL_SELf10d result = new QueryEvaluators.SQL_SELf10d(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Parameterized SELECT. Exceptions from construction or evaluation are not caught, so
        /// callers handle failures themselves.
        /// </summary>
        public static QueryEvaluators.SQL_SELf10e ExecuteSQL_SELf10e(QueryEvaluators.SQL_SELf10eParameters parameters) {
            QueryEvaluators.SQL_SELf10e result = new QueryEvaluators.SQL_SELf10e(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf10f ExecuteSQL_SELf10f(QueryEvaluators.SQL_SELf10fParameters parameters) {
            QueryEvaluators.SQL_SELf10f result = new QueryEvaluators.SQL_SELf10f(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf110 ExecuteSQL_SELf110(QueryEvaluators.SQL_SELf110Parameters parameters) {
            QueryEvaluators.SQL_SELf110 result = new QueryEvaluators.SQL_SELf110(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf111 ExecuteSQL_SELf111(QueryEvaluators.SQL_SELf111Parameters parameters) {
            QueryEvaluators.SQL_SELf111 result = new QueryEvaluators.SQL_SELf111(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Parameterless SELECT placed among parameterized ones. Whether a wrapper takes an
        /// argument follows only from the evaluator's constructor, not from where it sits in this
        /// list.
        /// </summary>
        public static QueryEvaluators.SQL_SELf112 ExecuteSQL_SELf112() {
            QueryEvaluators.SQL_SELf112 result = new QueryEvaluators.SQL_SELf112();
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf113 ExecuteSQL_SELf113(QueryEvaluators.SQL_SELf113Parameters parameters) {
            QueryEvaluators.SQL_SELf113 result = new QueryEvaluators.SQL_SELf113(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf114 ExecuteSQL_SELf114() {
            QueryEvaluators.SQL_SELf114 result = new QueryEvaluators.SQL_SELf114();
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Parameterized SELECT. Like the others, it returns the evaluated instance, not a copy.
        /// </summary>
        public static QueryEvaluators.SQL_SELf149 ExecuteSQL_SELf149(QueryEvaluators.SQL_SELf149Parameters parameters) {
            QueryEvaluators.SQL_SELf149 result = new QueryEvaluators.SQL_SELf149(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf14a ExecuteSQL_SELf14a(QueryEvaluators.SQL_SELf14aParameters parameters) {
            QueryEvaluators.SQL_SELf14a result = new QueryEvaluators.SQL_SELf14a(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf14b ExecuteSQL_SELf14b(QueryEvaluators.SQL_SELf14bParameters parameters) {
            QueryEvaluators.SQL_SELf14b result = new QueryEvaluators.SQL_SELf14b(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf14c ExecuteSQL_SELf14c(QueryEvaluators.SQL_SELf14cParameters parameters) {
            QueryEvaluators.SQL_SELf14c result = new QueryEvaluators.SQL_SELf14c(parameters);
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// The different prefix and its position between ExecuteSQL_SELf14c and ExecuteSQL_SELf14d
        /// do not change behaviour. It is a parameterless construct-evaluate-return like the rest.
        /// </summary>
        public static QueryEvaluators.SQL_SELb789 ExecuteSQL_SELb789() {
            QueryEvaluators.SQL_SELb789 result = new QueryEvaluators.SQL_SELb789();
            DataAccessClient.Evaluate(result);
            return result;
        }

        public static QueryEvaluators.SQL_SELf14d ExecuteSQL_SELf14d() {
            QueryEvaluators.SQL_SELf14d result = new QueryEvaluators.SQL_SELf14d();
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Parameterless SELECT with the same prefix form as ExecuteSQL_SELb789 and the same
        /// mechanics.
        /// </summary>
        public static QueryEvaluators.SQL_SELb772 ExecuteSQL_SELb772() {
            QueryEvaluators.SQL_SELb772 result = new QueryEvaluators.SQL_SELb772();
            DataAccessClient.Evaluate(result);
            return result;
        }

        /// <summary>
        /// Last SELECT wrapper, parameterless. Any new SELECT wrapper added here should likewise
        /// return the evaluated instance so callers can read results from it.
        /// </summary>
        public static QueryEvaluators.SQL_SELf201 ExecuteSQL_SELf201() {
            QueryEvaluators.SQL_SELf201 result = new QueryEvaluators.SQL_SELf201();
            DataAccessClient.Evaluate(result);
            return result;
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// UPDATE wrappers return Evaluate's int directly, and the evaluator object is dropped.
        /// Anything else it holds after evaluation is out of callers' reach, so a caller that needs
        /// more than the int cannot get it through this method.
        /// </summary>
        public static int ExecuteSQL_UPDf001(QueryEvaluators.SQL_UPDf001Parameters parameters) {
            // Every UPDATE wrapper needs a parameters object. The evaluator is local and becomes
            // unreachable once the method returns.
            QueryEvaluators.SQL_UPDf001 action = new QueryEvaluators.SQL_UPDf001(parameters);
            // The int goes back to the caller unchecked, so zero or negative values come through
            // as they are, and the caller decides what each means. Exceptions from Evaluate are
            // not caught either.
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Same pass-through as ExecuteSQL_UPDf001 with the SQL_UPDf002 types. The int's meaning is
        /// set inside DataAccessClient, not here.
        /// </summary>
        public static int ExecuteSQL_UPDf002(QueryEvaluators.SQL_UPDf002Parameters parameters) {
            QueryEvaluators.SQL_UPDf002 action = new QueryEvaluators.SQL_UPDf002(parameters);
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Parameterized UPDATE. Each call builds and evaluates a new action, so calling it twice
        /// evaluates twice, with no deduplication in this class.
        /// </summary>
        public static int ExecuteSQL_UPDf101(QueryEvaluators.SQL_UPDf101Parameters parameters) {
            QueryEvaluators.SQL_UPDf101 action = new QueryEvaluators.SQL_UPDf101(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf102(QueryEvaluators.SQL_UPDf102Parameters parameters) {
            QueryEvaluators.SQL_UPDf102 action = new QueryEvaluators.SQL_UPDf102(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf103(QueryEvaluators.SQL_UPDf103Parameters parameters) {
            QueryEvaluators.SQL_UPDf103 action = new QueryEvaluators.SQL_UPDf103(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf104(QueryEvaluators.SQL_UPDf104Parameters parameters) {
            QueryEvaluators.SQL_UPDf104 action = new QueryEvaluators.SQL_UPDf104(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf105(QueryEvaluators.SQL_UPDf105Parameters parameters) {
            QueryEvaluators.SQL_UPDf105 action = new QueryEvaluators.SQL_UPDf105(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf106(QueryEvaluators.SQL_UPDf106Parameters parameters) {
            QueryEvaluators.SQL_UPDf106 action = new QueryEvaluators.SQL_UPDf106(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf107(QueryEvaluators.SQL_UPDf107Parameters parameters) {
            QueryEvaluators.SQL_UPDf107 action = new QueryEvaluators.SQL_UPDf107(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf108(QueryEvaluators.SQL_UPDf108Parameters parameters) {
            QueryEvaluators.SQL_UPDf108 action = new QueryEvaluators.SQL_UPDf108(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf109(QueryEvaluators.SQL_UPDf109Parameters parameters) {
            QueryEvaluators.SQL_UPDf109 action = new QueryEvaluators.SQL_UPDf109(parameters);
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Parameterized UPDATE in the lettered run of suffixes, with the same int pass-through.
        /// </summary>
        public static int ExecuteSQL_UPDf10a(QueryEvaluators.SQL_UPDf10aParameters parameters) {
            QueryEvaluators.SQL_UPDf10a action = new QueryEvaluators.SQL_UPDf10a(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf10b(QueryEvaluators.SQL_UPDf10bParameters parameters) {
            QueryEvaluators.SQL_UPDf10b action = new QueryEvaluators.SQL_UPDf10b(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf10c(QueryEvaluators.SQL_UPDf10cParameters parameters) {
            QueryEvaluators.SQL_UPDf10c action = new QueryEvaluators.SQL_UPDf10c(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf10d(QueryEvaluators.SQL_UPDf10dParameters parameters) {
            QueryEvaluators.SQL_UPDf10d action = new QueryEvaluators.SQL_UPDf10d(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf10e(QueryEvaluators.SQL_UPDf10eParameters parameters) {
            QueryEvaluators.SQL_UPDf10e action = new QueryEvaluators.SQL_UPDf10e(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_UPDf10f(QueryEvaluators.SQL_UPDf10fParameters parameters) {
            QueryEvaluators.SQL_UPDf10f action = new QueryEvaluators.SQL_UPDf10f(parameters);
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Last UPDATE wrapper. Any new one should keep returning Evaluate's int so callers can
        /// rely on the same contract across the region.
        /// </summary>
        public static int ExecuteSQL_UPDf110(QueryEvaluators.SQL_UPDf110Parameters parameters) {
            QueryEvaluators.SQL_UPDf110 action = new QueryEvaluators.SQL_UPDf110(parameters);
            return DataAccessClient.Evaluate(action);
        }
        #endregion

        #region INSERT
        /// <summary>
        /// INSERT wrappers share the UPDATE contract: build from parameters, evaluate, and return
        /// the int unchanged. A failed insert shows up only as whatever int Evaluate returns or an
        /// exception from it.
        /// </summary>
        public static int ExecuteSQL_INSf001(QueryEvaluators.SQL_INSf001Parameters parameters) {
            QueryEvaluators.SQL_INSf001 action = new QueryEvaluators.SQL_INSf001(parameters);
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Parameterized INSERT. The parameters object goes to the constructor untouched, and no
        /// defaults are filled in here.
        /// </summary>
        public static int ExecuteSQL_INSf101(QueryEvaluators.SQL_INSf101Parameters parameters) {
            QueryEvaluators.SQL_INSf101 action = new QueryEvaluators.SQL_INSf101(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf102(QueryEvaluators.SQL_INSf102Parameters parameters) {
            QueryEvaluators.SQL_INSf102 action = new QueryEvaluators.SQL_INSf102(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf103(QueryEvaluators.SQL_INSf103Parameters parameters) {
            QueryEvaluators.SQL_INSf103 action = new QueryEvaluators.SQL_INSf103(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf104(QueryEvaluators.SQL_INSf104Parameters parameters) {
            QueryEvaluators.SQL_INSf104 action = new QueryEvaluators.SQL_INSf104(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf105(QueryEvaluators.SQL_INSf105Parameters parameters) {
            QueryEvaluators.SQL_INSf105 action = new QueryEvaluators.SQL_INSf105(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf106(QueryEvaluators.SQL_INSf106Parameters parameters) {
            QueryEvaluators.SQL_INSf106 action = new QueryEvaluators.SQL_INSf106(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf107(QueryEvaluators.SQL_INSf107Parameters parameters) {
            QueryEvaluators.SQL_INSf107 action = new QueryEvaluators.SQL_INSf107(parameters);
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Parameterized INSERT. Calling it again with the same parameters object builds a second
        /// action and evaluates it again.
        /// </summary>
        public static int ExecuteSQL_INSf108(QueryEvaluators.SQL_INSf108Parameters parameters) {
            QueryEvaluators.SQL_INSf108 action = new QueryEvaluators.SQL_INSf108(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf109(QueryEvaluators.SQL_INSf109Parameters parameters) {
            QueryEvaluators.SQL_INSf109 action = new QueryEvaluators.SQL_INSf109(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf10a(QueryEvaluators.SQL_INSf10aParameters parameters) {
            QueryEvaluators.SQL_INSf10a action = new QueryEvaluators.SQL_INSf10a(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf10b(QueryEvaluators.SQL_INSf10bParameters parameters) {
            QueryEvaluators.SQL_INSf10b action = new QueryEvaluators.SQL_INSf10b(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf10c(QueryEvaluators.SQL_INSf10cParameters parameters) {
            QueryEvaluators.SQL_INSf10c action = new QueryEvaluators.SQL_INSf10c(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf10d(QueryEvaluators.SQL_INSf10dParameters parameters) {
            QueryEvaluators.SQL_INSf10d action = new QueryEvaluators.SQL_INSf10d(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf10e(QueryEvaluators.SQL_INSf10eParameters parameters) {
            QueryEvaluators.SQL_INSf10e action = new QueryEvaluators.SQL_INSf10e(parameters);
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_INSf10f(QueryEvaluators.SQL_INSf10fParameters parameters) {
            QueryEvaluators.SQL_INSf10f action = new QueryEvaluators.SQL_INSf10f(parameters);
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Last INSERT wrapper, with the same int pass-through as the rest of the region.
        /// </summary>
        public static int ExecuteSQL_INSf110(QueryEvaluators.SQL_INSf110Parameters parameters) {
            QueryEvaluators.SQL_INSf110 action = new QueryEvaluators.SQL_INSf110(parameters);
            return DataAccessClient.Evaluate(action);
        }
        #endregion

        #region DELETE
        /// <summary>
        /// DELETE built from a parameters object, returning Evaluate's int unchanged. No
        /// confirmation or guard runs before Evaluate.
        /// </summary>
        public static int ExecuteSQL_DELf001(QueryEvaluators.SQL_DELf001Parameters parameters) {
            QueryEvaluators.SQL_DELf001 action = new QueryEvaluators.SQL_DELf001(parameters);
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Uses a different naming form from ExecuteSQL_DELf001 but the same mechanics: a
        /// parameterized construction followed by the int pass-through.
        /// </summary>
        public static int ExecuteSQL_DEL021b(QueryEvaluators.SQL_DEL021bParameters parameters) {
            QueryEvaluators.SQL_DEL021b action = new QueryEvaluators.SQL_DEL021b(parameters);
            return DataAccessClient.Evaluate(action);
        }
        #endregion

        #region MISC
        /// <summary>
        /// The MISC wrappers all take no arguments and return Evaluate's int. This one sits here
        /// rather than under DELETE and, unlike ExecuteSQL_DELf001, gets no input from the caller.
        /// </summary>
        public static int ExecuteSQL_DELf002() {
            QueryEvaluators.SQL_DELf002 action = new QueryEvaluators.SQL_DELf002();
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// First of ten ART wrappers, ExecuteSQL_ART0101 through ExecuteSQL_ART0110, each
        /// parameterless and returning Evaluate's int. This class enforces no order among them, so
        /// if an order matters, the caller has to keep it.
        /// </summary>
        public static int ExecuteSQL_ART0101() {
            QueryEvaluators.SQL_ART0101 action = new QueryEvaluators.SQL_ART0101();
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Same parameterless pass-through as ExecuteSQL_ART0101, with its own evaluator type.
        /// </summary>
        public static int ExecuteSQL_ART0102() {
            QueryEvaluators.SQL_ART0102 action = new QueryEvaluators.SQL_ART0102();
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_ART0103() {
            QueryEvaluators.SQL_ART0103 action = new QueryEvaluators.SQL_ART0103();
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_ART0104() {
            QueryEvaluators.SQL_ART0104 action = new QueryEvaluators.SQL_ART0104();
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Parameterless ART wrapper. Its result does not depend on earlier calls through this
        /// class, because Core keeps no state between them.
        /// </summary>
        public static int ExecuteSQL_ART0105() {
            QueryEvaluators.SQL_ART0105 action = new QueryEvaluators.SQL_ART0105();
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_ART0106() {
            QueryEvaluators.SQL_ART0106 action = new QueryEvaluators.SQL_ART0106();
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_ART0107() {
            QueryEvaluators.SQL_ART0107 action = new QueryEvaluators.SQL_ART0107();
            return DataAccessClient.Evaluate(action);
        }

        public static int ExecuteSQL_ART0108() {
            QueryEvaluators.SQL_ART0108 action = new QueryEvaluators.SQL_ART0108();
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Parameterless ART wrapper with the same int pass-through and no error handling.
        /// </summary>
        public static int ExecuteSQL_ART0109() {
            QueryEvaluators.SQL_ART0109 action = new QueryEvaluators.SQL_ART0109();
            return DataAccessClient.Evaluate(action);
        }

        /// <summary>
        /// Last ART wrapper. It returns Evaluate's int like the other nine, and exceptions go
        /// straight to the caller.
        /// </summary>
        public static int ExecuteSQL_ART0110() {
            QueryEvaluators.SQL_ART0110 action = new QueryEvaluators.SQL_ART0110();
            return DataAccessClient.Evaluate(action);
        }
        #endregion
    }
}
