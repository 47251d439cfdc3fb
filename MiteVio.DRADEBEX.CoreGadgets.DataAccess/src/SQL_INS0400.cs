/*
 * Inserts one NO/NAME/VALUE row into TBL_JPN_TO_ENG. The parameters object given to the
 * constructor or the Parameters setter is read only when ExecuteQuery runs. ExecuteQuery binds
 * each placeholder and runs the statement on the inherited Connection and Transaction. NO is
 * always bound as an int, while a null NAME or VALUE is sent as SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS0400 : QueryEvaluator
  {
      public SQL_INS0400(SQL_INS0400Parameters parameters)
      {
          this.parameters = parameters;
      }

      private SQL_INS0400Parameters parameters;

      public SQL_INS0400Parameters Parameters
      {
          set { this.parameters = value; }
          get { return this.parameters; }
      }

      public override string Id
      {
          get { return("SQL_INS0400"); }
      }

      public override string Query
      {
          // The fully qualified name ties this insert to the SYVORIA database whatever the
          // connection's default database is.
          get { return("INSERT INTO [SYVORIA].[DBO].[TBL_JPN_TO_ENG]" + 
					" ([NO]" + 
					" ,[NAME]" + 
					" ,[VALUE])" + 
					" VALUES" + 
					" (@NO" + 
					" ,@NAME" + 
					" ,@VALUE)"); }
      }

      public override int ExecuteQuery() 
      {
          try 
          {
              SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);

              SqlParameterCollection parameterCollection = cmd.Parameters;

              parameterCollection.Add("@NO", SqlDbType.Int).Value = this.parameters.NO;

              // A VarChar parameter with no size set takes its size from the string. An empty
              // string is not null, so it is stored as an empty value, not as NULL.
              if (this.parameters.NAME != null)
              {
                  parameterCollection.Add("@NAME", SqlDbType.VarChar).Value = this.parameters.NAME;
              }
              else
              {
                  parameterCollection.Add("@NAME", SqlDbType.VarChar).Value = DBNull.Value;
              }

              if (this.parameters.VALUE != null)
              {
                  parameterCollection.Add("@VALUE", SqlDbType.VarChar).Value = this.parameters.VALUE;
              }
              else
              {
                  parameterCollection.Add("@VALUE", SqlDbType.VarChar).Value = DBNull.Value;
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
