/*
 * Exposes one static entry point per query type. Each entry point builds a new query object from
 * the caller's parameter object, passes it to DataAccessClient.Evaluate, and returns that same
 * object. The class has no fields, so calls share no state here and need no particular order.
 * Callers read the outcome from the returned object, because no separate result value is produced.
 * ExecuteSQL_SELa713 is the only method that builds its query without a parameter object.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// The class is static and holds no fields, so it cannot be instantiated and keeps nothing
    /// between calls. Every member is a public static method with the same three-step body, varying
    /// only in the query type it builds and, where present, the parameters type it takes.
    /// </summary>
    public static class PrintForPrinting
    {
        /// <summary>
        /// The result comes from three steps in a fixed order: construct the query, evaluate it,
        /// return it. Callers get the SQL_SELa701 instance that has already gone through Evaluate,
        /// not a fresh or copied object.
        /// </summary>
        public static SQL_SELa701 ExecuteSQL_SELa701(SQL_SELa701Parameters parameters)
        {
            // The parameters argument goes to the constructor as received. Null is not checked
            // here, so a null parameters object reaches the SQL_SELa701 constructor, and whatever
            // that constructor does with it decides the outcome.
            var query = new SQL_SELa701(parameters);
            // Construction must come before this call because Evaluate needs the built object. Any
            // value the call itself might produce is not kept. The method relies only on the
            // effect Evaluate has on query.
            DataAccessClient.Evaluate(query);
            // The reference returned is the same one handed to Evaluate two steps earlier.
            // Whatever state Evaluate left on that object is exactly what the caller sees, with
            // nothing added or removed in between.
            return query;
        }

        /// <summary>
        /// Same shape as the method above, bound to SQL_SELa702 and its own parameters type. Each
        /// wrapper compiles only against its own parameters type, so the wrong parameters object
        /// cannot be passed by mistake.
        /// </summary>
        public static SQL_SELa702 ExecuteSQL_SELa702(SQL_SELa702Parameters parameters)
        {
            // There is no try/catch anywhere in these methods. If this constructor throws,
            // Evaluate is never reached and the exception goes straight to the caller.
            var query = new SQL_SELa702(parameters);
            // If Evaluate throws, the return below is skipped. The caller gets the exception and
            // never receives the partly processed query object.
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// No validation is added before construction, so range or consistency rules on the
        /// parameter fields are enforced, if anywhere, by SQL_SELa703 or by Evaluate.
        /// </summary>
        public static SQL_SELa703 ExecuteSQL_SELa703(SQL_SELa703Parameters parameters)
        {
            // A new query object is created on every call. Two threads calling this method at the
            // same moment therefore never share a query instance through this class, though
            // DataAccessClient's own behaviour is outside what this method controls.
            var query = new SQL_SELa703(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// The return type is the concrete query type, not a common base. Callers get typed access
        /// to SQL_SELa704's members without casting.
        /// </summary>
        public static SQL_SELa704 ExecuteSQL_SELa704(SQL_SELa704Parameters parameters)
        {
            // Nothing is cached. Calling this twice with equal parameters builds two separate
            // SQL_SELa704 objects and makes two Evaluate calls.
            var query = new SQL_SELa704(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// Each wrapper needs a constructor on its query type that takes exactly its parameters
        /// type and is accessible from this class. Changing that constructor's signature breaks
        /// compilation of this one method only.
        /// </summary>
        public static SQL_SELa705 ExecuteSQL_SELa705(SQL_SELa705Parameters parameters)
        {
            var query = new SQL_SELa705(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// Method names repeat the type names exactly after the ExecuteSQL_ prefix, so a search for
        /// a type name also finds its wrapper. Renaming one without the other still compiles but
        /// breaks that pairing.
        /// </summary>
        public static SQL_SELa706 ExecuteSQL_SELa706(SQL_SELa706Parameters parameters)
        {
            var query = new SQL_SELa706(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// The whole outcome is carried by the returned SQL_SELa707 instance. A caller that
        /// discards the return value loses whatever Evaluate left on it, and nothing else records
        /// it.
        /// </summary>
        public static SQL_SELa707 ExecuteSQL_SELa707(SQL_SELa707Parameters parameters)
        {
            var query = new SQL_SELa707(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa708 ExecuteSQL_SELa708(SQL_SELa708Parameters parameters)
        {
            var query = new SQL_SELa708(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// Because each call constructs, evaluates and returns in one step, a caller cannot adjust
        /// the query object between construction and evaluation through this method. That would
        /// require building and evaluating the type directly.
        /// </summary>
        public static SQL_SELa709 ExecuteSQL_SELa709(SQL_SELa709Parameters parameters)
        {
            var query = new SQL_SELa709(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// The Evaluate call here is written against SQL_SELa70a, and C# resolves which Evaluate
        /// signature accepts that type at compile time. Changing DataAccessClient's signatures can
        /// therefore break individual wrappers independently.
        /// </summary>
        public static SQL_SELa70a ExecuteSQL_SELa70a(SQL_SELa70aParameters parameters)
        {
            var query = new SQL_SELa70a(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa70b ExecuteSQL_SELa70b(SQL_SELa70bParameters parameters)
        {
            var query = new SQL_SELa70b(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa70c ExecuteSQL_SELa70c(SQL_SELa70cParameters parameters)
        {
            var query = new SQL_SELa70c(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa70d ExecuteSQL_SELa70d(SQL_SELa70dParameters parameters)
        {
            var query = new SQL_SELa70d(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa70e ExecuteSQL_SELa70e(SQL_SELa70eParameters parameters)
        {
            var query = new SQL_SELa70e(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa70f ExecuteSQL_SELa70f(SQL_SELa70fParameters parameters)
        {
            var query = new SQL_SELa70f(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// The parameters object is handed over by reference, since it is a method argument passed
        /// into a constructor. This method makes no copy before passing it on.
        /// </summary>
        public static SQL_SELa710 ExecuteSQL_SELa710(SQL_SELa710Parameters parameters)
        {
            var query = new SQL_SELa710(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa711 ExecuteSQL_SELa711(SQL_SELa711Parameters parameters)
        {
            var query = new SQL_SELa711(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa712 ExecuteSQL_SELa712(SQL_SELa712Parameters parameters)
        {
            var query = new SQL_SELa712(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// This is the only wrapper with no argument. SQL_SELa713 is built with its parameterless
        /// constructor, so every call evaluates a query object in the same initial state.
        /// </summary>
        public static SQL_SELa713 ExecuteSQL_SELa713()
        {
            // With no caller input, the only things that can make two calls differ are inside
            // SQL_SELa713 or DataAccessClient.Evaluate, not in anything this method supplies.
            var query = new SQL_SELa713();
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// The series resumes the one-parameter form from here on. SQL_SELa714 follows the same
        /// construct, evaluate and return order as the methods before the parameterless one.
        /// </summary>
        public static SQL_SELa714 ExecuteSQL_SELa714(SQL_SELa714Parameters parameters)
        {
            var query = new SQL_SELa714(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa715 ExecuteSQL_SELa715(SQL_SELa715Parameters parameters)
        {
            var query = new SQL_SELa715(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa716 ExecuteSQL_SELa716(SQL_SELa716Parameters parameters)
        {
            var query = new SQL_SELa716(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa717 ExecuteSQL_SELa717(SQL_SELa717Parameters parameters)
        {
            var query = new SQL_SELa717(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa718 ExecuteSQL_SELa718(SQL_SELa718Parameters parameters)
        {
            var query = new SQL_SELa718(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// Static methods cannot be overridden or swapped through this class. Code that calls these
        /// wrappers always reaches DataAccessClient.Evaluate directly, with no hook in between.
        /// </summary>
        public static SQL_SELa719 ExecuteSQL_SELa719(SQL_SELa719Parameters parameters)
        {
            var query = new SQL_SELa719(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa71a ExecuteSQL_SELa71a(SQL_SELa71aParameters parameters)
        {
            var query = new SQL_SELa71a(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa71b ExecuteSQL_SELa71b(SQL_SELa71bParameters parameters)
        {
            var query = new SQL_SELa71b(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa71c ExecuteSQL_SELa71c(SQL_SELa71cParameters parameters)
        {
            var query = new SQL_SELa71c(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa71d ExecuteSQL_SELa71d(SQL_SELa71dParameters parameters)
        {
            var query = new SQL_SELa71d(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa71e ExecuteSQL_SELa71e(SQL_SELa71eParameters parameters)
        {
            var query = new SQL_SELa71e(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa71f ExecuteSQL_SELa71f(SQL_SELa71fParameters parameters)
        {
            var query = new SQL_SELa71f(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa720 ExecuteSQL_SELa720(SQL_SELa720Parameters parameters)
        {
            var query = new SQL_SELa720(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// The method has no return path other than the final statement. It either returns the
        /// evaluated SQL_SELa721 or ends with an exception from the constructor or from Evaluate.
        /// </summary>
        public static SQL_SELa721 ExecuteSQL_SELa721(SQL_SELa721Parameters parameters)
        {
            var query = new SQL_SELa721(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa722 ExecuteSQL_SELa722(SQL_SELa722Parameters parameters)
        {
            var query = new SQL_SELa722(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa723 ExecuteSQL_SELa723(SQL_SELa723Parameters parameters)
        {
            var query = new SQL_SELa723(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa724 ExecuteSQL_SELa724(SQL_SELa724Parameters parameters)
        {
            var query = new SQL_SELa724(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa725 ExecuteSQL_SELa725(SQL_SELa725Parameters parameters)
        {
            var query = new SQL_SELa725(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa726 ExecuteSQL_SELa726(SQL_SELa726Parameters parameters)
        {
            var query = new SQL_SELa726(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa727 ExecuteSQL_SELa727(SQL_SELa727Parameters parameters)
        {
            var query = new SQL_SELa727(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa728 ExecuteSQL_SELa728(SQL_SELa728Parameters parameters)
        {
            var query = new SQL_SELa728(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa729 ExecuteSQL_SELa729(SQL_SELa729Parameters parameters)
        {
            var query = new SQL_SELa729(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa72a ExecuteSQL_SELa72a(SQL_SELa72aParameters parameters)
        {
            var query = new SQL_SELa72a(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa72b ExecuteSQL_SELa72b(SQL_SELa72bParameters parameters)
        {
            var query = new SQL_SELa72b(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa72c ExecuteSQL_SELa72c(SQL_SELa72cParameters parameters)
        {
            var query = new SQL_SELa72c(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa72d ExecuteSQL_SELa72d(SQL_SELa72dParameters parameters)
        {
            var query = new SQL_SELa72d(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa72e ExecuteSQL_SELa72e(SQL_SELa72eParameters parameters)
        {
            var query = new SQL_SELa72e(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa72f ExecuteSQL_SELa72f(SQL_SELa72fParameters parameters)
        {
            var query = new SQL_SELa72f(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// A null return is not produced by this method itself. The returned reference comes from a
        /// new expression, which in C# never yields null.
        /// </summary>
        public static SQL_SELa730 ExecuteSQL_SELa730(SQL_SELa730Parameters parameters)
        {
            var query = new SQL_SELa730(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa731 ExecuteSQL_SELa731(SQL_SELa731Parameters parameters)
        {
            var query = new SQL_SELa731(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa732 ExecuteSQL_SELa732(SQL_SELa732Parameters parameters)
        {
            var query = new SQL_SELa732(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa733 ExecuteSQL_SELa733(SQL_SELa733Parameters parameters)
        {
            var query = new SQL_SELa733(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa734 ExecuteSQL_SELa734(SQL_SELa734Parameters parameters)
        {
            var query = new SQL_SELa734(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa735 ExecuteSQL_SELa735(SQL_SELa735Parameters parameters)
        {
            var query = new SQL_SELa735(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa736 ExecuteSQL_SELa736(SQL_SELa736Parameters parameters)
        {
            var query = new SQL_SELa736(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa737 ExecuteSQL_SELa737(SQL_SELa737Parameters parameters)
        {
            var query = new SQL_SELa737(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa738 ExecuteSQL_SELa738(SQL_SELa738Parameters parameters)
        {
            var query = new SQL_SELa738(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa739 ExecuteSQL_SELa739(SQL_SELa739Parameters parameters)
        {
            var query = new SQL_SELa739(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// SQL_SELa740 and SQL_SELa741 sit after SQL_SELa739 in the declarations, and the
        /// a-prefixed series continues further down the class. Declaration order within the class
        /// has no effect on behaviour.
        /// </summary>
        public static SQL_SELa740 ExecuteSQL_SELa740(SQL_SELa740Parameters parameters)
        {
            var query = new SQL_SELa740(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa741 ExecuteSQL_SELa741(SQL_SELa741Parameters parameters)
        {
            var query = new SQL_SELa741(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// The b-prefixed wrappers start here and use the identical body. The two families differ
        /// only in the types they construct and the parameters types they accept.
        /// </summary>
        public static SQL_SELb709 ExecuteSQL_SELb709(SQL_SELb709Parameters parameters)
        {
            // SQL_SELb709 is a separate type from SQL_SELa709, each with its own parameters type.
            // Passing a SQL_SELa709Parameters object here does not compile.
            var query = new SQL_SELb709(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb710 ExecuteSQL_SELb710(SQL_SELb710Parameters parameters)
        {
            var query = new SQL_SELb710(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb711 ExecuteSQL_SELb711(SQL_SELb711Parameters parameters)
        {
            var query = new SQL_SELb711(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb713 ExecuteSQL_SELb713(SQL_SELb713Parameters parameters)
        {
            var query = new SQL_SELb713(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb729 ExecuteSQL_SELb729(SQL_SELb729Parameters parameters)
        {
            var query = new SQL_SELb729(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb730 ExecuteSQL_SELb730(SQL_SELb730Parameters parameters)
        {
            var query = new SQL_SELb730(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb731 ExecuteSQL_SELb731(SQL_SELb731Parameters parameters)
        {
            var query = new SQL_SELb731(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb732 ExecuteSQL_SELb732(SQL_SELb732Parameters parameters)
        {
            var query = new SQL_SELb732(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb733 ExecuteSQL_SELb733(SQL_SELb733Parameters parameters)
        {
            var query = new SQL_SELb733(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb734 ExecuteSQL_SELb734(SQL_SELb734Parameters parameters)
        {
            var query = new SQL_SELb734(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb735 ExecuteSQL_SELb735(SQL_SELb735Parameters parameters)
        {
            var query = new SQL_SELb735(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb736 ExecuteSQL_SELb736(SQL_SELb736Parameters parameters)
        {
            var query = new SQL_SELb736(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb737 ExecuteSQL_SELb737(SQL_SELb737Parameters parameters)
        {
            var query = new SQL_SELb737(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb738 ExecuteSQL_SELb738(SQL_SELb738Parameters parameters)
        {
            var query = new SQL_SELb738(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// Names in the b family skip values, for example b745 and b746 follow b738. Each exists
        /// alongside an a-prefixed type with the same number, and every pair is unrelated at the
        /// type level.
        /// </summary>
        public static SQL_SELb745 ExecuteSQL_SELb745(SQL_SELb745Parameters parameters)
        {
            var query = new SQL_SELb745(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb746 ExecuteSQL_SELb746(SQL_SELb746Parameters parameters)
        {
            var query = new SQL_SELb746(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb778 ExecuteSQL_SELb778(SQL_SELb778Parameters parameters)
        {
            var query = new SQL_SELb778(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb779 ExecuteSQL_SELb779(SQL_SELb779Parameters parameters)
        {
            var query = new SQL_SELb779(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb780 ExecuteSQL_SELb780(SQL_SELb780Parameters parameters)
        {
            var query = new SQL_SELb780(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb783 ExecuteSQL_SELb783(SQL_SELb783Parameters parameters)
        {
            var query = new SQL_SELb783(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELb788 ExecuteSQL_SELb788(SQL_SELb788Parameters parameters)
        {
            var query = new SQL_SELb788(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// The remaining a-prefixed wrappers, from SQL_SELa742 onward, are declared after the b
        /// family. They behave exactly like the earlier a-prefixed ones despite their position.
        /// </summary>
        public static SQL_SELa742 ExecuteSQL_SELa742(SQL_SELa742Parameters parameters)
        {
            var query = new SQL_SELa742(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// As with every wrapper, the query object is created inside the method and escapes only
        /// through the return. No other reference to it is kept by this class.
        /// </summary>
        public static SQL_SELa743 ExecuteSQL_SELa743(SQL_SELa743Parameters parameters)
        {
            var query = new SQL_SELa743(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa744 ExecuteSQL_SELa744(SQL_SELa744Parameters parameters)
        {
            var query = new SQL_SELa744(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa745 ExecuteSQL_SELa745(SQL_SELa745Parameters parameters)
        {
            var query = new SQL_SELa745(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa746 ExecuteSQL_SELa746(SQL_SELa746Parameters parameters)
        {
            var query = new SQL_SELa746(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        public static SQL_SELa747 ExecuteSQL_SELa747(SQL_SELa747Parameters parameters)
        {
            var query = new SQL_SELa747(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }

        /// <summary>
        /// A new query type gets its entry point by adding another method of this shape. Evaluate
        /// must be called before the return so that callers receive an already evaluated object.
        /// </summary>
        public static SQL_SELa748 ExecuteSQL_SELa748(SQL_SELa748Parameters parameters)
        {
            // The constructor call is the only place where the caller's SQL_SELa748Parameters
            // object is used. After this line the method works only with the built query.
            var query = new SQL_SELa748(parameters);
            DataAccessClient.Evaluate(query);
            return query;
        }
    }
}
