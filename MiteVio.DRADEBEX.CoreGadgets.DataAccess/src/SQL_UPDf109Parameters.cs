/*
 * Holds eleven values as a plain property bag with no checks. Eight of them are nullable or
 * reference types, so each can be absent, and three are Int32 values that are always present.
 */
using System;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_UPDf109Parameters
  {
  //====================================================
  //         共通のプロパティの定義
  //====================================================
    private Int32? SABUNO_;
    /// <summary>
    /// Int32? lets "no value" be told apart from 0; a caller must check HasValue before reading
    /// Value.
    /// </summary>
    public  Int32? SABUNO
    {
      get { return SABUNO_; }
      set { SABUNO_ = value; }
    } 
    /// <summary>
    /// Decimal? for the same reason: a record of 0 and a missing record stay distinct.
    /// </summary>
    private Decimal? KIROKU_;
    public  Decimal? KIROKU
    {
      get { return KIROKU_; }
      set { KIROKU_ = value; }
    } 
    private String SENSYUMEI_;
    public  String SENSYUMEI
    {
      get { return SENSYUMEI_; }
      set { SENSYUMEI_ = value; }
    } 
    private String SYOZOKUMEI_;
    public  String SYOZOKUMEI
    {
      get { return SYOZOKUMEI_; }
      set { SYOZOKUMEI_ = value; }
    } 
    /// <summary>
    /// A plain string, so no date format is checked or enforced here; any text, empty or null, is
    /// accepted.
    /// </summary>
    private String HIDUKE_;
    public  String HIDUKE
    {
      get { return HIDUKE_; }
      set { HIDUKE_ = value; }
    } 
    private Int32? SOKUTEI_;
    public  Int32? SOKUTEI
    {
      get { return SOKUTEI_; }
      set { SOKUTEI_ = value; }
    } 
    private String KOJINSYOZOKUTIMEI_;
    public  String KOJINSYOZOKUTIMEI
    {
      get { return KOJINSYOZOKUTIMEI_; }
      set { KOJINSYOZOKUTIMEI_ = value; }
    } 
    /// <summary>
    /// Nullable like SABUNO and SOKUTEI, so it can be left without a value.
    /// </summary>
    private Int32? COMMENTNO_;
    public  Int32? COMMENTNO
    {
      get { return COMMENTNO_; }
      set { COMMENTNO_ = value; }
    } 
    /// <summary>
    /// TAIKAINO, REKIDAINO and KYOGINO are not nullable; any of them left unset reads as 0.
    /// </summary>
    private Int32 TAIKAINO_;
    public  Int32 TAIKAINO
    {
      get { return TAIKAINO_; }
      set { TAIKAINO_ = value; }
    } 
    private Int32 REKIDAINO_;
    public  Int32 REKIDAINO
    {
      get { return REKIDAINO_; }
      set { REKIDAINO_ = value; }
    } 
    private Int32 KYOGINO_;
    public  Int32 KYOGINO
    {
      get { return KYOGINO_; }
      set { KYOGINO_ = value; }
    } 
 }

}
