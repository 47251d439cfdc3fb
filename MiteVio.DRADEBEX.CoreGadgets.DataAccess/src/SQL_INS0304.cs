/*
 * Inserts one TBL_SANKAKYOGI row built from a SQL_INS0304Parameters object. ExecuteQuery adds six
 * named parameters: three required integer keys and three optional values that fall back to
 * DBNull. It executes the semicolon-terminated statement on the inherited Connection and
 * Transaction and returns how many rows were affected.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_INS0304 : QueryEvaluator
   {
      private SQL_INS0304Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_INS0304";
         }
      }
      public override string Query
      {
         get 
         {
            return "INSERT INTO TBL_SANKAKYOGI ( TAIKAINO, KYOGINO, KYOGISYANO, KIROKU, OPENFLG, KIROKUFLG ) VALUES ( @TAIKAINO, @KYOGINO, @KYOGISYANO, @KIROKU, @OPENFLG, @KIROKUFLG );";
         }
      }

      public SQL_INS0304Parameters Parameters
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

     public SQL_INS0304(SQL_INS0304Parameters parameters)
      {
         this.parameters = parameters;
      }

      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
            // TAIKAINO, KYOGINO and KYOGISYANO are bound straight from their int properties, so a
            // value that was never assigned is inserted as 0.
            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
			   // KIROKU is a decimal?. When it has a value such as 10.5, that number is bound as a
			   // Decimal parameter. When it is null, the parameter carries DBNull, so the column
			   // receives NULL.
			   if( parameters.KIROKU != null)
			   {
			      parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
			   }
			   else
			   {
			      parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
			   }
			   // OPENFLG and KIROKUFLG are checked separately, so any mix can occur: OPENFLG 0
			   // with KIROKUFLG null writes 0 and NULL.
			   if( parameters.OPENFLG != null)
			   {
			      parameterCollection.Add("@OPENFLG", SqlDbType.Int).Value = parameters.OPENFLG;
			   }
			   else
			   {
			      parameterCollection.Add("@OPENFLG", SqlDbType.Int).Value = DBNull.Value;
			   }
			   if( parameters.KIROKUFLG != null)
			   {
			      parameterCollection.Add("@KIROKUFLG", SqlDbType.Int).Value = parameters.KIROKUFLG;
			   }
			   else
			   {
			      parameterCollection.Add("@KIROKUFLG", SqlDbType.Int).Value = DBNull.Value;
			   }
            // A failed INSERT raises a SqlException, which the catch block rethrows with its stack
            // trace intact.
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   /// <summary>
   /// Because KIROKU_, OPENFLG_ and KIROKUFLG_ are nullable, ExecuteQuery can tell "no value" apart
   /// from 0.
   /// </summary>
   public class SQL_INS0304Parameters
   {
      private int TAIKAINO_;      // 大会NO
      private int KYOGINO_;      // 競技NO
      private int KYOGISYANO_;      // 競技者NO
      private decimal? KIROKU_;      // 申込記録
      private int? OPENFLG_;      // オープンフラグ
      private int? KIROKUFLG_;      // 参加記録修正フラグ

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

      public int KYOGISYANO
      {
         get 
         {
            return KYOGISYANO_;
         }
         set 
         {
            KYOGISYANO_ = value;
         }
      }

      public decimal? KIROKU
      {
         get 
         {
            return KIROKU_;
         }
         set 
         {
            KIROKU_ = value;
         }
      }

      public int? OPENFLG
      {
         get 
         {
            return OPENFLG_;
         }
         set 
         {
            OPENFLG_ = value;
         }
      }

      public int? KIROKUFLG
      {
         get 
         {
            return KIROKUFLG_;
         }
         set 
         {
            KIROKUFLG_ = value;
         }
      }


   }
}
