/*
 * Holds the one value SQL_SELf12a binds as its Int @TAIKAINO filter on TBL_KUMI rows.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_SELf12aParameters
  {
    #region members
    #region fields
    private Int32 TAIKAINO_;
    #endregion

    #region properties
    /// <summary>
    /// Reads 0 if never set.
    /// </summary>
    public Int32 TAIKAINO
    {
      get { return TAIKAINO_; }
      set { TAIKAINO_ = value; }
    }
    #endregion
    #endregion
  }

}
