/*
 * Deletes the TBL_ANY_TIMERACE_KEKKA rows that match both a TAIKAINO and a SYUKEINO. A
 * SQL_DEL0e02Parameters object carries the two integers. ExecuteQuery binds them as @TAIKAINO and
 * @SYUKEINO, runs the DELETE on the inherited Connection and Transaction, and returns the number
 * of rows removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_DEL0e02 : QueryEvaluator
   {
      private SQL_DEL0e02Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_DEL0e02";
         }
      }
      public override string Query
      {
         get 
         {
            return "DELETE FROM TBL_ANY_TIMERACE_KEKKA WHERE TAIKAINO = @TAIKAINO AND SYUKEINO = @SYUKEINO";
         }
      }

      public SQL_DEL0e02Parameters Parameters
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

     public SQL_DEL0e02(SQL_DEL0e02Parameters parameters)
      {
         this.parameters = parameters;
      }

      /// <summary>
      /// The two conditions are joined with AND, so TAIKAINO 2 with SYUKEINO 4 removes only rows
      /// that carry both values. Rows of TAIKAINO 2 with any other SYUKEINO stay in place, and the
      /// call returns 0 if no row matches both.
      /// </summary>
      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parameterCollection.Add("@SYUKEINO", SqlDbType.Int).Value = parameters.SYUKEINO;
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   /// <summary>
   /// Both fields are plain ints, so one left unset stays 0. The delete then targets rows whose
   /// column is 0 for that key.
   /// </summary>
   public class SQL_DEL0e02Parameters
   {
      private int TAIKAINO_;      // 大会NO
      private int SYUKEINO_;      // 集計NO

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

      public int SYUKEINO
      {
         get 
         {
            return SYUKEINO_;
         }
         set 
         {
            SYUKEINO_ = value;
         }
      }


   }
}
