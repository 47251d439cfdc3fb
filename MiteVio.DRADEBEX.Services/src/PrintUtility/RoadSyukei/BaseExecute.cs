/*
 * Builds the header block of the Excel result sheets and supplies shared database lookups to the
 * report classes built on it. The constructor reads the tournament-details box geometry and loads
 * the comment table. Output_Header and Output_Header_RoadSyukei then write the title at row 1 and
 * the referee lines from row 2. They add the tournament-details box and the linked-record lines,
 * right-align the round names, and draw a rule. Each header first runs its name lookup
 * (SQL_Kyogimei or SQL_Categorymei), which stores the event and record categories in mSyumokuKbn
 * and mKirokuKbn. SQL_Kyogimei also primes XmlCov. SQL_TAIKAI and CheckNMFLG then use both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    /// <summary>
    /// Derives from BaseExcelInfo, whose ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueCATEGORYNO,
    /// ValueLapNo and ValueRoundNO values are the keys for every query here.
    /// </summary>
    internal class BaseExecute : BaseExcelInfo
    {
        /// <summary>
        /// Event and record categories from the most recent SQL_Kyogimei or SQL_Categorymei call.
        /// They stay at the int default of 0 until one of those finds a row. CheckNMFLG falls back
        /// to mSyumokuKbn when its own category query returns nothing.
        /// </summary>
        protected int mSyumokuKbn;
        protected int mKirokuKbn;

        /// <summary>
        /// SQL_Kyogimei fills this with category parameters and round data. Its Sinpan, NMChk and
        /// RoundKumiCnt answers depend on that having happened first.
        /// </summary>
        protected XmlCovert XmlCov;
        protected IniConvert IniCov;
        /// <summary>
        /// Filled once in the constructor from the SELa305 result table.
        /// </summary>
        protected CommentCollection CommentCov;

        /// <summary>
        /// When true, SQL_TAIKAI also resolves a referee for the "Mixed" event code, and
        /// Output_Header prints that name in place of the normal one if it is not empty.
        /// </summary>
        protected bool KonseiFLG;

        protected string Kyogimei;
        protected string Categorymei;

        /// <summary>
        /// If either list flag is true, both header methods skip the linked-record lines even when
        /// records exist.
        /// </summary>
        protected bool KukanListFLG;
        protected bool TukaListFLG;

        /// <summary>
        /// Position and size passed to AddCommentBox for the tournament-details text. AfterRow is
        /// the row the header continues from when that box is shown.
        /// </summary>
        protected TaikaiSyosaiText mTaikaiBox;
        protected struct TaikaiSyosaiText
        {
            public float PosY;
            public float PosX;
            public int Width;
            public int Height;
            /// <summary>
            /// Row the header moves to after the details box; it is 9 both from the settings path
            /// and from the fallback.
            /// </summary>
            public int AfterRow;
        }
        internal BaseExecute()
        {
            try
            {
                #region タイトルボックス初期化
                // All four settings are converted in one block, so a single unparsable value makes
                // the whole box use the fallback figures below.
                try
                {
                    mTaikaiBox.PosX = Convert.ToSingle(PrivateProFile.PrintHeaderPosX);
                    mTaikaiBox.PosY = Convert.ToSingle(PrivateProFile.PrintHeaderPosY);
                    mTaikaiBox.Width = Convert.ToInt32(PrivateProFile.PrintHeaderWidth);
                    mTaikaiBox.Height = Convert.ToInt32(PrivateProFile.PrintHeaderHeight);
                    mTaikaiBox.AfterRow = 9;
                }
                catch
                {
                    // Fallback geometry used when any configured header value fails to convert.
                    mTaikaiBox.PosX = 60;
                    mTaikaiBox.PosY = 15;
                    mTaikaiBox.Width = 392;
                    mTaikaiBox.Height = 100;
                    mTaikaiBox.AfterRow = 9;
                }
                #endregion

                XmlCov = new XmlCovert();
                IniCov = new IniConvert();
                CommentCov = new CommentCollection();

                // The comment table is loaded once per instance, so a failing SELa305 query makes
                // construction itself throw.
                SQL_SELa305 selComment = PrintForResultRegistration.ExecuteSQL_SELa305();
                CommentCov.GetCommentTable(selComment.ResultSet.Tables[0]);

                KonseiFLG = false;

                KukanListFLG = false;
                TukaListFLG = false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Excel出力 - ヘッダー
        /// </summary>
        /// <param name="RightEndCol">右端の列</param>
        /// <param name="ExcelFile">出力先</param>
        /// <returns>印刷済みの最終行</returns>
        protected virtual int Output_Header(int RightEndCol, ExcelExClass ExcelFile)
        {
            try
            {
                #region タイトル(右肩)印刷 & ヘッダー行
                // Adds the print-time footer on the right of the page only when the setting is on.
                if (IniCov.Visible_PrintTime)
                {
                    ExcelFile.PageRightFooder();
                }
                #endregion

                // SQL_Kyogimei must run before SQL_TAIKAI below, because it sets up XmlCov, which
                // SQL_TAIKAI uses to pick the referee. Its second out value, the record category,
                // is what gets passed on to SQL_Rekidai as ID.
                int ID, SyumokuKbn;
                ExcelWriteFormat wFormat = new ExcelWriteFormat();
                wFormat.SetFontSize = 14;
                wFormat.SetFontBold = true;
                wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;

                // 共通項目 - 表題種目名
                Kyogimei = SQL_Kyogimei(out SyumokuKbn, out ID);
                ExcelFile.Write2(1, 1, PrintStamp(Kyogimei), wFormat);

                // 共通項目 - 競技会審判
                string TaikaiSyosai, SinpanCyo, KirokuSyunin, SinpanCyo2;
                // Throws if the tournament row is missing, so no header is produced for an unknown
                // tournament number.
                SQL_TAIKAI(SyumokuKbn, out TaikaiSyosai, out SinpanCyo, out KirokuSyunin, out SinpanCyo2);

                // Start row for the linked-record lines when no details box is drawn; each record
                // line is written at ++row, so the first one lands on row 5.
                int row = 4;
                #region 大会詳細出力
                if (IniCov.Visible_TaikaiSyosai)
                {
                    ExcelFile.AddCommentBox(TaikaiSyosai, mTaikaiBox.PosX, mTaikaiBox.PosY, mTaikaiBox.Width, mTaikaiBox.Height, "ＭＳ 明朝", 9);
                    // With the box shown, record lines start after it, e.g. at row 10 when
                    // AfterRow is 9.
                    row = mTaikaiBox.AfterRow;
                }
                #endregion

                // 審判長等を印刷する行
                int RefereeRow = 2;

                #region 審判長・記録主任印刷
                if (IniCov.Visible_PrintReferee)
                {
                    wFormat.Clear();
                    wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;

                    int s_CNum = 2;
                    // Merges the two rows from row 2 toward the right edge and returns the column
                    // to write into, so the referee text is right-aligned under the title.
                    // RefereeRow ends at 4 after the two writes.
                    int rhCnum3 = ExcelFile.RightColMerge(RefereeRow, RightEndCol, s_CNum);

                    // The mixed-event referee wins only if KonseiFLG is set and SQL_TAIKAI
                    // actually found a name; otherwise the normal referee is printed.
                    if (KonseiFLG && !string.IsNullOrEmpty(SinpanCyo2))
                        ExcelFile.Write3(RefereeRow++, rhCnum3, "審 判 長：" + SinpanCyo2, wFormat, 9);
                    else
                        ExcelFile.Write3(RefereeRow++, rhCnum3, "審 判 長：" + SinpanCyo, wFormat, 9);
                    ExcelFile.Write3(RefereeRow++, rhCnum3, "記録主任：" + KirokuSyunin, wFormat, 9);
                }
                #endregion

                List<string> RekidaiList = new List<string>();

                #region 連結大会で段組み出力のとき、ここでは記録表以外は印刷しない
                // The bool result is whether linked records exist; RekidaiList lines are written
                // one per row below the current row, left-aligned in column 1.
                if (SQL_Rekidai(SyumokuKbn, ID, out RekidaiList) && !KukanListFLG && !TukaListFLG)
                {
                    wFormat.Clear();
                    wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;

                    for (int lp = 0; lp < RekidaiList.Count; lp++)
                        ExcelFile.Write3(++row, 1, RekidaiList[lp].ToString(), wFormat, 9);
                }

                if (row == 1)
                    row = 3;
                #endregion

                #region ネッテイ選手印刷
                if (IniCov.Visible_PrintRound)
                {
                    wFormat.Clear();
                    wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;

                    List<string> RoundList;
                    SQL_NETTEI(out RoundList);

                    // Aligns the round names so that their last line ends on the last row already
                    // used. Example: box shown (row 9), two record lines (row 11), RefereeRow 4
                    // and two rounds: 11 is not below 6, so row becomes 9 and the names go on rows
                    // 10 and 11. Without the box or records, row 4 is below 6, so row becomes 4
                    // and the names go on rows 5 and 6.
                    if (row < (RoundList.Count + RefereeRow))
                        row = RefereeRow;
                    else
                        row -= RoundList.Count;

                    int endCnum = RightEndCol;
                    // The merge is done only when there are round names; with none, nothing is
                    // written and row stays as adjusted.
                    if (0 < RoundList.Count)
                        endCnum = ExcelFile.RightColMerge(row + 1, RightEndCol, RoundList.Count);

                    for (int lp = 0; lp < RoundList.Count; lp++)
                        ExcelFile.Write3(++row, endCnum, RoundList[lp].ToString(), wFormat, 9);
                }
                #endregion

                // Draws the rule under the last header row, across columns 1 to RightEndCol.
                ExcelFile.Line(row, 1, row, RightEndCol);

                // Returns the row after the rule, which is where the caller starts the body.
                return ++row;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Excel出力 - ヘッダー広域版
        /// </summary>
        /// <param name="RightEndCol">右端の列</param>
        /// <param name="ExcelFile">出力先</param>
        /// <returns>印刷済みの最終行</returns>
        protected virtual int Output_Header_RoadSyukei(int RightEndCol, ExcelExClass ExcelFile)
        {
            try
            {
                #region タイトル(右肩)印刷 & ヘッダー行
                if (IniCov.Visible_PrintTime)
                {
                    ExcelFile.PageRightFooder();
                }
                #endregion

                // Same layout and row arithmetic as Output_Header, but the title is the category
                // name from SQL_Categorymei, and only the normal referee is printed.
                int ID, SyumokuKbn;
                ExcelWriteFormat wFormat = new ExcelWriteFormat();
                wFormat.SetFontSize = 14;
                wFormat.SetFontBold = true;
                wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;

                // 共通項目 - 表題種目名
                Categorymei = SQL_Categorymei(out SyumokuKbn, out ID);
                ExcelFile.Write2(1, 1, PrintStamp(Categorymei), wFormat);

                // 共通項目 - 競技会審判
                string TaikaiSyosai, SinpanCyo, KirokuSyunin, SinpanCyo2;
                SQL_TAIKAI(SyumokuKbn, out TaikaiSyosai, out SinpanCyo, out KirokuSyunin, out SinpanCyo2);

                int row = 4;
                #region 大会詳細出力
                if (IniCov.Visible_TaikaiSyosai)
                {
                    ExcelFile.AddCommentBox(TaikaiSyosai, mTaikaiBox.PosX, mTaikaiBox.PosY, mTaikaiBox.Width, mTaikaiBox.Height, "ＭＳ 明朝", 9);
                    row = mTaikaiBox.AfterRow;
                }
                #endregion

                // 審判長等を印刷する行
                int RefereeRow = 2;

                #region 審判長・記録主任印刷
                if (IniCov.Visible_PrintReferee)
                {
                    wFormat.Clear();
                    wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;

                    int s_CNum = 2;
                    int rhCnum3 = ExcelFile.RightColMerge(RefereeRow, RightEndCol, s_CNum);

                    // No mixed-event check here, so SinpanCyo2 is fetched but never printed in
                    // this variant.
                    ExcelFile.Write3(RefereeRow++, rhCnum3, "審 判 長：" + SinpanCyo, wFormat, 9);
                    ExcelFile.Write3(RefereeRow++, rhCnum3, "記録主任：" + KirokuSyunin, wFormat, 9);
                }
                #endregion

                List<string> RekidaiList = new List<string>();

                #region 連結大会で段組み出力のとき、ここでは記録表以外は印刷しない
                // SyumokuKbn and ID come from SQL_Categorymei and are int.MinValue when its
                // lookups fail partway.
                if (SQL_Rekidai(SyumokuKbn, ID, out RekidaiList) && !KukanListFLG && !TukaListFLG)
                {
                    wFormat.Clear();
                    wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;

                    for (int lp = 0; lp < RekidaiList.Count; lp++)
                        ExcelFile.Write3(++row, 1, RekidaiList[lp].ToString(), wFormat, 9);
                }

                if (row == 1)
                    row = 3;
                #endregion

                #region ネッテイ選手印刷
                if (IniCov.Visible_PrintRound)
                {
                    wFormat.Clear();
                    wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;

                    List<string> RoundList;
                    SQL_NETTEI(out RoundList);

                    if (row < (RoundList.Count + RefereeRow))
                        row = RefereeRow;
                    else
                        row -= RoundList.Count;

                    int endCnum = RightEndCol;
                    if (0 < RoundList.Count)
                        endCnum = ExcelFile.RightColMerge(row + 1, RightEndCol, RoundList.Count);

                    for (int lp = 0; lp < RoundList.Count; lp++)
                        ExcelFile.Write3(++row, endCnum, RoundList[lp].ToString(), wFormat, 9);
                }
                #endregion

                ExcelFile.Line(row, 1, row, RightEndCol);

                return ++row;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SQL発行 - 競技会名取得
        /// </summary>
        /// <param name="SyumokuKbn">[OUT]種目区分</param>
        /// <param name="KirokuKbn">[OUT]記録区分</param>
        protected string SQL_Kyogimei(out int SyumokuKbn, out int KirokuKbn)
        {
            // Stays empty when no event row is found, and the out values then become int.MinValue.
            string ret = string.Empty;

            try
            {
                // 種目区分検索用クラス呼び出し
                AthleticEvents athleEvent = new AthleticEvents();
                // The mixed-event code is sent with the query as SYUMOKUKUBUN_KON alongside the
                // tournament, event and sub numbers.
                int SyumokuKbn_Khon = athleEvent.GetCode("Mixed");

                SQL_SELa301 sql301 = PrintForResultRegistration.ExecuteSQL_SELa301(
                    new SQL_SELa301Parameters()
                    {
                        TAIKAINO = this.ValueTAIKAINO,
                        KYOGINO = this.ValueKYOGINO,
                        SYUMOKUNO_SUB = this.ValueSubNo,
                        SYUMOKUKUBUN_KON = SyumokuKbn_Khon
                    });


                // Only the first returned row is used; any further rows are ignored.
                if (1 <= sql301.Items.Length)
                {
                    ret = sql301.Items[0].KYOGIMEI;
                    SyumokuKbn = sql301.Items[0].SYUMOKUKUBUN;
                    KirokuKbn = sql301.Items[0].KIROKUKUBUN;

                    this.mSyumokuKbn = sql301.Items[0].SYUMOKUKUBUN;
                    this.mKirokuKbn = sql301.Items[0].KIROKUKUBUN;

                    // 民体式集計用XML
                    XmlCov.SetParam(KirokuKbn, SyumokuKbn);
                    // Round data for the same tournament, event and sub number goes into XmlCov
                    // after SetParam, so later XmlCov calls see both the categories and the
                    // rounds.
                    SQL_SELa308 selection = PrintForResultRegistration.ExecuteSQL_SELa308(
                        new SQL_SELa308Parameters()
                        {
                            TAIKAINO = this.ValueTAIKAINO,
                            KYOGINO = this.ValueKYOGINO,
                            SUBNO = ValueSubNo
                        });
                    XmlCov.SetRoundData(selection.ResultSet.Tables[0]);

                }
                else
                {
                    // On no match, the member fields and XmlCov are left as they were; only the
                    // out values are reset.
                    ret = string.Empty;
                    SyumokuKbn = int.MinValue;
                    KirokuKbn = int.MinValue;
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL発行 - カテゴリ名称取得
        /// </summary>
        /// <param name="SyumokuKbn">[OUT]種目区分</param>
        /// <param name="KirokuKbn">[OUT]記録区分</param>
        protected string SQL_Categorymei(out int SyumokuKbn, out int KirokuKbn)
        {
            try
            {
                string ret = string.Empty;

                // Presetting both outs to int.MinValue lets each early return below leave them
                // defined.
                SyumokuKbn = int.MinValue;
                KirokuKbn = int.MinValue;

                // An empty or null category name ends the lookup at once, and the categories stay
                // int.MinValue.
                ret = DBAccesser.SelectCategoryMei(ValueTAIKAINO, ValueCATEGORYNO);
                if (string.IsNullOrEmpty(ret))
                    return ret;

                SQL_SEL190f kyogiNo = DBAccesser.SelectKyogiNo(ValueTAIKAINO, ValueCATEGORYNO);
                // The category's first event number, from the first SEL190f row, is the one used
                // to look up the categories.
                if (kyogiNo.Items.Length == 0)
                    return ret;

                SQL_SEL190fUnit row = kyogiNo.Items[0];

                // A null result returns the name but leaves the categories unset and the member
                // fields unchanged.
                object[] syumoku = DBAccesser.SelectSyumokuKirokuKubun(ValueTAIKAINO, row.KYOGINO);
                if (syumoku == null)
                    return ret;

                // Elements 1 and 2 of the returned array are read as the event and record
                // categories.
                SyumokuKbn = Convert.ToInt32(syumoku[1]);
                KirokuKbn = Convert.ToInt32(syumoku[2]);

                this.mSyumokuKbn = SyumokuKbn;
                this.mKirokuKbn = KirokuKbn;

                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL取得 - 大会関連情報
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="TaikaiSyosai">[OUT]大会詳細</param>
        /// <param name="SinpanCyo">[OUT]審判長</param>
        /// <param name="KirokuSyunin">[OUT]記録主任</param>
        protected void SQL_TAIKAI(int SyumokuKbn, out string TaikaiSyosai, out string SinpanCyo, out string KirokuSyunin, out string SinpanCyo2)
        {
            try
            {
                #region 大会情報テーブルの呼び出し
                SQL_SELa302Parameters parameter = new SQL_SELa302Parameters();
                parameter.TAIKAINO = ValueTAIKAINO;

                SQL_SELa302 taikaiSel = PrintForResultRegistration.ExecuteSQL_SELa302(parameter);

                // An empty result throws with the tournament number in the message and a fixed
                // Source, which stops the header before anything else is written.
                if (taikaiSel.Items.GetLength(0) <= 0)
                    throw new Exception("大会情報の取得に失敗しました。\n大会NO:" + ValueTAIKAINO.ToString())
                    { Source = "MiteVio.NANS21.UtilityEfml.ResultRegistration.BaseExecute.SQL_TAIKAI()" };

                TaikaiSyosai = taikaiSel.Items[0].SYOSAI;
                // The referee is chosen by XmlCov from the first tournament row for the given
                // event category, so it depends on what SQL_Kyogimei loaded.
                SinpanCyo = XmlCov.Sinpan(SyumokuKbn, taikaiSel.ResultSet.Tables[0].Rows[0]);
                KirokuSyunin = taikaiSel.Items[0].KIROKU_SYUNIN;
                #endregion
                #region 審判長混成XML
                // Looked up a second time with the "Mixed" event code only when KonseiFLG is set;
                // otherwise SinpanCyo2 is empty.
                if (this.KonseiFLG)
                {
                    AthleticEvents athleEvent = new AthleticEvents();
                    SinpanCyo2 = XmlCov.Sinpan(athleEvent.GetCode("Mixed"), taikaiSel.ResultSet.Tables[0].Rows[0]);
                }
                else
                    SinpanCyo2 = string.Empty;
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 記録順フレーズ取得
        /// Select_Conditionの"最終記録で"に準拠
        /// </summary>
        /// <param name="PLUS">昇圧区分</param>
        /// <returns>記録順フレーズ文</returns>
        protected string Write_RankedByOrder(int PLUS)
        {
            try
            {
                // The phrase comes from AdvancingType.TitleSelect for the given PLUS value.
                AdvancingType advancing = new AdvancingType();
                return advancing.TitleSelect(PLUS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL発行 - 連結競技記録ここまで取得
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="KirokuKbn">記録区分</param>
        /// <param name="RekidaiList">[OUT]連結大会記録行一覧</param>
        /// <returns>連結大会記録が存在するか</returns>
        protected bool SQL_Rekidai(int SyumokuKbn, int KirokuKbn, out List<string> RekidaiList)
        {
            try
            {
                RekidaiList = new List<string>();
                // The linked-record query takes its keys from the instance values, not from the
                // parameters. The two category parameters are used only to format the lines.
                SQL_SELa303 SQLdat = SQL_Rekidai(ValueTAIKAINO, ValueKYOGINO, ValueSubNo);

                CommonSQL ComSQL = new CommonSQL();
                // CommonSQL turns the SELa303 table into display lines and reports whether any
                // exist.
                return ComSQL.RekidaiList(SyumokuKbn, KirokuKbn, SQLdat.ResultSet.Tables[0], out RekidaiList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL発行 - 連結競技記録ここまで取得
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="KirokuKbn">記録区分</param>
        /// <param name="RekidaiList">[OUT]連結大会記録行一覧</param>
        /// <returns>連結大会記録が存在するか</returns>
        protected bool SQL_Rekidai(int SyumokuKbn, int KirokuKbn, out List<string> RekidaiList, out List<Rekidai> RekidaiLapList)
        {
            try
            {
                RekidaiList = new List<string>();

                SQL_SELa303 SQLdat = SQL_Rekidai(ValueTAIKAINO, ValueKYOGINO, ValueSubNo);

                RekidaiLapList = new List<Rekidai>();

                // Collects at most the first two record rows: after the row at index 1 is added
                // the loop breaks, while the line list below is still built from the whole table.
                for (int lp = 0; lp < SQLdat.Items.Length; lp++)
                {
                    Rekidai addL;

                    addL.NO = SQLdat.Items[lp].REKIDAINO;
                    addL.Title = SQLdat.Items[lp].COMMENTMEI;
                    addL.KirokuFLG = SQLdat.Items[lp].SOKUTEI;
                    RekidaiLapList.Add(addL);

                    if (1 <= lp)
                        break;
                }

                CommonSQL ComSQL = new CommonSQL();
                return ComSQL.RekidaiList(SyumokuKbn, KirokuKbn, SQLdat.ResultSet.Tables[0], out RekidaiList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL発行 - 連結大会記録取得
        /// </summary>
        /// <param name="TAIKAINO">大会NO</param>
        /// <param name="KYOGINO">競技NO(混成NOの場合は、構成競技の先のものを拾う)</param>
        /// <param name="SABUNO">差分NO</param>
        protected SQL_SELa303 SQL_Rekidai(int TAIKAINO, int KYOGINO, int SABUNO)
        {
            try
            {
                // If the count query with GATTAINO set to this event number returns exactly 1,
                // SEL1504 supplies the event number used for the record query. Any other count
                // keeps KYOGINO as given.
                int parentKYOGINO = KYOGINO;
                SQL_SELab01 rekidaiCnt = PrintCommon.ExecuteSQL_SELab01(new SQL_SELab01Parameters() { TAIKAINO = TAIKAINO, GATTAINO = KYOGINO });
                if (rekidaiCnt[0].COUNT == 1)
                {
                    SQL_SEL1504Parameters p = new SQL_SEL1504Parameters();
                    p.TAIKAINO = TAIKAINO;
                    p.GATTAINO = KYOGINO;
                    SQL_SEL1504 ret = CombineEvents.ExecuteSQL_SEL1504(p);
                    parentKYOGINO = ret[0].KYOGINO;
                }

                // Record rows are fetched for the resolved event number, with SABUNO passed as the
                // sub number.
                return PrintForResultRegistration.ExecuteSQL_SELa303(new SQL_SELa303Parameters() { TAIKAINO = TAIKAINO, KYOGINO = parentKYOGINO, SABUNO = SABUNO });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL発行 - ネッテイ取得
        /// </summary>
        /// <param name="RoundList">[Out]ネッテイ・ラウンド名一覧</param>
        /// <returns>ネッテイ選手の有無</returns>
        protected bool SQL_NETTEI(out List<string> RoundList)
        {
            try
            {
                SQL_SELa304Parameters parameter = new SQL_SELa304Parameters();
                parameter.TAIKAINO = ValueTAIKAINO;
                parameter.KYOGINO = ValueKYOGINO;
                parameter.SUBNO = ValueSubNo;

                // Round data for the current tournament, event and sub number.
                SQL_SELa304 SQLdat = PrintForResultRegistration.ExecuteSQL_SELa304(parameter);

                CommonSQL ComSQL = new CommonSQL();
                // The bool result is ignored by the header methods, which go by the RoundList
                // count instead.
                return ComSQL.NetteiList(SQLdat.ResultSet.Tables[0], out RoundList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL発行 - ラップ種目取得
        /// </summary>
        /// <param name="LapMei">[Out]ラップ名</param>
        /// <param name="Lapkana">[Out]ラップ名かな</param>
        /// <param name="Bikou">[Out]備考</param>
        /// <param name="ID">[Out]ラップNO</param>
        protected void SQL_Lap(out string LapMei, out string Lapkana, out string Bikou, out int ID)
        {
            try
            {
                DataView dv = SQL_Lap();
                // Filters on ValueLapNo; since the view is sorted by ID, the first match is the
                // one with the lowest ID.
                dv.RowFilter = "LAPNO = " + ValueLapNo.ToString();
                if (0 < dv.Count)
                {
                    DataRow row = dv[0].Row;
                    LapMei = MyParse.TO_Char(row["LAPMEI"]);
                    Lapkana = MyParse.TO_Char(row["LAPKANA"]);
                    Bikou = MyParse.TO_Char(row["BIKOU"]);
                    ID = MyParse.TO_Int(row["ID"]);
                }
                else
                {
                    // No matching lap gives empty strings and int.MinValue as the ID.
                    LapMei = string.Empty;
                    Lapkana = string.Empty;
                    Bikou = string.Empty;
                    ID = int.MinValue;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL発行 - ラップ競技行列取得
        /// </summary>
        /// <returns>データビュー</returns>
        protected DataView SQL_Lap()
        {
            try
            {
                SQL_SELa306Parameters parameter = new SQL_SELa306Parameters();
                parameter.TAIKAINO = ValueTAIKAINO;
                parameter.KYOGINO = ValueKYOGINO;

                SQL_SELa306 Success = PrintForResultRegistration.ExecuteSQL_SELa306(parameter);

                DataView dv = new DataView(Success.ResultSet.Tables[0]);
                dv.Sort = "ID";

                return dv;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SQL発行 - ラップ種目取得
        /// </summary>
        /// <param name="LapMei">[Out]ラップ名</param>
        /// <param name="Lapkana">[Out]ラップ名かな</param>
        /// <param name="Bikou">[Out]備考</param>
        /// <param name="ID">[Out]ラップNO</param>
        protected void SQL_Lap_RoadSyukei(out string LapMei, out string Lapkana, out string Bikou, out int ID)
        {
            try
            {
                // Outs are preset so a miss returns empties and int.MinValue. Lapkana and Bikou
                // stay empty even on a hit, since this table has no such columns.
                LapMei = string.Empty;
                Lapkana = string.Empty;
                Bikou = string.Empty;
                ID = int.MinValue;

                DataView dv = SQL_Lap_RoadSyukei();
                // ValueLapNo is matched against KANMONNO here, not LAPNO.
                dv.RowFilter = "KANMONNO = " + ValueLapNo.ToString();
                if (0 < dv.Count)
                {
                    DataRow row = dv[0].Row;
                    LapMei = MyParse.TO_Char(row["KANMONMEI"]);
                    // The returned ID is the KANMONNO value itself.
                    ID = MyParse.TO_Int(row["KANMONNO"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SQL発行 - ラップ競技行列取得
        /// </summary>
        /// <returns>データビュー</returns>
        protected DataView SQL_Lap_RoadSyukei()
        {
            try
            {
                // Unlike SQL_Lap, this builds SEL190d by tournament and category and runs it
                // through DataAccessClient.Evaluate directly.
                SQL_SEL190d parameter = new SQL_SEL190d(new SQL_SEL190dParameters());

                parameter.Parameters.TAIKAINO = ValueTAIKAINO;
                parameter.Parameters.CATEGORYNO = ValueCATEGORYNO;

                DataAccessClient.Evaluate(parameter);

                DataView dv = new DataView(parameter.ResultSet.Tables[0]);
                // Sorted by KANMONNO, so the first filtered row is the lowest number.
                dv.Sort = "KANMONNO";

                return dv;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 成功かどうか
        /// FLGを使う値はEventStateクラスに
        /// </summary>
        protected bool CheckNMFLG(DataRow MainRow, DataView SigiView, int Lane)
        {
            try
            {
                // ToTable copies only the rows the view currently shows, so the LANE filter below
                // applies on top of any filter already on SigiView without changing it.
                DataTable dt = SigiView.ToTable();
                DataView dvt = new DataView(dt);
                dvt.RowFilter = string.Format("LANE = {0}", Lane);

                // No attempt rows for this lane gives false without querying anything.
                if (dvt.Count <= 0)
                    return false;

                #region 記録種目チェック
                SQL_SELa30aParameters parameter = new SQL_SELa30aParameters();
                parameter.TAIKAINO = ValueTAIKAINO;
                parameter.KYOGINO = ValueKYOGINO;
                SQL_SELa30a SQL30a = PrintForResultRegistration.ExecuteSQL_SELa30a(parameter);

                // Uses the first SELa30a row's category when there is one; otherwise it uses the
                // category stored by the last name lookup.
                int SyumokuKbn = mSyumokuKbn;
                if (0 < SQL30a.Items.Length)
                    SyumokuKbn = SQL30a[0].SYUMOKUKUBUN;
                #endregion

                // One row per matching attempt is built in this shape for XmlCov.NMChk.
                DataTable dvap = new DataTable();
                dvap.Columns.Add("KIROKU",      System.Type.GetType("System.Decimal"));
                dvap.Columns.Add("SIGINO",      System.Type.GetType("System.Int32"));
                dvap.Columns.Add("KYOGIFLG",    System.Type.GetType("System.Int32"));
                dvap.Columns.Add("SIGIKIROKU",  System.Type.GetType("System.Decimal"));
                dvap.Columns.Add("TOP8",        System.Type.GetType("System.String"));

                DataRow dr;
                decimal iDec;
                int iInt;
                DataRowView drv;
                EventState events = new EventState();

                // Every row carries the "Incomplete" code as its KYOGIFLG.
                int NMFLG = events.GetCode("Incomplete");
                for (int BIKOSYA_LP = 0; BIKOSYA_LP < dvt.Count; BIKOSYA_LP++)
                {
                    dr = dvap.NewRow();

                    // The main row's record is copied into every attempt row; a value parsed as
                    // decimal.MinValue leaves the cell as DBNull, and the same goes for SIGINO and
                    // SIGIKIROKU.
                    iDec = MyParse.TO_Decimal(MainRow["KIROKU"]);
                    if (decimal.MinValue < iDec)
                        dr["KIROKU"] = iDec;

                    drv = dvt[BIKOSYA_LP];

                    iInt = MyParse.TO_Int(drv["SIGINO"]);
                    if (int.MinValue < iInt)
                        dr["SIGINO"] = iInt;

                    dr["KYOGIFLG"] = NMFLG;

                    iDec = MyParse.TO_Decimal(drv["SIGIKIROKU"]);
                    if (decimal.MinValue < iDec)
                        dr["SIGIKIROKU"] = iDec;

                    // The top-eight value is set only when the main row's table has TOP8SIGIJUN3.
                    if (MainRow.Table.Columns.Contains("TOP8SIGIJUN3"))
                        dr["Top8"] = MyParse.TO_Char(MainRow["TOP8SIGIJUN3"]);

                    dvap.Rows.Add(dr);
                }
                // The verdict comes from XmlCov for the current round number and the chosen
                // category.
                return XmlCov.NMChk(dvap, ValueRoundNO, SyumokuKbn);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes a round name as 12-point bold, left-aligned text at the given cell.
        /// </summary>
        protected void OutputRound(string RoundMei, int Row, int Col, ExcelExClass ExcelFile)
        {
            try
            {
                ExcelWriteFormat wFormat = new ExcelWriteFormat();
                wFormat.SetFontSize = 12;
                wFormat.SetFontBold = true;
                wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;

                ExcelFile.Write2(Row, Col, RoundMei, wFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes "N組" in 12-point bold at the given cell and returns true. Returns false without
        /// writing when XmlCov.RoundKumiCnt says the current round has no heat numbering.
        /// </summary>
        protected bool OutputKumi(int KumiNo, int Row, int Col, ExcelExClass ExcelFile)
        {
            try
            {
                if (!XmlCov.RoundKumiCnt(ValueRoundNO))
                    return false;
                ExcelWriteFormat wFormat = new ExcelWriteFormat();
                wFormat.SetFontSize = 12;
                wFormat.SetFontBold = true;
                wFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;
                ExcelFile.Write2(Row, Col, MyParse.TO_Char(KumiNo) + "組", wFormat);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// One linked-record row as read by SQL_Rekidai: REKIDAINO, COMMENTMEI and SOKUTEI.
        /// </summary>
        protected struct Rekidai
        {
            internal int NO;
            internal string Title;
            internal int KirokuFLG;
        }
    }
}
