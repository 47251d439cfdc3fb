/*
 * Holds the inputs for one query call as settable properties. Each getter returns its backing
 * field as stored, with no checks.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_SELa901Parameters
  {
    /// <summary>
    /// Nullable, unlike the other fields, so a caller can leave it null instead of 0. The int
    /// fields read as 0 until assigned.
    /// </summary>
    System.Nullable<int> SYUMOKUKUBUN_KON_;

    public System.Nullable<int> SYUMOKUKUBUN_KON
    {
      get { return SYUMOKUKUBUN_KON_; }
      set { SYUMOKUKUBUN_KON_ = value; }
    }

    int SYUMOKUNO_SUB_;

    public int SYUMOKUNO_SUB
    {
      get { return SYUMOKUNO_SUB_; }
      set { SYUMOKUNO_SUB_ = value; }
    }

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
