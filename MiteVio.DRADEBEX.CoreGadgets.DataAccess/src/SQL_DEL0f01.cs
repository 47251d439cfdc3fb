/*
 * Deletes TBL_RESULT_SIGI rows identified by five integer keys: TAIKAINO, KYOGINO, SUBNO, ROUNDNO
 * and KUMINO. The keys arrive in a SQL_DEL0f01Parameters object set through the constructor or the
 * Parameters property. ExecuteQuery binds each key to its named placeholder and runs the DELETE on
 * the inherited Connection and Transaction. The result is the affected row count, which is 0 when
 * no row holds all five values.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DEL0f01 : QueryEvaluator
   {
      private SQL_DEL0f01Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_DEL0f01";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
         }
      }

      public SQL_DEL0f01Parameters Parameters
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

     public SQL_DEL0f01(SQL_DEL0f01Parameters parameters)
      {
         this.parameters = parameters;
      }

      public override int ExecuteQuery()
      {
         try
         {
            // SqlClient matches parameters to the query by name, so the order of the Add calls
            // does not matter, but each name must match a placeholder in Query exactly. With keys
            // 1, 10, 0, 2 and 3, only rows equal on all five columns are removed.
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
            parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
            parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   /// <summary>
   /// Every key is a non-nullable int that defaults to 0. A key left unset therefore narrows the
   /// delete to rows where that column is 0; it does not widen the delete to all values.
   /// </summary>
   public class SQL_DEL0f01Parameters
   {
      private int TAIKAINO_;      // 大会NO
      private int KYOGINO_;      // 競技NO
      private int SUBNO_;      // サブNO
      private int ROUNDNO_;      // ラウンド(回数)NO
      private int KUMINO_;      // 組No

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

      public int SUBNO
      {
         get 
         {
            return SUBNO_;
         }
         set 
         {
            SUBNO_ = value;
         }
      }

      public int ROUNDNO
      {
         get 
         {
            return ROUNDNO_;
         }
         set 
         {
            ROUNDNO_ = value;
         }
      }

      public int KUMINO
      {
         get 
         {
            return KUMINO_;
         }
         set 
         {
            KUMINO_ = value;
         }
      }


   }
}
