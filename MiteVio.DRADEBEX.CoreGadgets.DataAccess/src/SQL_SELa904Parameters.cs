/*
 * Carries three integer inputs for a query as plain properties with no validation. Any value,
 * including zero or a negative one, is stored as given.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  // クエリ実行用パラメータオブジェクト
  public class SQL_SELa904Parameters
  {
    int TAIKAINO_;

    public int TAIKAINO
    {
      get { return TAIKAINO_; }
      set { TAIKAINO_ = value; }
    }

    int KYOGINO_;

    public int KYOGINO
    {
      get { return KYOGINO_; }
      set { KYOGINO_ = value; }
    }

    /// <summary>
    /// Reads as 0 until assigned.
    /// </summary>
    int SUBNO_;

    public int SUBNO
    {
      get { return SUBNO_; }
      set { SUBNO_ = value; }
    }
  }



}
