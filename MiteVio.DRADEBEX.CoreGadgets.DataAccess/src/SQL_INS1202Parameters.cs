/*
 * Holds the ten values SQL_INS1202 binds for one TBL_KONSEI_KOBETU insert, each behind a get/set
 * property with no validation.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS1202Parameters 
  {
  
      /// <summary>
      /// TAIKAINO, KYOGISYANO, KYOGINO and SYUMOKUNO are plain ints. They start at 0 and are always
      /// bound, so forgetting one inserts 0 instead of failing.
      /// </summary>
      private int TAIKAINO_ ;

      private int KYOGISYANO_ ;

      private int KYOGINO_ ;

      private int SYUMOKUNO_ ;

      /// <summary>
      /// KIROKU is a decimal? sent as SqlDbType.Decimal, and null sends SQL NULL.
      /// </summary>
      private decimal? KIROKU_ ;

      /// <summary>
      /// The string fields default to null, which SQL_INS1202 also sends as SQL NULL.
      /// </summary>
      private string KIROKUFLG_ ;

      private string TOKUTEN_ ;

      /// <summary>
      /// SYUKKETU is nullable and is cast to int only after SQL_INS1202 confirms it has a value.
      /// </summary>
      private int? SYUKKETU_ ;

      private string KAZE_ ;

      private string TOKUTENFLG_ ;

      public int TAIKAINO
      {
          set { this.TAIKAINO_ = value; }
          get { return this.TAIKAINO_; }
      }

      public int KYOGISYANO
      {
          set { this.KYOGISYANO_ = value; }
          get { return this.KYOGISYANO_; }
      }

      public int KYOGINO
      {
          set { this.KYOGINO_ = value; }
          get { return this.KYOGINO_; }
      }

      public int SYUMOKUNO
      {
          set { this.SYUMOKUNO_ = value; }
          get { return this.SYUMOKUNO_; }
      }

      public decimal? KIROKU
      {
          set { this.KIROKU_ = value; }
          get { return this.KIROKU_; }
      }

      public string KIROKUFLG
      {
          set { this.KIROKUFLG_ = value; }
          get { return this.KIROKUFLG_; }
      }

      public string TOKUTEN
      {
          set { this.TOKUTEN_ = value; }
          get { return this.TOKUTEN_; }
      }

      public int? SYUKKETU
      {
          set { this.SYUKKETU_ = value; }
          get { return this.SYUKKETU_; }
      }

      public string KAZE
      {
          set { this.KAZE_ = value; }
          get { return this.KAZE_; }
      }

      public string TOKUTENFLG
      {
          set { this.TOKUTENFLG_ = value; }
          get { return this.TOKUTENFLG_; }
      }
  }
}
