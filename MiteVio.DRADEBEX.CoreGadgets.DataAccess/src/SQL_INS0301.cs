/*
 * Inserts one row into TBL_LANE from a SQL_INS0301Parameters object. The constructor or the
 * Parameters setter supplies that object, and Query holds fixed INSERT text with eight named
 * placeholders. ExecuteQuery binds each placeholder to the matching property and runs the
 * statement on the Connection and Transaction read from the base class. The six plain int values
 * are bound as they are, while SYUKKETU and KYOGISYANO become SQL NULL when unset.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS0301 : QueryEvaluator
  {
      /// <summary>
      /// Only keeps the reference. Nothing is checked until ExecuteQuery reads the properties, so
      /// edits made to the object afterwards are still sent.
      /// </summary>
      public SQL_INS0301(SQL_INS0301Parameters parameters)
      {
          this.parameters = parameters;
      }

      private SQL_INS0301Parameters parameters;

      public SQL_INS0301Parameters Parameters
      {
          set { this.parameters = value; }
          get { return this.parameters; }
      }

      public override string Id
      {
          get { return("SQL_INS0301"); }
      }

      public override string Query
      {
          get { return("INSERT INTO TBL_LANE " + 
				"( " + 
				"TAIKAINO, " + 
				"KYOGINO, " + 
				"SUBNO, " + 
				"ROUNDNO, " + 
				"KUMINO, " + 
				"LANE, " + 
				"SYUKKETU, " + 
				"KYOGISYANO " + 
				") " + 
				"VALUES " + 
				"( " + 
				"@TAIKAINO, " + 
				"@KYOGINO, " + 
				"@SUBNO, " + 
				"@ROUNDNO, " + 
				"@KUMINO, " + 
				"@LANE, " + 
				"@SYUKKETU, " + 
				"@KYOGISYANO " + 
				")"); }
      }

      public override int ExecuteQuery() 
      {
          try 
          {
              // The command joins the caller's transaction, so the insert commits or rolls back
              // with it. The connection must already be open, or ExecuteNonQuery throws.
              SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);

              SqlParameterCollection parameterCollection = cmd.Parameters;

              parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

              parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

              parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

              parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

              parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

              parameterCollection.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;

              // A null int? has to become DBNull.Value, because SqlClient treats a parameter whose
              // Value is plain null as not supplied, and the INSERT then fails.
              if (this.parameters.SYUKKETU != null)
              {
                  parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = (int)this.parameters.SYUKKETU;
              }
              else
              {
                  parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
              }

              if (this.parameters.KYOGISYANO != null)
              {
                  parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = (int)this.parameters.KYOGISYANO;
              }
              else
              {
                  parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;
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
