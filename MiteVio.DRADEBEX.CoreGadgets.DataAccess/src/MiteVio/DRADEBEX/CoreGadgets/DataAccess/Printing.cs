 /*
  * Runs report lookups. Each public method builds an evaluator from the caller's parameters
  * object, passes it to DataAccessClient.Evaluate, and returns that same evaluator so the caller
  * can read results from it. The class holds no state, and no method calls another, so each call
  * stands alone and any ordering between calls is up to the caller. Whatever Evaluate returns is
  * discarded in every method, so the evaluator is the only thing handed back.
  */
 using System.Data.SqlClient; 
 using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators; 


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
  /// <summary>
  /// Entry points for the report queries. Each wraps one evaluator, runs it through
  /// DataAccessClient.Evaluate, and returns it to the caller.
  /// </summary>
  public static class Printing
  {
    /// <summary>
    /// The evaluator is returned instead of its rows, because it carries whatever Evaluate stored
    /// on it. The caller reads the results from that same object.
    /// </summary>
    public static SQL_SEL0c01 ExecuteSQL_SEL0c01(SQL_SEL0c01Parameters parameters)
    {
      // The parameters object reaches the constructor as given, with no null or range check here.
      // Whether a null or partly filled object is rejected depends on the evaluator's constructor
      // and on DataAccessClient.
      SQL_SEL0c01 evaluator = new SQL_SEL0c01(parameters);
      // Evaluate supplies the connection and transaction before the query runs. An evaluator built
      // without this call has no connection to run on.
      DataAccessClient.Evaluate(evaluator);
      // The instance passed to Evaluate is the one returned, so a lookup that matches no rows
      // still yields this non-null evaluator. Callers must check its contents, not the reference,
      // to detect an empty result.
      return evaluator;
    }

    /// <summary>
    /// Every call creates a fresh evaluator, so two calls never share a result object, even with
    /// identical parameters. Concurrent callers each get their own object from this class. Whether
    /// DataAccessClient can run them at the same time is decided there.
    /// </summary>
    public static SQL_SEL0c02 ExecuteSQL_SEL0c02(SQL_SEL0c02Parameters parameters)
    {
      SQL_SEL0c02 evaluator = new SQL_SEL0c02(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c03 ExecuteSQL_SEL0c03(SQL_SEL0c03Parameters parameters)
    {
      SQL_SEL0c03 evaluator = new SQL_SEL0c03(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c04 ExecuteSQL_SEL0c04(SQL_SEL0c04Parameters parameters)
    {
      SQL_SEL0c04 evaluator = new SQL_SEL0c04(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c05 ExecuteSQL_SEL0c05(SQL_SEL0c05Parameters parameters)
    {
      SQL_SEL0c05 evaluator = new SQL_SEL0c05(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c06 ExecuteSQL_SEL0c06(SQL_SEL0c06Parameters parameters)
    {
      SQL_SEL0c06 evaluator = new SQL_SEL0c06(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c07 ExecuteSQL_SEL0c07(SQL_SEL0c07Parameters parameters)
    {
      SQL_SEL0c07 evaluator = new SQL_SEL0c07(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c08 ExecuteSQL_SEL0c08(SQL_SEL0c08Parameters parameters)
    {
      SQL_SEL0c08 evaluator = new SQL_SEL0c08(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c09 ExecuteSQL_SEL0c09(SQL_SEL0c09Parameters parameters)
    {
      SQL_SEL0c09 evaluator = new SQL_SEL0c09(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    /// <summary>
    /// Moving or reordering these methods changes no result, because each one depends only on its
    /// own parameters and evaluator.
    /// </summary>
    public static SQL_SEL0c0a ExecuteSQL_SEL0c0a(SQL_SEL0c0aParameters parameters)
    {
      SQL_SEL0c0a evaluator = new SQL_SEL0c0a(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c0b ExecuteSQL_SEL0c0b(SQL_SEL0c0bParameters parameters)
    {
      SQL_SEL0c0b evaluator = new SQL_SEL0c0b(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c0c ExecuteSQL_SEL0c0c(SQL_SEL0c0cParameters parameters)
    {
      SQL_SEL0c0c evaluator = new SQL_SEL0c0c(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c0d ExecuteSQL_SEL0c0d(SQL_SEL0c0dParameters parameters)
    {
      SQL_SEL0c0d evaluator = new SQL_SEL0c0d(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c0e ExecuteSQL_SEL0c0e(SQL_SEL0c0eParameters parameters)
    {
      SQL_SEL0c0e evaluator = new SQL_SEL0c0e(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c0f ExecuteSQL_SEL0c0f(SQL_SEL0c0fParameters parameters)
    {
      SQL_SEL0c0f evaluator = new SQL_SEL0c0f(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c10 ExecuteSQL_SEL0c10(SQL_SEL0c10Parameters parameters)
    {
      SQL_SEL0c10 evaluator = new SQL_SEL0c10(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c11 ExecuteSQL_SEL0c11(SQL_SEL0c11Parameters parameters)
    {
      SQL_SEL0c11 evaluator = new SQL_SEL0c11(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c12 ExecuteSQL_SEL0c12(SQL_SEL0c12Parameters parameters)
    {
      SQL_SEL0c12 evaluator = new SQL_SEL0c12(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c13 ExecuteSQL_SEL0c13(SQL_SEL0c13Parameters parameters)
    {
      SQL_SEL0c13 evaluator = new SQL_SEL0c13(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SEL0c14 ExecuteSQL_SEL0c14(SQL_SEL0c14Parameters parameters)
    {
      SQL_SEL0c14 evaluator = new SQL_SEL0c14(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    /// <summary>
    /// A new query entry is added by copying this three-line body. The method name, the evaluator
    /// type and the parameters type are changed together.
    /// </summary>
    public static SQL_SEL0c16 ExecuteSQL_SEL0c16(SQL_SEL0c16Parameters parameters)
    {
      SQL_SEL0c16 evaluator = new SQL_SEL0c16(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    /// <summary>
    /// Same pattern as above. Parameters go straight to the evaluator's constructor, so this
    /// wrapper adds no checks of its own.
    /// </summary>
    public static SQL_SELa739 ExecuteSQL_SELa739(SQL_SELa739Parameters parameters)
    {
      SQL_SELa739 evaluator = new SQL_SELa739(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELa740 ExecuteSQL_SELa740(SQL_SELa740Parameters parameters)
    {
      SQL_SELa740 evaluator = new SQL_SELa740(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    /// <summary>
    /// The b-series lookups use the same construct, evaluate and return order. Nothing in this
    /// class treats them differently because of their names.
    /// </summary>
    public static SQL_SELb712 ExecuteSQL_SELb712(SQL_SELb712Parameters parameters)
    {
      SQL_SELb712 evaluator = new SQL_SELb712(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELb714 ExecuteSQL_SELb714(SQL_SELb714Parameters parameters)
    {
      SQL_SELb714 evaluator = new SQL_SELb714(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELb715 ExecuteSQL_SELb715(SQL_SELb715Parameters parameters)
    {
      SQL_SELb715 evaluator = new SQL_SELb715(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELb716 ExecuteSQL_SELb716(SQL_SELb716Parameters parameters)
    {
      SQL_SELb716 evaluator = new SQL_SELb716(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    /// <summary>
    /// Whatever Evaluate returns is dropped here as well. If a caller ever needs that value for a
    /// lookup, it has to be captured in this method, because only the evaluator goes back.
    /// </summary>
    public static SQL_SELb798 ExecuteSQL_SELb798(SQL_SELb798Parameters parameters)
    {
      SQL_SELb798 evaluator = new SQL_SELb798(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELb799 ExecuteSQL_SELb799(SQL_SELb799Parameters parameters)
    {
      SQL_SELb799 evaluator = new SQL_SELb799(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELb800 ExecuteSQL_SELb800(SQL_SELb800Parameters parameters)
    {
      // Evaluate runs before the return. If it throws, the evaluator is never handed back, and the
      // exception reaches the caller unchanged because nothing in this class catches it.
      SQL_SELb800 evaluator = new SQL_SELb800(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }
    
  }
}
