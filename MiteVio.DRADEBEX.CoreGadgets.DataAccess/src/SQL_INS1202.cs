/*
 * Inserts one row into TBL_KONSEI_KOBETU from a SQL_INS1202Parameters object. ExecuteQuery reads
 * the values at call time, turns the ten placeholders in Query into typed parameters, and runs the
 * INSERT on the inherited Connection and Transaction. Four int keys are always bound. KIROKU is a
 * decimal, SYUKKETU an int and the remaining four columns strings, and each of these six becomes
 * SQL NULL when its property is null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS1202 : QueryEvaluator
  {
      public SQL_INS1202(SQL_INS1202Parameters parameters)
      {
          this.parameters = parameters;
      }

      private SQL_INS1202Parameters parameters;

      public SQL_INS1202Parameters Parameters
      {
          set { this.parameters = value; }
          get { return this.parameters; }
      }

      public override string Id
      {
          get { return("SQL_INS1202"); }
      }

      public override string Query
      {
          // The VALUES list is joined without spaces, so the statement reads VALUES
          // (@TAIKAINO,@KYOGISYANO,...), and its order must stay aligned with the column list
          // above it.
          get { return("INSERT INTO TBL_KONSEI_KOBETU" + 
				" (TAIKAINO, " + 
				"KYOGISYANO, " + 
				"KYOGINO, " + 
				"SYUMOKUNO, " + 
				"KIROKU, " + 
				"KIROKUFLG, " + 
				"TOKUTEN, " + 
				"SYUKKETU, " + 
				"KAZE," + 
				"TOKUTENFLG" + 
				")" + 
				" VALUES ("+"@TAIKAINO"+","+"@KYOGISYANO"+","+"@KYOGINO"+","+"@SYUMOKUNO"+","+"@KIROKU"+","+"@KIROKUFLG"+","+"@TOKUTEN"+","+"@SYUKKETU"+","+"@KAZE"+","+"@TOKUTENFLG"+")"); }
      }

      public override int ExecuteQuery() 
      {
          try 
          {
              // Enlisting the command in the base class's Transaction is required when the
              // connection has an open local transaction; otherwise SqlClient refuses to run it.
              SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);

              SqlParameterCollection parameterCollection = cmd.Parameters;

              parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

              parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;

              parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

              parameterCollection.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;

              // HasValue is the same test as != null on a nullable, so the decimal cast runs only
              // when a value exists. With no precision or scale given, SqlClient takes them from
              // the value, so 9.87m is sent with scale 2.
              if (this.parameters.KIROKU.HasValue)
              {
                  parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = (decimal)this.parameters.KIROKU;
              }
              else
              {
                  parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
              }

              // KIROKUFLG, TOKUTEN, KAZE and TOKUTENFLG are strings, so a null reference, not an
              // empty string, is what turns into SQL NULL.
              if (this.parameters.KIROKUFLG != null)
              {
                  parameterCollection.Add("@KIROKUFLG", SqlDbType.VarChar).Value = this.parameters.KIROKUFLG;
              }
              else
              {
                  parameterCollection.Add("@KIROKUFLG", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.TOKUTEN != null)
              {
                  parameterCollection.Add("@TOKUTEN", SqlDbType.VarChar).Value = this.parameters.TOKUTEN;
              }
              else
              {
                  parameterCollection.Add("@TOKUTEN", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.SYUKKETU.HasValue)
              {
                  parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = (int)this.parameters.SYUKKETU;
              }
              else
              {
                  parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
              }

              if (this.parameters.KAZE != null)
              {
                  parameterCollection.Add("@KAZE", SqlDbType.VarChar).Value = this.parameters.KAZE;
              }
              else
              {
                  parameterCollection.Add("@KAZE", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.TOKUTENFLG != null)
              {
                  parameterCollection.Add("@TOKUTENFLG", SqlDbType.VarChar).Value = this.parameters.TOKUTENFLG;
              }
              else
              {
                  parameterCollection.Add("@TOKUTENFLG", SqlDbType.VarChar).Value = DBNull.Value;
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
