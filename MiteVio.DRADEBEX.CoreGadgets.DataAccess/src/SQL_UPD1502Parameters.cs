/*
 * Carries the three string values and two keys that SQL_UPD1502 binds into its UPDATE of
 * TBL_KYOGI.
 */
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_UPD1502Parameters
  {
  //====================================================
  //         共通のプロパティの定義
  //====================================================
    private String KYOGIMEI_;
    /// <summary>
    /// Each of the three strings may be null; SQL_UPD1502 turns a null into DBNull.Value, so that
    /// column becomes NULL.
    /// </summary>
    public  String KYOGIMEI
    {
      get { return KYOGIMEI_; }
      set { KYOGIMEI_ = value; }
    } 
    private String KYOGIKANA_;
    public  String KYOGIKANA
    {
      get { return KYOGIKANA_; }
      set { KYOGIKANA_ = value; }
    } 
    private String KYOGISEISIKI_;
    public  String KYOGISEISIKI
    {
      get { return KYOGISEISIKI_; }
      set { KYOGISEISIKI_ = value; }
    } 
    /// <summary>
    /// The two keys are plain Int32 and cannot be null; an unset key is 0 and matches rows keyed 0.
    /// </summary>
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
