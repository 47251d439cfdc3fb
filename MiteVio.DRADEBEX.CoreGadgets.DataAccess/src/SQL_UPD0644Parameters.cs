/*
 * Carries the decimal HOSEI value and the two keys that SQL_UPD0644 binds into its UPDATE of
 * TBL_KIROKU_HOSEI.
 */
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_UPD0644Parameters
  {
  //====================================================
  //         共通のプロパティの定義
  //====================================================
    private Decimal HOSEI_;
    /// <summary>
    /// Not nullable, so it is always sent as a Decimal, and an unset value writes 0 rather than
    /// NULL.
    /// </summary>
    public  Decimal HOSEI
    {
      get { return HOSEI_; }
      set { HOSEI_ = value; }
    } 
    private Int32 TAIKAINO_;
    public  Int32 TAIKAINO
    {
      get { return TAIKAINO_; }
      set { TAIKAINO_ = value; }
    } 
    private Int32 KYOGINO_;
    public  Int32 KYOGINO
    {
      get { return KYOGINO_; }
      set { KYOGINO_ = value; }
    } 
 }

}
