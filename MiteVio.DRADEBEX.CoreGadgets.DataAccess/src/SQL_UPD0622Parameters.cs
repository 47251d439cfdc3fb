/*
 * Carries the values SQL_UPD0622 reads on each ExecuteQuery call: EXTEND3 fills the SET clause and
 * the seven keys fill the WHERE clause, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE and
 * SIGINO. Only EXTEND3 on the matching TBL_RESULT_SIGI rows changes, and the call returns how many
 * rows that was.
 */
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  /// <summary>
  /// Values for SQL_UPD0622. EXTEND3 may be null, which stores NULL. All seven keys are Int32 and
  /// read as zero when unset.
  /// </summary>
  public class SQL_UPD0622Parameters
  {
  //====================================================
  //         共通のプロパティの定義
  //====================================================
    private String EXTEND3_;
    public  String EXTEND3
    {
      get { return EXTEND3_; }
      set { EXTEND3_ = value; }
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
    private Int32 LANE_;
    public  Int32 LANE
    {
      get { return LANE_; }
      set { LANE_ = value; }
    } 
    /// <summary>
    /// Without this key the update would reach every split of the lane, and with all seven keys set
    /// the call returns 0 when no split matches.
    /// </summary>
    private Int32 SIGINO_;
    public  Int32 SIGINO
    {
      get { return SIGINO_; }
      set { SIGINO_ = value; }
    } 
 }

}
