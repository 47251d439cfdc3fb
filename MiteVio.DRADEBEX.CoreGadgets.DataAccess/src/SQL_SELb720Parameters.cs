/*
 * SQL_SELb720 takes this object in its constructor. In ExecuteQuery it binds the three properties
 * as Int parameters @TAIKAINO, @KYOGINO and @KYOGISYANO, so only TBL_SANKAKYOGI_EXTE rows matching
 * all three come back.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_SELb720Parameters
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

    int KYOGISYANO_;

    public int KYOGISYANO
    {
      get { return KYOGISYANO_; }
      set { KYOGISYANO_ = value; }
    }
  }
}
