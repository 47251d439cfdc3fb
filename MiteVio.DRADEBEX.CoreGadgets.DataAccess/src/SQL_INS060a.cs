/*
 * Inserts one row into TBL_KUMI_EXTE: five int keys, two name strings and nine EXTEND columns.
 * ExecuteQuery reads the SQL_INS060aParameters object held at call time, adds one typed parameter
 * per placeholder in Query, and runs the INSERT on the inherited Connection inside the inherited
 * Transaction. Every column after KUMINO is optional, and a null property is sent as SQL NULL. The
 * EXTEND columns come in three groups of three, bound as Int, Decimal and VarChar in that order to
 * match the int?, decimal? and string properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS060a : QueryEvaluator
  {
      /// <summary>
      /// Stores the reference only. A null object is not caught here and surfaces as an exception
      /// on the first property read in ExecuteQuery.
      /// </summary>
      public SQL_INS060a(SQL_INS060aParameters parameters)
      {
          this.parameters = parameters;
      }

      private SQL_INS060aParameters parameters;

      public SQL_INS060aParameters Parameters
      {
          set { this.parameters = value; }
          get { return this.parameters; }
      }

      public override string Id
      {
          get { return("SQL_INS060a"); }
      }

      public override string Query
      {
          // The column list and the VALUES list must keep the same order and count, sixteen each.
          // The parameter names added below must match the placeholders exactly, since SqlClient
          // binds them by name.
          get { return("INSERT INTO TBL_KUMI_EXTE (TAIKAINO, " + 
				"KYOGINO, " + 
				"SUBNO, " + 
				"ROUNDNO, " + 
				"KUMINO, " + 
				"KUMIMEI, " + 
				"KUMIMEI_E, " + 
				"EXTEND1, " + 
				"EXTEND2, " + 
				"EXTEND3, " + 
				"EXTEND4, " + 
				"EXTEND5, " + 
				"EXTEND6, " + 
				"EXTEND7, " + 
				"EXTEND8, " + 
				"EXTEND9" + 
				")" +
            " VALUES " + 
				"(@TAIKAINO, " + "@KYOGINO, " + "@SUBNO, " + "@ROUNDNO, " + "@KUMINO, " + "@KUMIMEI, " + "@KUMIMEI_E, " + 
				"@EXTEND1, " + "@EXTEND2, " + "@EXTEND3, " + 
				"@EXTEND4, " + "@EXTEND5, " + "@EXTEND6, " + 
				"@EXTEND7, " + "@EXTEND8, " + 
				"@EXTEND9)"); }
      }

      public override int ExecuteQuery() 
      {
          try 
          {
              // Passing the Transaction lets the insert share the caller's unit of work. SqlClient
              // refuses a command without it when the connection has a pending local transaction.
              SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);

              SqlParameterCollection parameterCollection = cmd.Parameters;

              parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

              parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

              parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

              parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

              parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

              // A null string would leave the parameter without a value, and SqlClient would
              // report it as not supplied, so DBNull.Value is bound instead to store NULL.
              if (this.parameters.KUMIMEI != null)
              {
                  parameterCollection.Add("@KUMIMEI", SqlDbType.VarChar).Value = this.parameters.KUMIMEI;
              }
              else
              {
                  parameterCollection.Add("@KUMIMEI", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.KUMIMEI_E != null)
              {
                  parameterCollection.Add("@KUMIMEI_E", SqlDbType.VarChar).Value = this.parameters.KUMIMEI_E;
              }
              else
              {
                  parameterCollection.Add("@KUMIMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
              }

              // The cast unwraps the int? only after the null check, so it cannot throw here.
              if (this.parameters.EXTEND1 != null)
              {
                  parameterCollection.Add("@EXTEND1", SqlDbType.Int).Value = (int)this.parameters.EXTEND1;
              }
              else
              {
                  parameterCollection.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
              }

              if (this.parameters.EXTEND2 != null)
              {
                  parameterCollection.Add("@EXTEND2", SqlDbType.Int).Value = (int)this.parameters.EXTEND2;
              }
              else
              {
                  parameterCollection.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;
              }

              if (this.parameters.EXTEND3 != null)
              {
                  parameterCollection.Add("@EXTEND3", SqlDbType.Int).Value = (int)this.parameters.EXTEND3;
              }
              else
              {
                  parameterCollection.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;
              }

              // No precision or scale is set on these Decimal parameters, so SqlClient derives
              // them from each value; for example, 12.50m goes out with scale 2.
              if (this.parameters.EXTEND4 != null)
              {
                  parameterCollection.Add("@EXTEND4", SqlDbType.Decimal).Value = (decimal)this.parameters.EXTEND4;
              }
              else
              {
                  parameterCollection.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;
              }

              if (this.parameters.EXTEND5 != null)
              {
                  parameterCollection.Add("@EXTEND5", SqlDbType.Decimal).Value = (decimal)this.parameters.EXTEND5;
              }
              else
              {
                  parameterCollection.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;
              }

              if (this.parameters.EXTEND6 != null)
              {
                  parameterCollection.Add("@EXTEND6", SqlDbType.Decimal).Value = (decimal)this.parameters.EXTEND6;
              }
              else
              {
                  parameterCollection.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;
              }

              // Empty strings are not null, so they pass the check and are stored as empty values,
              // not as NULL.
              if (this.parameters.EXTEND7 != null)
              {
                  parameterCollection.Add("@EXTEND7", SqlDbType.VarChar).Value = this.parameters.EXTEND7;
              }
              else
              {
                  parameterCollection.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.EXTEND8 != null)
              {
                  parameterCollection.Add("@EXTEND8", SqlDbType.VarChar).Value = this.parameters.EXTEND8;
              }
              else
              {
                  parameterCollection.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.EXTEND9 != null)
              {
                  parameterCollection.Add("@EXTEND9", SqlDbType.VarChar).Value = this.parameters.EXTEND9;
              }
              else
              {
                  parameterCollection.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;
              }
              // Returns the affected-row count reported by the server.
              return(cmd.ExecuteNonQuery());
          }
          catch (System.Exception)
          {
              // Rethrowing with throw; keeps the original stack trace and leaves any rollback to
              // whoever owns the transaction.
              throw;
          }
      }
  }
}
