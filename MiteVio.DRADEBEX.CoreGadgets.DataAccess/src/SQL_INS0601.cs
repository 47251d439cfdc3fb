/*
 * Inserts one TBL_RESULT row for the TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE taken from
 * a SQL_INS0601Parameters object. Only those six columns come from parameters. KIROKU, JYUNI, PLUS
 * and RANK are written as a literal 0, and RCOMMENT, SANKOKIROKU and EXTEND1 to EXTEND5 as empty
 * strings, all fixed in the SQL text. ExecuteQuery binds the six integers, runs the INSERT on the
 * inherited Connection and Transaction, and returns the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_INS0601 : QueryEvaluator
   {
      private SQL_INS0601Parameters parameters;

      public override string Id
      {
         get
         {
            return "SQL_INS0601";
         }
      }
      public override string Query
      {
         get 
         {
            // Because of the literal defaults, this statement never writes NULL to those columns.
            // A row created with LANE 4 holds 0 in KIROKU and an empty string in RCOMMENT until
            // another statement changes it.
            return "INSERT INTO TBL_RESULT( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, PLUS, RANK, SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, 0, 0, '', 0, 0, '', '', '', '', '', '' )";
         }
      }

      public SQL_INS0601Parameters Parameters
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

     public SQL_INS0601(SQL_INS0601Parameters parameters)
      {
         this.parameters = parameters;
      }

      public override int ExecuteQuery()
      {
         try
         {
            SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
            SqlParameterCollection parameterCollection = command.Parameters;
            // All six values are non-nullable ints bound as Int, so there is no DBNull branch, and
            // an unset value is inserted as 0.
            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
            parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
            parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
            parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
            return command.ExecuteNonQuery();
         }
         catch (Exception)
         {
            throw;
         }
      }
   }

   /// <summary>
   /// Each field feeds one placeholder in the VALUES list of Query.
   /// </summary>
   public class SQL_INS0601Parameters
   {
      private int TAIKAINO_;      // 大会NO
      private int KYOGINO_;      // 競技NO
      private int SUBNO_;      // サブNO
      private int ROUNDNO_;      // ラウンド(回数)NO
      private int KUMINO_;      // 組No
      private int LANE_;      // レーンNo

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

      public int LANE
      {
         get 
         {
            return LANE_;
         }
         set 
         {
            LANE_ = value;
         }
      }


   }
}
