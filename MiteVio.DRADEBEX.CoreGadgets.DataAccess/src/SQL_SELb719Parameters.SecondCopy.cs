/*
 * Carries two integer inputs for a query. Values pass through unchanged, and either one reads as 0
 * until assigned.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_SELb719Parameters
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
  }
}
