/*
 * Inserts one row into TBL_TIMERACE from a SQL_INS0e01Parameters object. ExecuteQuery builds a
 * command from the fixed Query text and adds ten typed parameters named after its placeholders. It
 * runs the command on the inherited Connection within the inherited Transaction and returns the
 * server's row count. TAIKAINO, KYOGINO and SENSYUNO are always bound as given, and the seven
 * other columns receive SQL NULL when their property is null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS0e01 : QueryEvaluator
  {
      /// <summary>
      /// Keeps the reference only. Values are read when ExecuteQuery runs, so one instance can be
      /// run again after its properties change or after a different object is set through
      /// Parameters.
      /// </summary>
      public SQL_INS0e01(SQL_INS0e01Parameters parameters)
      {
          this.parameters = parameters;
      }

      private SQL_INS0e01Parameters parameters;

      public SQL_INS0e01Parameters Parameters
      {
          set { this.parameters = value; }
          get { return this.parameters; }
      }

      public override string Id
      {
          get { return("SQL_INS0e01"); }
      }

      public override string Query
      {
          // Ten columns and ten placeholders in matching order. Adding a column means adding it to
          // both lists and adding a parameter of the same name below.
          get { return("INSERT INTO TBL_TIMERACE " + 
				"( " + 
				"TAIKAINO, " + 
				"KYOGINO, " + 
				"SENSYUNO, " + 
				"JYUNI, " + 
				"KIROKU, " + 
				"KAZE, " + 
				"KUMI, " + 
				"LANE, " + 
				"PREJYUNI, " + 
				"RCOMMENT" + 
				") " + 
				"VALUES " + 
				"( " + 
				"@TAIKAINO, " + 
				"@KYOGINO, " + 
				"@SENSYUNO, " + 
				"@JYUNI, " + 
				"@KIROKU, " + 
				"@KAZE, " + 
				"@KUMI, " + 
				"@LANE, " + 
				"@PREJYUNI, " + 
				"@RCOMMENT" + 
				")"); }
      }

      public override int ExecuteQuery() 
      {
          try 
          {
              // The transaction argument makes this insert part of the caller's transaction, and
              // the connection has to be open before the call.
              SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);

              SqlParameterCollection parameterCollection = cmd.Parameters;

              parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

              parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

              parameterCollection.Add("@SENSYUNO", SqlDbType.Int).Value = this.parameters.SENSYUNO;

              // For int? properties, the != null test is the same as HasValue, so the (int) cast
              // that follows cannot throw.
              if (this.parameters.JYUNI != null)
              {
                  parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = (int)this.parameters.JYUNI;
              }
              else
              {
                  parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;
              }

              // KIROKU and KAZE are strings here and go out as VarChar with their text unchanged.
              if (this.parameters.KIROKU != null)
              {
                  parameterCollection.Add("@KIROKU", SqlDbType.VarChar).Value = this.parameters.KIROKU;
              }
              else
              {
                  parameterCollection.Add("@KIROKU", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.KAZE != null)
              {
                  parameterCollection.Add("@KAZE", SqlDbType.VarChar).Value = this.parameters.KAZE;
              }
              else
              {
                  parameterCollection.Add("@KAZE", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.KUMI != null)
              {
                  parameterCollection.Add("@KUMI", SqlDbType.Int).Value = (int)this.parameters.KUMI;
              }
              else
              {
                  parameterCollection.Add("@KUMI", SqlDbType.Int).Value = DBNull.Value;
              }

              if (this.parameters.LANE != null)
              {
                  parameterCollection.Add("@LANE", SqlDbType.Int).Value = (int)this.parameters.LANE;
              }
              else
              {
                  parameterCollection.Add("@LANE", SqlDbType.Int).Value = DBNull.Value;
              }

              if (this.parameters.PREJYUNI != null)
              {
                  parameterCollection.Add("@PREJYUNI", SqlDbType.Int).Value = (int)this.parameters.PREJYUNI;
              }
              else
              {
                  parameterCollection.Add("@PREJYUNI", SqlDbType.Int).Value = DBNull.Value;
              }

              // DBNull.Value is needed rather than null, because SqlClient treats a null Value as
              // a missing parameter and the statement fails.
              if (this.parameters.RCOMMENT != null)
              {
                  parameterCollection.Add("@RCOMMENT", SqlDbType.VarChar).Value = this.parameters.RCOMMENT;
              }
              else
              {
                  parameterCollection.Add("@RCOMMENT", SqlDbType.VarChar).Value = DBNull.Value;
              }
              return(cmd.ExecuteNonQuery());
          }
          catch (System.Exception)
          {
              throw;
          }
      }
  }
}
