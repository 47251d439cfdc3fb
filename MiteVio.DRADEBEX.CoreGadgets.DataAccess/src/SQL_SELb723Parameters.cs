/*
 * Holds a single integer query input. The property reads and writes its field directly, and it
 * reads as 0 until assigned.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_SELb723Parameters
  {
    int TAIKAINO_;

    public int TAIKAINO
    {
      get { return TAIKAINO_; }
      set { TAIKAINO_ = value; }
    }
  }
}
