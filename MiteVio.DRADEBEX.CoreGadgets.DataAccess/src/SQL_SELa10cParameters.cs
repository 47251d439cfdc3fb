/*
 * Carries one integer query parameter, TAIKAINO, as a plain read/write property over a backing
 * field, with no validation.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_SELa10cParameters
  {
    /// <summary>
    /// Holds 0 until TAIKAINO is assigned.
    /// </summary>
    private int TAIKAINO_;  //TBL_KYOGI.TAIKAINO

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
  }
}
