/*
 * Builds the heading block of an Excel program sheet for one event and round, and provides helpers
 * that derived printers use for ranks, record display and tie comments. KyogiTitle drives the
 * heading: SQL_Kyogimei runs first because it sets SyumokuKbn and KirokuKbn and passes them to
 * XmlCov. The referee, historical-record and round-list queries read those fields afterwards. The
 * vertical layout flows through one running row counter, and a horizontal line closes the heading.
 * XmlCov is the shared state: it takes event parameters, rank-conversion state and round data, and
 * later formatting calls depend on what earlier calls stored there.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    /// <summary>
    /// Base for program-organization printers; the ValueTAIKAINO, ValueKYOGINO, ValueSubNo,
    /// ValueRoundNO and lane values used throughout are not declared here and are read as inherited
    /// state.
    /// </summary>
    class BaseExecute : BaseExcelInfo
    {
        /// <summary>
        /// Work column that MyComment_InPut adds or clears on the caller's table and
        /// MyComment_OutPut reads back per row.
        /// </summary>
        private const string TB_OGField_MYCOMMENT = "MYCOMMENT";

        /// <summary> 記録単位 </summary>
        protected RecordingUnits mRecordingUnits;
        /// <summary> 進出種別 </summary>
        protected AdvancingType mAdvancingType;
        /// <summary> 種目 </summary>
        protected AthleticEvents mAthleticEvents;

        /// <summary>  混成種目番号 </summary>
        protected int SyumokuKbn_Konsei;
        /// <summary> 種目区分 </summary>
        protected int SyumokuKbn;
        /// <summary> 種目区分名ID </summary>
        protected string SyumokuKbnId;
        /// <summary> 記録区分 </summary>
        protected int KirokuKbn;
        /// <summary> 混成列記載フラグ </summary>
        protected bool KonseiFLG;

        /// <summary> コンバートクラス </summary>
        protected XmlCovert XmlCov;
        /// <summary> コンバートクラス </summary>
        protected IniConvert IniCov;

        /// <summary> レーン,組,コース表示フォワードページフラグ。True:表示 </summary>
        protected bool KumiVisible;

        /// <summary>
        /// Placement of the floating tournament-details box; AfterRow is the sheet row below which
        /// heading text continues once the box is drawn.
        /// </summary>
        protected struct TaikaiSyosaiText
        {
            # region　メンバ
            /// <summary> テキストボックス位置：Y座標 </summary>
            public float PosY;
            /// <summary> テキストボックス位置：X座標 </summary>
            public float PosX;
            /// <summary> テキストボックス幅 </summary>
            public int Width;
            /// <summary> テキストボックス高さ </summary>
            public int Height;
            /// <summary> 大会詳細テキストボックス出力後ページ番号挿入行 </summary>
            public int AfterRow;

            #endregion　メンバ
        }

        /// <summary>
        /// 大会詳細テキストボックスの位置・サイズ
        /// </summary>
        protected TaikaiSyosaiText mTaikaiBox;

        #region　コンストラクタ
        /// <summary>
        /// Creates both converters and clears KonseiFLG; XmlCov lives as long as the instance
        /// because later calls rely on the state stored in it.
        /// </summary>
        internal BaseExecute()
            : base()
        {
            try
            {
                // XmlCov is created once here and is never replaced, so event parameters, rank
                // state and round data accumulate in this single instance.
                this.XmlCov = new XmlCovert();
                this.IniCov = new IniConvert();
                this.KonseiFLG = false;
            }
            catch (Exception e)
            {
                // Any construction failure is passed unchanged to the caller.
                throw e;
            }
        }
        #endregion

        #region　ＭＥＭＯ　メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        protected void GetData()
        {

        }

        #endregion　ＭＥＭＯ　メソッド


        #region　オーバーライド　virtualメソッド
        #region　タイトル
        /// <summary>
        /// 競技毎の見出しを設定する
        /// </summary>
        /// <param name="RightEndCol">見出しの列幅</param>
        /// <param name="ExcelFile">これから書き込むファイル</param>
        /// <param name="HeaderEndRow">見出しの最大行［out］</param>
        /// <returns>最終行</returns>
        protected int KyogiTitle(int RightEndCol, ExcelExClass ExcelFile, out int HeaderEndRow)
        {
            // Returns the row of the round name, which is two rows below the heading line;
            // HeaderEndRow receives the heading line's row so callers know where the heading ends.
            try
            {
                //初期化
                this.IniCov = new IniConvert();

                //印刷時間=true : 印刷時間表示(R2π4)
                if (IniCov.Visible_PrintTime) { ExcelFile.PageRightFooder(); }

                // Must be set before SQL_Kyogimei, which sends it as SYUMOKUKUBUN_KON in the
                // event-name query.
                SyumokuKbn_Konsei = XmlCov.AthleticEventsByMixedCode;

                #region　競技名

                string SQL_Str;
                ExcelWriteFormat Fmt = new ExcelWriteFormat();
                Fmt.SetFontSize = 14;
                Fmt.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;
                Fmt.SetFontBold = true;

                // Besides returning the name, this call fills SyumokuKbn, KirokuKbn and
                // SyumokuKbnId and pushes them into XmlCov, so every later step in this method
                // sees the current event.
                SQL_Str = this.SQL_Kyogimei();			//競技名
                // Event name goes to cell (1,1) in 14pt bold, left-aligned, after PrintStamp
                // processes it.
                ExcelFile.Write2(1, 1, this.PrintStamp(SQL_Str), Fmt);

                #endregion　競技名

                #region　大会詳細

                string TaikaiSyosai, SinpanCyo, KirokuSyunin, SinpanCyo2;
                // Receives the SyumokuKbn value that SQL_Kyogimei just stored, so the referee
                // lookup matches this event's category.
                SQL_TAIKAI2(SyumokuKbn, out TaikaiSyosai, out SinpanCyo, out KirokuSyunin, out SinpanCyo2);

                // Running row counter for the heading; 0 means nothing has yet claimed rows below
                // the title.
                int YPointSyosai = 0;
                if (IniCov.Visible_TaikaiSyosai)
                {
                    // All four profile values are converted inside one try, so a single bad value
                    // falls back to the complete default set and never to a mix.
                    try
                    {
                        //■出力基準点追加 
                        this.mTaikaiBox.PosX = Convert.ToSingle(PrivateProFile.PrintHeaderPosX);
                        this.mTaikaiBox.PosY = Convert.ToSingle(PrivateProFile.PrintHeaderPosY);
                        this.mTaikaiBox.Width = Convert.ToInt32(PrivateProFile.PrintHeaderWidth);
                        this.mTaikaiBox.Height = Convert.ToInt32(PrivateProFile.PrintHeaderHeight);
                        this.mTaikaiBox.AfterRow = 7;
                    }
                    catch
                    {
                        // Defaults used when any profile value cannot be converted.
                        this.mTaikaiBox.PosX = 60.0F;
                        this.mTaikaiBox.PosY = 15.0F;
                        this.mTaikaiBox.Width = 392;
                        this.mTaikaiBox.Height = 100;
                        this.mTaikaiBox.AfterRow = 7;
                    }
                    // The box floats over the cells, so AfterRow (7) reserves the rows it covers
                    // and later text starts below it.
                    ExcelFile.AddCommentBox(TaikaiSyosai, this.mTaikaiBox.PosX, this.mTaikaiBox.PosY, this.mTaikaiBox.Width, this.mTaikaiBox.Height, "ＭＳ 明朝", 9);
                    YPointSyosai = this.mTaikaiBox.AfterRow;
                }

                ExcelWriteFormat Fmt0 = new ExcelWriteFormat();
                Fmt0.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;

                ExcelWriteFormat Fmt1 = new ExcelWriteFormat();
                Fmt1.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;

                if (IniCov.Visible_PrintReferee)
                {
                    string SinpanCyoStr = string.Empty;
                    // SinpanCyo2 is filled only when ValueSubNo is non-zero, so the mixed-event
                    // referee replaces the normal one only for sub-events that have one.
                    if (!string.IsNullOrEmpty(SinpanCyo2))
                    { SinpanCyoStr = SinpanCyo2; }
                    else
                    { SinpanCyoStr = SinpanCyo; }  

                    // Referee and chief recorder go in rows 2 and 3 of the right-edge column,
                    // right-aligned at 9pt.
                    ExcelFile.Write3(2, RightEndCol, "審 判 長：" + SinpanCyoStr, Fmt0, 9);
                    ExcelFile.Write3(3, RightEndCol, "記録主任：" + KirokuSyunin, Fmt0, 9);
                }


                List<string> RekidaiList;
                // Historical records start on the row after the counter, left-aligned: with the
                // box shown and two records they land on rows 8 and 9; without the box the counter
                // starts at 3, so they land on rows 4 and 5.
                if (SQL_Rekidai(out RekidaiList))
                {
                    if (YPointSyosai == 0) { YPointSyosai = 3; }
                    for (int i = 0; i < RekidaiList.Count; i++)
                    {
                        YPointSyosai++;
                        ExcelFile.Write3(YPointSyosai, 1, RekidaiList[i].ToString(), Fmt1, 9);
                    }
                }
                // Guarantees the heading extends at least to row 3, below the referee lines, when
                // neither box nor records claimed rows.
                if (YPointSyosai == 0) { YPointSyosai = 3; }

                if (IniCov.Visible_PrintRound)
                {
                    List<string> _RoundList;

                    SQL_KyogiRoundList(out _RoundList);

                    // Places the round list so that it ends on the current counter row. For
                    // example, a counter of 9 with 3 entries drops back to 6 and writes rows 7–9.
                    // When the list would start above row 4, it is pushed to begin at row 5; for
                    // example, a counter of 3 with 2 entries writes rows 5 and 6.
                    if (YPointSyosai < _RoundList.Count + 3) { YPointSyosai = 4; }
                    else { YPointSyosai -= _RoundList.Count; }

                    for (int i = 0; i < _RoundList.Count; i++)
                    {
                        YPointSyosai++;
                        ExcelFile.Write3(YPointSyosai, RightEndCol, _RoundList[i].ToString(), Fmt0, 9);
                    }
                }

                // Draws the heading's bottom line on the last heading row across columns 1 to
                // RightEndCol.
                ExcelFile.Line(YPointSyosai, 1, YPointSyosai, RightEndCol);
                HeaderEndRow = YPointSyosai;
                #endregion　大会詳細

                // Leaves one blank row between the heading line and the round name.
                YPointSyosai = YPointSyosai + 2;

                // SQL_Roundmei also sets KumiVisible as a side effect, from the heat count of this
                // round.
                ExcelFile.Write(YPointSyosai, 1, this.SQL_Roundmei(), 12, true);		//ラウンド名

                // Runs after the round name so XmlCov receives this round's lane data before
                // detail rows are printed.
                this.RoundChk();

                return YPointSyosai;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion　タイトル
        #endregion　オーバーライド　virtualメソッド

        #region　ＳＱＬ

        #region　ＭＥＭＯ　ＳＱＬ

        /// <summary>
        /// Reads the tournament details, the referee and the chief recorder from the SELa201 query;
        /// the referee is resolved by XmlCov from the first raw row without an event category.
        /// </summary>
        private void SQL_TAIKAI(out string TaikaiSyosai, out string SinpanCyo, out string KirokuSyunin)
        {
            try
            {
                #region SQLパラメータ
                SQL_SELa201Parameters param = new SQL_SELa201Parameters();
                param.TAIKAINO = this.ValueTAIKAINO;
                #endregion
                SQL_SELa201 query = PrintForProgramOrganization.ExecuteSQL_SELa201(param);

                // An empty result becomes an exception naming the tournament number.
                if (query.Items.GetLength(0) <= 0)
                {
                    throw new Exception("大会情報の取得に失敗しました。\n大会NO:" + ValueTAIKAINO.ToString()) { Source = "MiteVio.NANS21.UtilityEfml.ProgramOrganization.BaseExecute.SQL_TAIKAI(out string TaikaiSyosai, out string SinpanCyo, out string KirokuSyunin)" };
                }

                TaikaiSyosai = query.Items[0].SYOSAI;
                SinpanCyo = this.XmlCov.Sinpan(query.ResultSet.Tables[0].Rows[0]);
                KirokuSyunin = query.Items[0].KIROKU_SYUNIN;
            }
            catch (Exception e)
            {
                // Query or conversion failures propagate unchanged.
                throw e;
            }
        }

        #endregion　ＭＥＭＯ　ＳＱＬ

        #region　大会詳細

        /// <summary>
        /// 大会詳細を検索する。及び、大会INIファイルを検索する
        /// </summary>
        /// <param name="TaikaiSyosai">大会詳細[out]</param>
        /// <param name="SinpanCyo">審判長[out]</param>
        /// <param name="KirokuSyunin">記録主任[out]</param>
        /// <param name="SinpanCyo2">審判長2[out]</param>
        protected void SQL_TAIKAI2(int SyumokuKbn, out string TaikaiSyosai, out string SinpanCyo, out string KirokuSyunin, out string SinpanCyo2)
        {
            try
            {
                #region SQLパラメータ
                SQL_SELa302Parameters param = new SQL_SELa302Parameters();
                param.TAIKAINO = this.ValueTAIKAINO;
                #endregion
                // Uses the result-registration query set, not the program-organization one used
                // elsewhere in this class.
                SQL_SELa302 query = PrintForResultRegistration.ExecuteSQL_SELa302(param);

                if (query.Items.GetLength(0) <= 0)
                {
                    // An empty result becomes an exception naming the tournament number.
                    throw new Exception("大会情報の取得に失敗しました。\n大会NO:" + ValueTAIKAINO.ToString()) { Source = "MiteVio.NANS21.UtilityEfml.ResultRegistration.BaseExecute.SQL_TAIKAI()" };
                }

                TaikaiSyosai = query.Items[0].SYOSAI;
                // XmlCov picks the referee for the given event category from the first raw result
                // row.
                SinpanCyo = this.XmlCov.Sinpan(SyumokuKbn, query.ResultSet.Tables[0].Rows[0]);
                KirokuSyunin = query.Items[0].KIROKU_SYUNIN;
                // A non-zero sub number makes a second lookup with the mixed-event category code;
                // otherwise SinpanCyo2 is empty, so KyogiTitle falls back to SinpanCyo.
                if (this.ValueSubNo != 0)
                {
                    AthleticEvents at_con = new AthleticEvents();
                    SinpanCyo2 = this.XmlCov.Sinpan(at_con.GetCode("Mixed") , query.ResultSet.Tables[0].Rows[0]);
                }
                else
                {
                    SinpanCyo2 = string.Empty;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        #endregion　大会詳細

        #region　競技ラウンドリスト

        /// <summary>
        /// Fetches this event's rounds and lets CommonSQL.NetteiList turn the table into display
        /// lines; the returned flag comes straight from NetteiList.
        /// </summary>
        private bool SQL_KyogiRoundList(out List<string> RoundList)
        {
            try
            {
                #region SQLパラメータ
                SQL_SELa20aParameters param = new SQL_SELa20aParameters();
                param.TAIKAINO = this.ValueTAIKAINO;
                param.KYOGINO = this.ValueKYOGINO;
                param.SUBNO = this.ValueSubNo;
                #endregion
                SQL_SELa20a query = PrintForProgramOrganization.ExecuteSQL_SELa20a(param);

                CommonSQL cs = new CommonSQL();
                return cs.NetteiList(query.ResultSet.Tables[0], out RoundList);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion　競技ラウンドリスト

        #region　歴代リスト

        /// <summary>
        /// Collects historical-record lines for the event; the record set is looked up under a
        /// combined event number when the event is part of a combination.
        /// </summary>
        private bool SQL_Rekidai(out List<string> RekidaiList)
        {
            try
            {
                RekidaiList = new List<string>();
                int KyogiNo_Work = this.ValueKYOGINO;

                #region SQLパラメータ
                SQL_SELab01Parameters param = new SQL_SELab01Parameters();
                #endregion
                param.TAIKAINO = ValueTAIKAINO;
                param.GATTAINO = ValueKYOGINO;
                SQL_SELab01 query = PrintCommon.ExecuteSQL_SELab01(param);
                // A count of exactly 1 for this event as GATTAINO means it belongs to a
                // combination, so the history is looked up under the combined event's KYOGINO
                // instead.
                if (query[0].COUNT == 1)
                {
                    #region SQLパラメータ
                    SQL_SEL1504Parameters param1 = new SQL_SEL1504Parameters();
                    #endregion
                    param1.TAIKAINO = ValueTAIKAINO;
                    param1.GATTAINO = ValueKYOGINO;
                    SQL_SEL1504 query1 = CombineEvents.ExecuteSQL_SEL1504(param1);
                    KyogiNo_Work = query1[0].KYOGINO;   //組合せ競技番号を上書き
                }

                #region SQLパラメータ
                SQL_SELa209Parameters param2 = new SQL_SELa209Parameters();
                #endregion
                param2.TAIKAINO = this.ValueTAIKAINO;
                param2.KYOGINO = KyogiNo_Work;
                param2.SABUNO = this.ValueSubNo;
                SQL_SELa209 query2 = PrintForProgramOrganization.ExecuteSQL_SELa209(param2);
                CommonSQL cs = new CommonSQL();
                // Formatting depends on SyumokuKbn and KirokuKbn, so SQL_Kyogimei must already
                // have run; the returned flag decides whether KyogiTitle writes any lines.
                return cs.RekidaiList(this.SyumokuKbn, this.KirokuKbn, query2.ResultSet.Tables[0], out RekidaiList);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion　歴代リスト

        #region　競技名

        /// <summary>
        /// 競技名を呼び出す
        /// </summary>
        /// <returns>競技名</returns>
        protected string SQL_Kyogimei()
        {
            // Defaults to empty; a missing event produces an empty name with sentinel categories
            // and does not throw.
            string Kyogimei = string.Empty;
            try
            {
                #region SQLパラメータ
                SQL_SELa203Parameters param = new SQL_SELa203Parameters();
                param.TAIKAINO = ValueTAIKAINO;
                param.KYOGINO = ValueKYOGINO;
                param.SYUMOKUNO_SUB = ValueSubNo;
                param.SYUMOKUKUBUN_KON = this.SyumokuKbn_Konsei;
                #endregion
                SQL_SELa203 query = PrintForProgramOrganization.ExecuteSQL_SELa203(param);

                // The first matching row supplies the name, the event category and the record
                // category.
                if (1 <= query.Items.GetLength(0))
                {
                    Kyogimei = query.Items[0].KYOGIMEI;
                    SyumokuKbn = query.Items[0].SYUMOKUKUBUN;
                    KirokuKbn = query.Items[0].KIROKUKUBUN;

                    mAthleticEvents = new AthleticEvents();
                    AthleticEvents work = new AthleticEvents();
                    // TryGetId reports failure by returning an exception instead of throwing, so
                    // it is rethrown here when present.
                    Exception _e = work.TryGetId(SyumokuKbn, out this.SyumokuKbnId);
                    work = null;
                    if (_e != null)
                    {
                        throw _e;
                    }
                }
                else
                {
                    // int.MinValue marks that no event category or record category is known; these
                    // sentinels are still passed to XmlCov below.
                    Kyogimei = string.Empty;
                    SyumokuKbn = int.MinValue;
                    KirokuKbn = int.MinValue;
                    SyumokuKbnId = string.Empty;
                }
                //XmlConvertへセット
                this.XmlCov.SetParam(KirokuKbn, SyumokuKbn);

                return Kyogimei;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion　競技名

        #region　ラウンド名

        /// <summary>
        /// ラウンド名を呼び出す
        /// </summary>
        /// <returns>ラウンド名</returns>
        private string SQL_Roundmei()
        {
            try
            {
                // Builds the printed round title from the SELa204 row and records whether there is
                // more than one heat.
                string RoundName;
                int KumiSu, TyakuSu, Plus;

                #region SQLパラメータ
                SQL_SELa204Parameters param = new SQL_SELa204Parameters();
                param.TAIKAINO = ValueTAIKAINO;
                param.KYOGINO = ValueKYOGINO;
                param.SUBNO = ValueSubNo;
                param.ROUNDNO = ValueRoundNO;
                #endregion
                SQL_SELa204 query = PrintForProgramOrganization.ExecuteSQL_SELa204(param);

                // A missing round row is fatal; the message lists all four key numbers for
                // diagnosis.
                if (query.Items.GetLength(0) <= 0)
                {
                    Exception work = new Exception("ラウンド名の取得に失敗しました。\n大会NO:(" + ValueTAIKAINO.ToString() + ") 競技NO:(" + ValueKYOGINO.ToString() + ")\nサブNO:(" + ValueSubNo.ToString() + ") ラウンドNO:(" + ValueRoundNO.ToString() + ")");
                    work.Source = "MiteVio.NANS21.UtilityEfml.ProgramOrganization.BaseExecute.SQL_Roundmei()";
                    throw work;
                }

                RoundName = query.Items[0].ROUNDMEI;
                KumiSu = query.Items[0].KUMISUU;
                TyakuSu = query.Items[0].TYAKUDORI;
                Plus = query.Items[0].PLUS;
                // RoundTitle merges name, heat count, TYAKUDORI, PLUS, the qualifying record
                // formatted by XmlCov, and whether XmlCov treats this round number as the last
                // round.
                RoundName = this.RoundTitle(RoundName, KumiSu, TyakuSu, Plus, this.XmlCov.Write_Kiroku(query.Items[0].TUKAKIROKU), this.XmlCov.LastRoundCheck(this.ValueRoundNO));

                // Heats are shown only when the round has two or more; a count of 0 or 1 hides
                // them.
                if (1 < KumiSu)
                { KumiVisible = true; }
                else
                { KumiVisible = false; }

                return RoundName;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        #endregion　ラウンド名
        #endregion　ＳＱＬ

        #region　順位コンバート
        /// <summary>
        /// Rewrites the RANK column in place through XmlCov, visiting rows in the view's current
        /// order after the sort is lifted.
        /// </summary>
        protected void RankConv(DataView RankView)
        {
            try
            {
                //ソートの一時保管
                string SortStr = RankView.Sort;
                // Sort is lifted during the rewrite, so editing RANK cannot reorder rows under the
                // index-based loop.
                RankView.Sort = null;
                //フィルターの一時保管
                string FilterStr = RankView.RowFilter;
                // A filter that mentions RANK is removed for the loop, so rows cannot leave the
                // view when their rank changes; other filters stay active.
                if (!string.IsNullOrEmpty(FilterStr) && 0 <= FilterStr.IndexOf("RANK"))
                { RankView.RowFilter = null; }

                // Resets XmlCov's rank-conversion state; each RankingCov call then depends on the
                // rows already converted in this pass.
                this.XmlCov.JyuniCovStart();

                for (int i = 0; i < RankView.Count; i++)
                {
                    DataRow Row = RankView[i].Row;
                    // Both values go through MyParse.TO_Int before conversion; RANK is replaced
                    // with XmlCov's result using JYUNI as input.
                    int Rank = MyParse.TO_Int(Row["RANK"]);
                    int Jyuni = MyParse.TO_Int(Row["JYUNI"]);
                    Rank = this.XmlCov.RankingCov(Rank, Jyuni);
                    Row["RANK"] = Rank;
                }

                //フィルターの復活
                if (string.IsNullOrEmpty(RankView.RowFilter))
                { RankView.RowFilter = FilterStr; }
                //ソートの復活
                RankView.Sort = SortStr;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion　順位コンバート

        #region　順位表示
        protected void JyuniDisplay(int Jyuni, int Rank, int KirokuFLG, decimal Kiroku, out string DisplayJyuni, out string DisplayRank, out string DisplayKiroku)
        {
            try
            {
                //出力判定
                bool OutputKbn;
                // Both positions are converted to display text; the OutputKbn from the Rank call
                // overwrites the Jyuni one and alone decides what happens next.
                DisplayJyuni = this.XmlCov.JyuniDisplayCov(Jyuni, out OutputKbn);
                DisplayRank = this.XmlCov.JyuniDisplayCov(Rank, out OutputKbn);
                if (OutputKbn)
                {
                    //記録を取得
                    DisplayKiroku = this.mRecordingUnits.ConvertDisplay(KirokuKbn, Kiroku, SyumokuKbn, KirokuFLG);
                }
                else
                {
                    //棄権
                    DisplayKiroku = PrivateProFile.Comment_DNS;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion　順位表示

        #region　MYCOMMENT

        /// <summary>
        /// Marks tied records in the MYCOMMENT column of the caller's table and returns the same
        /// view, left unsorted.
        /// </summary>
        protected DataView MyComment_InPut(DataView DataView, bool isOutputSameRecord)
        {
            try
            {
                // An existing MYCOMMENT column is reset to DBNull; otherwise a new column with
                // default settings is added, so repeat calls start clean.
                if (DataView.Table.Columns.Contains(TB_OGField_MYCOMMENT))
                {
                    for (int i = 0; i < DataView.Count; i++)
                    {
                        DataView[i].Row[TB_OGField_MYCOMMENT] = System.DBNull.Value;
                    }
                }
                else
                {
                    DataView.Table.Columns.Add(TB_OGField_MYCOMMENT);
                }

                // Ascending sort by KIROKU places equal records next to each other; writing
                // MYCOMMENT does not move rows because KIROKU is unchanged.
                DataView.Sort = "KIROKU";
                decimal Kiroku_Now, Kiroku_Last, Kiroku_Next;
                int RowCount = DataView.Count;
                // -1 as the previous value ensures the first row is never treated as equal to a
                // predecessor.
                Kiroku_Last = new Decimal(-1);
                for (int i = 0; i < RowCount; i++)
                {
                    if (decimal.TryParse(MyParse.TO_Char(DataView[i].Row["KIROKU"]), out Kiroku_Now))
                    {
                        // Records of 0 or -1 are never marked, although they still become the
                        // previous value.
                        if (Kiroku_Now != new Decimal(-1) && Kiroku_Now != new Decimal(0))
                        {
                            // Example: 10.5, 10.5, 10.8 with isOutputSameRecord true marks both
                            // 10.5 rows "同記録" and leaves 10.8 DBNull; with false, both tied rows
                            // get an empty string instead.
                            if (Kiroku_Last == Kiroku_Now)
                            {
                                #region 比較記録が同記録の場合
                                // 比較記録 == 現在記録
                                if (isOutputSameRecord)
                                {
                                    DataView[i].Row[TB_OGField_MYCOMMENT] = "同記録";
                                }
                                else
                                {
                                    DataView[i].Row[TB_OGField_MYCOMMENT] = "";
                                }
                                #endregion
                            }
                            else if (i < RowCount - 1)
                            {
                                #region 次の記録が同記録の場合
                                //比較記録 != 現在記録
                                if (decimal.TryParse(MyParse.TO_Char(DataView[i + 1].Row["KIROKU"]), out Kiroku_Next))
                                {
                                    //現在記録:次記録
                                    if (isOutputSameRecord)
                                    {
                                        if (Kiroku_Next == Kiroku_Now)
                                        {
                                            DataView[i].Row[TB_OGField_MYCOMMENT] = "同記録";
                                        }
                                    }
                                    else
                                    {
                                        //タイの場合は、抹消
                                        if (Kiroku_Next == Kiroku_Now)
                                        {
                                            DataView[i].Row[TB_OGField_MYCOMMENT] = string.Empty;
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                        Kiroku_Last = Kiroku_Now;
                    }
                    else
                    {
                        // An unparsable record breaks the chain, so the next row cannot be counted
                        // as a tie with a row before this one.
                        Kiroku_Last = new Decimal(-1);
                    }
                }
                // Clears the sort instead of restoring any earlier one, so the caller gets the
                // view in unsorted order.
                DataView.Sort = null;
                return DataView;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// MYCOMMENTを取得する
        /// </summary>
        /// <param name="DataRow">対象行</param>
        /// <returns>MYCOMMENT文字列型</returns>
        protected string MyComment_OutPut(DataRow DataRow)
        {
            try
            {
                // The row must come from a table already passed through MyComment_InPut, because
                // the MYCOMMENT column has to exist for this lookup.
                return MyParse.TO_Char(DataRow[TB_OGField_MYCOMMENT]);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion　MYCOMMENT

        #region　ラウンド補正データ
        /// <summary>
        /// ラウンドで行補正がかかっていれば、行補正を反映する
        /// </summary>
        protected void RoundChk()
        {
            // Applies the run-time starting lane and lane count to the stored round settings and
            // passes them to XmlCov.
            try
            {
                #region SQLパラメータ
                SQL_SELa212Parameters param = new SQL_SELa212Parameters();
                param.TAIKAINO = ValueTAIKAINO;
                param.KYOGINO = ValueKYOGINO;
                param.SUBNO = ValueSubNo;
                #endregion
                SQL_SELa212 query = PrintForProgramOrganization.ExecuteSQL_SELa212(param);
                DataTable dt = query.ResultSet.Tables[0];
                DataView dv = new DataView(dt);
                // Limits the overrides to rows of the current round number.
                dv.RowFilter = string.Format("ROUNDNO = {0}", ValueRoundNO);        //該当ラウンドの行補正

                foreach (DataRowView row in dv)
                {
                    // Only positive values override; 0 or less keeps the stored KAISILANE or
                    // LANESUU.
                    if (0 < ValueKaisiLane)
                    { row["KAISILANE"] = ValueKaisiLane; }

                    if (0 < ValueLaneSu)
                    { row["LANESUU"] = ValueLaneSu; }
                }
                // dv.Table is the whole underlying table, so XmlCov receives rows for every round,
                // with only the current round's rows changed.
                this.XmlCov.SetRoundData(dv.Table);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

    }
}
