/*
 * Stores three integer query inputs as get/set pairs with no logic. Nothing checks ranges, and a
 * property that is never set reads as the int default, 0.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_SELb716Parameters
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

    int SUBNO_;

    public int SUBNO
    {
      get { return SUBNO_; }
      set { SUBNO_ = value; }
    }
  }
}
