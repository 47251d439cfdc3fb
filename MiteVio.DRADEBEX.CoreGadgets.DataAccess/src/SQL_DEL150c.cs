/*
 * Deletes TBL_TAIKOU_KOBETU rows for one TAIKAINO and KYOGINO pair. Both integers come from a
 * SQL_DEL150cParameters object given to the constructor or the Parameters property. ExecuteQuery
 * binds them as @TAIKAINO and @KYOGINO, runs the DELETE on the inherited Connection and
 * Transaction, and returns how many rows it removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DEL150c : QueryEvaluator
   {
      private SQL_DEL150cParameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_DEL150c";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_TAIKOU_KOBETU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
         }
      }

      public SQL_DEL150cParameters Parameters
      {
         get 
         {
            return parameters;
         }
         set 
         {
            parameters = value;
         }
      }

     public SQL_DEL150c(SQL_DEL150cParameters parameters)
      {
         this.parameters = parameters;
      }

      /// <summary>
      /// Rows of the same TAIKAINO with another KYOGINO are kept. With TAIKAINO 3 and KYOGINO 12,
      /// only rows holding both values are deleted, and the call returns 0 if there are none.
      /// </summary>
      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   /// <summary>
   /// Keys that are never set stay at the int default of 0.
   /// </summary>
   public class SQL_DEL150cParameters
   {
      private int TAIKAINO_;      // 大会NO
      private int KYOGINO_;      // 競技NO

      public int TAIKAINO
      {
         get 
         {
            return TAIKAINO_;
         }
         set 
         {
            TAIKAINO_ = value;
         }
      }

      public int KYOGINO
      {
         get 
         {
            return KYOGINO_;
         }
         set 
         {
            KYOGINO_ = value;
         }
      }


   }
}
