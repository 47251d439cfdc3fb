/*
 * Holds the sixteen values SQL_INS060a binds for one TBL_KUMI_EXTE insert, each in a private field
 * behind an unchecked get/set property.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS060aParameters 
  {
  
      /// <summary>
      /// The five int keys default to 0 and are always bound, so a key left unset is inserted as 0.
      /// </summary>
      private int TAIKAINO_ ;

      private int KYOGINO_ ;

      private int SUBNO_ ;

      private int ROUNDNO_ ;

      private int KUMINO_ ;

      /// <summary>
      /// Strings default to null, which SQL_INS060a sends as SQL NULL. An empty string is sent as
      /// an empty value.
      /// </summary>
      private string KUMIMEI_ ;

      private string KUMIMEI_E_ ;

      /// <summary>
      /// EXTEND1 to EXTEND3 are int? and are bound as SqlDbType.Int. Changing the type of any of
      /// them also means changing its cast and SqlDbType in SQL_INS060a.ExecuteQuery.
      /// </summary>
      private int? EXTEND1_ ;

      private int? EXTEND2_ ;

      private int? EXTEND3_ ;

      /// <summary>
      /// EXTEND4 to EXTEND6 are decimal?, cast to decimal and bound as SqlDbType.Decimal once a
      /// value is present.
      /// </summary>
      private decimal? EXTEND4_ ;

      private decimal? EXTEND5_ ;

      private decimal? EXTEND6_ ;

      /// <summary>
      /// EXTEND7 to EXTEND9 are strings bound as VarChar.
      /// </summary>
      private string EXTEND7_ ;

      private string EXTEND8_ ;

      private string EXTEND9_ ;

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

      public string KUMIMEI
      {
          set { this.KUMIMEI_ = value; }
          get { return this.KUMIMEI_; }
      }

      public string KUMIMEI_E
      {
          set { this.KUMIMEI_E_ = value; }
          get { return this.KUMIMEI_E_; }
      }

      public int? EXTEND1
      {
          set { this.EXTEND1_ = value; }
          get { return this.EXTEND1_; }
      }

      public int? EXTEND2
      {
          set { this.EXTEND2_ = value; }
          get { return this.EXTEND2_; }
      }

      public int? EXTEND3
      {
          set { this.EXTEND3_ = value; }
          get { return this.EXTEND3_; }
      }

      public decimal? EXTEND4
      {
          set { this.EXTEND4_ = value; }
          get { return this.EXTEND4_; }
      }

      public decimal? EXTEND5
      {
          set { this.EXTEND5_ = value; }
          get { return this.EXTEND5_; }
      }

      public decimal? EXTEND6
      {
          set { this.EXTEND6_ = value; }
          get { return this.EXTEND6_; }
      }

      public string EXTEND7
      {
          set { this.EXTEND7_ = value; }
          get { return this.EXTEND7_; }
      }

      public string EXTEND8
      {
          set { this.EXTEND8_ = value; }
          get { return this.EXTEND8_; }
      }

      public string EXTEND9
      {
          set { this.EXTEND9_ = value; }
          get { return this.EXTEND9_; }
      }
  }
}
