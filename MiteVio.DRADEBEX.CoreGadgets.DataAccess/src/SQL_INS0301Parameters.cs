/*
 * Carries the eight values SQL_INS0301 binds for one TBL_LANE insert, each in a private field
 * behind a get/set property with no checks.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS0301Parameters 
  {
  
      /// <summary>
      /// Plain int fields default to 0, and SQL_INS0301 sends that 0 as it is, so a key never
      /// assigned is stored as 0 rather than rejected.
      /// </summary>
      private int TAIKAINO_ ;

      private int KYOGINO_ ;

      private int SUBNO_ ;

      private int ROUNDNO_ ;

      private int KUMINO_ ;

      private int LANE_ ;

      /// <summary>
      /// Nullable fields default to null, which SQL_INS0301 turns into a SQL NULL.
      /// </summary>
      private int? SYUKKETU_ ;

      private int? KYOGISYANO_ ;

      public int TAIKAINO
      {
          set { this.TAIKAINO_ = value; }
          get { return this.TAIKAINO_; }
      }

      public int KYOGINO
      {
          set { this.KYOGINO_ = value; }
          get { return this.KYOGINO_; }
      }

      public int SUBNO
      {
          set { this.SUBNO_ = value; }
          get { return this.SUBNO_; }
      }

      public int ROUNDNO
      {
          set { this.ROUNDNO_ = value; }
          get { return this.ROUNDNO_; }
      }

      public int KUMINO
      {
          set { this.KUMINO_ = value; }
          get { return this.KUMINO_; }
      }

      public int LANE
      {
          set { this.LANE_ = value; }
          get { return this.LANE_; }
      }

      public int? SYUKKETU
      {
          set { this.SYUKKETU_ = value; }
          get { return this.SYUKKETU_; }
      }

      public int? KYOGISYANO
      {
          set { this.KYOGISYANO_ = value; }
          get { return this.KYOGISYANO_; }
      }
  }
}
