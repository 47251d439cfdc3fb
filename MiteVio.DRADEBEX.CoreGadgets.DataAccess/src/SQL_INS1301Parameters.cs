/*
 * Holds twenty-two values, each kept in a private field behind a get/set property that stores and
 * returns it unchanged, with no validation or derived state.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS1301Parameters 
  {
  
      /// <summary>
      /// Only DENKONO, LAYOUTNO and KOMOKUNO are plain ints. They default to 0, so a caller that
      /// never sets them passes 0, and nothing tells that apart from an explicit 0.
      /// </summary>
      private int    DENKONO_ ;

      /// <summary>
      /// The five string fields, SYUBETU, LAYOUTMEI, MULTI, KOMOKUMEI and KOMOKU_FMT, default to
      /// null. Code that binds them to SqlClient parameters has to map null to DBNull.Value itself,
      /// as the evaluators in this namespace do.
      /// </summary>
      private string SYUBETU_ ;

      private int    LAYOUTNO_ ;

      private string LAYOUTMEI_ ;

      /// <summary>
      /// The fourteen int? fields default to null, so an unset value can be told apart from 0 by
      /// checking HasValue before casting. A direct (int) cast on a null one throws
      /// InvalidOperationException.
      /// </summary>
      private int? HEADCNT_ ;

      private int? RECCNT_ ;

      private int? ULFLG_ ;

      private int? ULCOLOR_ ;

      private string MULTI_ ;

      private int    KOMOKUNO_ ;

      private string KOMOKUMEI_ ;

      private int? BGCOLOR_ ;

      private int? KOMOKU_ROW_ ;

      private int? KOMOKU_COL_ ;

      private int? KOMOKU_WIDTH_ ;

      private int? KOMOKU_COLOR_ ;

      private int? KOMOKU_ALIGN_ ;

      private int? KOMOKU_FONTSIZE_ ;

      private int? KOMOKU_FONTSTYLE_ ;

      private int? KOMOKU_FONT_ ;

      private string KOMOKU_FMT_ ;

      private int? KOMOKU_FLG_ ;

      /// <summary>
      /// Setters accept any value, including negatives, and nothing ties one field to another, so
      /// any range rule has to be enforced by the caller.
      /// </summary>
      public int DENKONO
      {
          set { this.DENKONO_ = value; }
          get { return this.DENKONO_; }
      }

      public string SYUBETU
      {
          set { this.SYUBETU_ = value; }
          get { return this.SYUBETU_; }
      }

      public int LAYOUTNO
      {
          set { this.LAYOUTNO_ = value; }
          get { return this.LAYOUTNO_; }
      }

      public string LAYOUTMEI
      {
          set { this.LAYOUTMEI_ = value; }
          get { return this.LAYOUTMEI_; }
      }

      public int? HEADCNT
      {
          set { this.HEADCNT_ = value; }
          get { return this.HEADCNT_; }
      }

      public int? RECCNT
      {
          set { this.RECCNT_ = value; }
          get { return this.RECCNT_; }
      }

      public int? ULFLG
      {
          set { this.ULFLG_ = value; }
          get { return this.ULFLG_; }
      }

      public int? ULCOLOR
      {
          set { this.ULCOLOR_ = value; }
          get { return this.ULCOLOR_; }
      }

      public string MULTI
      {
          set { this.MULTI_ = value; }
          get { return this.MULTI_; }
      }

      public int KOMOKUNO
      {
          set { this.KOMOKUNO_ = value; }
          get { return this.KOMOKUNO_; }
      }

      public string KOMOKUMEI
      {
          set { this.KOMOKUMEI_ = value; }
          get { return this.KOMOKUMEI_; }
      }

      public int? BGCOLOR
      {
          set { this.BGCOLOR_ = value; }
          get { return this.BGCOLOR_; }
      }

      /// <summary>
      /// From KOMOKU_ROW to KOMOKU_FLG there are nine int? properties and one string, KOMOKU_FMT,
      /// and all ten start as null.
      /// </summary>
      public int? KOMOKU_ROW
      {
          set { this.KOMOKU_ROW_ = value; }
          get { return this.KOMOKU_ROW_; }
      }

      public int? KOMOKU_COL
      {
          set { this.KOMOKU_COL_ = value; }
          get { return this.KOMOKU_COL_; }
      }

      public int? KOMOKU_WIDTH
      {
          set { this.KOMOKU_WIDTH_ = value; }
          get { return this.KOMOKU_WIDTH_; }
      }

      public int? KOMOKU_COLOR
      {
          set { this.KOMOKU_COLOR_ = value; }
          get { return this.KOMOKU_COLOR_; }
      }

      public int? KOMOKU_ALIGN
      {
          set { this.KOMOKU_ALIGN_ = value; }
          get { return this.KOMOKU_ALIGN_; }
      }

      public int? KOMOKU_FONTSIZE
      {
          set { this.KOMOKU_FONTSIZE_ = value; }
          get { return this.KOMOKU_FONTSIZE_; }
      }

      public int? KOMOKU_FONTSTYLE
      {
          set { this.KOMOKU_FONTSTYLE_ = value; }
          get { return this.KOMOKU_FONTSTYLE_; }
      }

      public int? KOMOKU_FONT
      {
          set { this.KOMOKU_FONT_ = value; }
          get { return this.KOMOKU_FONT_; }
      }

      public string KOMOKU_FMT
      {
          set { this.KOMOKU_FMT_ = value; }
          get { return this.KOMOKU_FMT_; }
      }

      public int? KOMOKU_FLG
      {
          set { this.KOMOKU_FLG_ = value; }
          get { return this.KOMOKU_FLG_; }
      }
  }
}
