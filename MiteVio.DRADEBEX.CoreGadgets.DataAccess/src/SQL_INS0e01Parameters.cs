/*
 * Holds the ten values SQL_INS0e01 binds for one TBL_TIMERACE insert, each kept in a private field
 * behind a get/set property that does no checking.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS0e01Parameters 
  {
  
      /// <summary>
      /// The three int fields default to 0 and are bound with no null case, so an unassigned key is
      /// inserted as 0.
      /// </summary>
      private int TAIKAINO_ ;

      private int KYOGINO_ ;

      private int SENSYUNO_ ;

      /// <summary>
      /// From JYUNI on, every field is nullable or a string. SQL_INS0e01 turns null into SQL NULL,
      /// so an object that sets only the three keys inserts a row with seven NULL columns.
      /// </summary>
      private int? JYUNI_ ;

      private string KIROKU_ ;

      private string KAZE_ ;

      private int? KUMI_ ;

      private int? LANE_ ;

      private int? PREJYUNI_ ;

      private string RCOMMENT_ ;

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

      public int SENSYUNO
      {
          set { this.SENSYUNO_ = value; }
          get { return this.SENSYUNO_; }
      }

      public int? JYUNI
      {
          set { this.JYUNI_ = value; }
          get { return this.JYUNI_; }
      }

      public string KIROKU
      {
          set { this.KIROKU_ = value; }
          get { return this.KIROKU_; }
      }

      public string KAZE
      {
          set { this.KAZE_ = value; }
          get { return this.KAZE_; }
      }

      public int? KUMI
      {
          set { this.KUMI_ = value; }
          get { return this.KUMI_; }
      }

      public int? LANE
      {
          set { this.LANE_ = value; }
          get { return this.LANE_; }
      }

      public int? PREJYUNI
      {
          set { this.PREJYUNI_ = value; }
          get { return this.PREJYUNI_; }
      }

      public string RCOMMENT
      {
          set { this.RCOMMENT_ = value; }
          get { return this.RCOMMENT_; }
      }
  }
}
