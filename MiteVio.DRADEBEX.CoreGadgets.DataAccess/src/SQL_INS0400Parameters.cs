/*
 * Holds the NO, NAME and VALUE that SQL_INS0400 binds. NO defaults to 0 and is sent as it is,
 * while null strings are sent as SQL NULL.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_INS0400Parameters 
  {
  
      private int NO_ ;

      private string NAME_ ;

      private string VALUE_ ;

      public int NO
      {
          set { this.NO_ = value; }
          get { return this.NO_; }
      }

      public string NAME
      {
          set { this.NAME_ = value; }
          get { return this.NAME_; }
      }

      public string VALUE
      {
          set { this.VALUE_ = value; }
          get { return this.VALUE_; }
      }
  }
}
