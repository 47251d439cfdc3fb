 /*
  * Each method here builds one query evaluator, passes it to DataAccessClient.Evaluate, and
  * returns that same instance, so the caller reads any state Evaluate left on it rather than
  * getting a separate result value. Five methods hand their parameters object to the evaluator's
  * constructor. ExecuteSQL_SELa905 builds its evaluator with no arguments.
  */
 using System.Data.SqlClient; 
 using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators; 


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
  public static class PrintForTimeraceTotal
  {
    /// <summary>
    /// The evaluator is returned only after Evaluate returns, so a failure inside Evaluate reaches
    /// the caller instead of a half-used evaluator.
    /// </summary>
    public static SQL_SELa901 ExecuteSQL_SELa901(SQL_SELa901Parameters parameters)
    {
      SQL_SELa901 evaluator = new SQL_SELa901(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELa902 ExecuteSQL_SELa902(SQL_SELa902Parameters parameters)
    {
      SQL_SELa902 evaluator = new SQL_SELa902(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELa903 ExecuteSQL_SELa903(SQL_SELa903Parameters parameters)
    {
      SQL_SELa903 evaluator = new SQL_SELa903(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELa904 ExecuteSQL_SELa904(SQL_SELa904Parameters parameters)
    {
      SQL_SELa904 evaluator = new SQL_SELa904(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELa905 ExecuteSQL_SELa905()
    {
      SQL_SELa905 evaluator = new SQL_SELa905();
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }

    public static SQL_SELb744 ExecuteSQL_SELb744(SQL_SELb744Parameters parameters)
    {
      SQL_SELb744 evaluator = new SQL_SELb744(parameters);
      DataAccessClient.Evaluate(evaluator);
      return evaluator;
    }
    
  }
}
