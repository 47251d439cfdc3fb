/*
 * Inserts one row into TBL_LAP_MASTER from a SQL_INS0106Parameters object. ExecuteQuery binds the
 * six values to their placeholders. LAPNO and KUBUNFLG are always sent as integers. LAPMEI,
 * LAPKANA, BIKOU and PRINTNO are sent as DBNull when they hold null. The INSERT then runs on the
 * inherited Connection and Transaction, and the affected row count is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_INS0106 : QueryEvaluator
   {
      private SQL_INS0106Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_INS0106";
         }
      }
      public override string Query
      {
         get 
         {
            return "INSERT INTO TBL_LAP_MASTER(LAPNO, LAPMEI, LAPKANA, KUBUNFLG, BIKOU, PRINTNO) VALUES(@LAPNO, @LAPMEI, @LAPKANA, @KUBUNFLG, @BIKOU, @PRINTNO)";
         }
      }

      public SQL_INS0106Parameters Parameters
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

     public SQL_INS0106(SQL_INS0106Parameters parameters)
      {
         this.parameters = parameters;
      }

      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
            parameterCollection.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;
			   // Each optional value is checked on its own. A null string becomes DBNull, so the
			   // column is written as SQL NULL. An empty string is not null, so it is sent as an
			   // empty VarChar and stored as an empty value rather than NULL.
			   if( parameters.LAPMEI != null)
			   {
			      parameterCollection.Add("@LAPMEI", SqlDbType.VarChar).Value = parameters.LAPMEI;
			   }
			   else
			   {
			      parameterCollection.Add("@LAPMEI", SqlDbType.VarChar).Value = DBNull.Value;
			   }
			   if( parameters.LAPKANA != null)
			   {
			      parameterCollection.Add("@LAPKANA", SqlDbType.VarChar).Value = parameters.LAPKANA;
			   }
			   else
			   {
			      parameterCollection.Add("@LAPKANA", SqlDbType.VarChar).Value = DBNull.Value;
			   }
            // KUBUNFLG is a plain int with no null branch, so a flag that was never set is written
            // as 0.
            parameterCollection.Add("@KUBUNFLG", SqlDbType.Int).Value = parameters.KUBUNFLG;
			   if( parameters.BIKOU != null)
			   {
			      parameterCollection.Add("@BIKOU", SqlDbType.VarChar).Value = parameters.BIKOU;
			   }
			   else
			   {
			      parameterCollection.Add("@BIKOU", SqlDbType.VarChar).Value = DBNull.Value;
			   }
			   // PRINTNO is an int?. With PRINTNO = 4 the parameter gets 4; with no value it gets
			   // DBNull. If the column rejects NULL, the INSERT fails and the exception
			   // propagates.
			   if( parameters.PRINTNO != null)
			   {
			      parameterCollection.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
			   }
			   else
			   {
			      parameterCollection.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
			   }
            // A server-side failure surfaces here as a SqlException, which the catch block
            // rethrows with its stack trace intact.
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   /// <summary>
   /// The three string fields and PRINTNO_ may be left null. LAPNO_ and KUBUNFLG_ cannot be null
   /// and default to 0.
   /// </summary>
   public class SQL_INS0106Parameters
   {
      private int LAPNO_;      // 競技名NO
      private string LAPMEI_;      // 競技名
      private string LAPKANA_;      // カナ
      private int KUBUNFLG_;      // 区分フラグ
      private string BIKOU_;      // 備考
      private int? PRINTNO_;      // プリント順序NO

      public int LAPNO
      {
         get 
         {
            return LAPNO_;
         }
         set 
         {
            LAPNO_ = value;
         }
      }

      public string LAPMEI
      {
         get 
         {
            return LAPMEI_;
         }
         set 
         {
            LAPMEI_ = value;
         }
      }

      public string LAPKANA
      {
         get 
         {
            return LAPKANA_;
         }
         set 
         {
            LAPKANA_ = value;
         }
      }

      public int KUBUNFLG
      {
         get 
         {
            return KUBUNFLG_;
         }
         set 
         {
            KUBUNFLG_ = value;
         }
      }

      public string BIKOU
      {
         get 
         {
            return BIKOU_;
         }
         set 
         {
            BIKOU_ = value;
         }
      }

      public int? PRINTNO
      {
         get 
         {
            return PRINTNO_;
         }
         set 
         {
            PRINTNO_ = value;
         }
      }


   }
}
