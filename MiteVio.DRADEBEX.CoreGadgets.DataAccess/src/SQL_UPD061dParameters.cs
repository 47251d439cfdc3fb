/*
 * Carries the values SQL_UPD061d binds on each ExecuteQuery call: HOST goes into the SET clause
 * and the six keys, TAIKAINO down to LAPNO, go into the WHERE clause. That update never touches
 * the lap row's KYOGIFLG, whatever this object holds.
 */
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  /// <summary>
  /// Values for SQL_UPD061d. HOST may be null, which stores NULL. The keys are Int32 and default to
  /// zero when not assigned.
  /// </summary>
  public class SQL_UPD061dParameters
  {
  //====================================================
  //         共通のプロパティの定義
  //====================================================
    private String HOST_;
    /// <summary>
    /// Bound as VarChar, and setting it to null clears the stored host instead of leaving the old
    /// value.
    /// </summary>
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
    private Int32 LAPNO_;
    public  Int32 LAPNO
    {
      get { return LAPNO_; }
      set { LAPNO_ = value; }
    } 
 }

}
