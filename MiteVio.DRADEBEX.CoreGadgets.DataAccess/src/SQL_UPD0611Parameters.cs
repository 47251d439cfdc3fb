/*
 * Carries the values SQL_UPD0611 reads in ExecuteQuery, where each member is bound by name into a
 * new SqlCommand at the time of the call, so values changed through Parameters before a later run
 * take effect then. Because that update always writes HOST along with the flag, leaving HOST null
 * here clears the host on the lap row.
 */
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  /// <summary>
  /// Values for SQL_UPD0611. The nullable flag and HOST string both store NULL when null. All six
  /// keys are Int32.
  /// </summary>
  public class SQL_UPD0611Parameters
  {
  //====================================================
  //         共通のプロパティの定義
  //====================================================
    private Nullable<Int32> KYOGIFLG_;
    public  Nullable<Int32> KYOGIFLG
    {
      get { return KYOGIFLG_ ; }
      set { KYOGIFLG_ = value; }
    } 
    private String HOST_;
    public  String HOST
    {
      get { return HOST_; }
      set { HOST_ = value; }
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
    private Int32 SUBNO_;
    public  Int32 SUBNO
    {
      get { return SUBNO_; }
      set { SUBNO_ = value; }
    } 
    private Int32 ROUNDNO_;
    public  Int32 ROUNDNO
    {
      get { return ROUNDNO_; }
      set { ROUNDNO_ = value; }
    } 
    private Int32 KUMINO_;
    public  Int32 KUMINO
    {
      get { return KUMINO_; }
      set { KUMINO_ = value; }
    } 
    /// <summary>
    /// Together with KUMINO this narrows the update to one lap of one heat, and a LAPNO left at
    /// zero matches only a row whose LAPNO is zero.
    /// </summary>
    private Int32 LAPNO_;
    public  Int32 LAPNO
    {
      get { return LAPNO_; }
      set { LAPNO_ = value; }
    } 
 }

}
