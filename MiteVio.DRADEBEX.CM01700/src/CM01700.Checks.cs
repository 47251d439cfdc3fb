/*
 * Holds the checks and page navigation for the heat-assignment screen, using state kept on the
 * control: the heat grids and their paired heat-number text boxes, the in-memory entry list
 * m_List, and the paging fields. The duplicate and unassigned-entrant checks run queries through
 * ProgramOrganization and rename the result columns to the screen's display names. They then pass
 * the table to ShowCheckKekkaDialog, and the user's OK or cancel becomes the method's return
 * value. Several checks count an entrant only when the SELb751 query returns fewer than five rows
 * for that competitor. MovePageMain and SearchByKumiAndLane change m_CurrentTopKumi, m_PageNow and
 * m_PageSum; MovePage clamps them to the heat count and rebuilds the list of heats shown before
 * redrawing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM01700
{
    using System.Data;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using System.Drawing;
    /// <summary>
    /// 競技者組分情報登録処理
    /// </summary>
    /// <remarks>
    /// データ設定
    /// </remarks>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 追加の組情報かどうかの判定を行う
        /// </summary>
        /// <param name="intParamKumiNo">組No</param>
        /// <returns>
        /// true:追加組である。
        /// false:追加組ではない。
        /// </returns>
        private bool IsAddKumiInf(int intParamKumiNo)
        {
            bool blnRt = false;

            // Scans m_AddKumiList in order and stops at the first entry whose KUMI equals the heat
            // number, so an empty list or no match gives false.
            foreach (ADD_KUMI_INFO stcInf in this.m_AddKumiList)
            {
                if (stcInf.KUMI.Equals(intParamKumiNo))
                {
                    blnRt = true;
                    break;
                }
            }

            return blnRt;
        }

        /// <summary>
        /// 組分け済みかの判定を行う
        /// </summary>
        /// <returns>
        /// true:組分け済みである。
        /// false:組分けしていない。
        /// </returns>
        /// <remarks>
        /// ・組分けが1つでも登録されていれば、組分け済みである。
        /// </remarks>
        private bool IsKumiwakeZumi()
        {
            bool blnRt = false;

            // The split value decides whether one, two or four grids are examined; any other split
            // value leaves the result false.
            if (this.GetSplit().Equals(1))
            {
                //描画用グリッド取得
                DataGridView dgv = this.dataGridView1_1;

                // With one grid per page, any row at all counts as assigned.
                if (dgv.Rows.Count > 0)
                {
                    blnRt = true;
                }
            }

            if (this.GetSplit().Equals(2))
            {
                //描画用グリッド取得
                DataGridView dgv1 = this.dataGridView2_1;
                DataGridView dgv2 = this.dataGridView2_2;

                // Either grid having a row is enough, since both checks set the same flag.
                if (dgv1.Rows.Count > 0)
                {
                    blnRt = true;
                }

                if (dgv2.Rows.Count > 0)
                {
                    blnRt = true;
                }
            }

            if (this.GetSplit().Equals(4))
            {
                //描画用グリッド取得
                DataGridView dgv1 = this.dataGridView4_1;
                DataGridView dgv2 = this.dataGridView4_2;
                DataGridView dgv3 = this.dataGridView4_3;
                DataGridView dgv4 = this.dataGridView4_4;

                // With four grids a row alone is not enough: the first row's column 1 must also be
                // non-empty. For example, a grid whose first row holds an empty string in column 1
                // does not count as assigned.
                if (dgv1.Rows.Count > 0 && !dgv1.Rows[0].Cells[1].Value.Equals(string.Empty))
                {
                    blnRt = true;
                }

                if (dgv2.Rows.Count > 0 && !dgv2.Rows[0].Cells[1].Value.Equals(string.Empty))
                {
                    blnRt = true;
                }

                if (dgv3.Rows.Count > 0 && !dgv3.Rows[0].Cells[1].Value.Equals(string.Empty))
                {
                    blnRt = true;
                }

                if (dgv4.Rows.Count > 0 && !dgv4.Rows[0].Cells[1].Value.Equals(string.Empty))
                {
                    blnRt = true;
                }
            }

            return blnRt;
        }

        /// <summary>
        /// 組分け番号から最終組分情報を持つ
        /// </summary>
        /// <param name="intParamKumiNo">検索組No</param>
        private void GetLastKumiInf(int intParamKumiNo)
        {
            // Looks up the stored details of one heat for the current tournament, event, sub
            // number and round.
            SQL_SELb750 objSql = ProgramOrganization.ExecuteSQL_SELb750(new SQL_SELb750Parameters
            {
                TAIKAINO = this.m_TaikaiNo,
                KYOGINO = this.m_Data.KYOGINO,
                SUBNO = this.m_Data.SUBNO,
                ROUNDNO = this.m_Data.ROUNDNO,
                KUMINO = intParamKumiNo
            });

            // When no row comes back, m_LastKumiInf is left unchanged, so it may still hold an
            // earlier heat's values.
            if (objSql.ResultSet.Tables[0].Rows.Count > 0)
            {
                // Only the first returned row is used, and each column is stored as text.
                this.m_LastKumiInf.KUMI = intParamKumiNo;
                this.m_LastKumiInf.KAISI = objSql.ResultSet.Tables[0].Rows[0]["KAISI"].ToString();
                this.m_LastKumiInf.SYOSYU = objSql.ResultSet.Tables[0].Rows[0]["SYOSYU"].ToString();
                this.m_LastKumiInf.BASYO = objSql.ResultSet.Tables[0].Rows[0]["BASYO"].ToString();
            }
        }

        /// <summary>
        /// 新規組分け登録時、重複競技者情報が存在するかチェックする
        /// </summary>
        /// <param name="strParamNumber1">ナンバー1</param>
        /// <param name="strParamNumber2">ナンバー2</param>
        /// <param name="strParamKyougishaMei">競技者名</param>
        /// <param name="intParamShozokuNO">所属NO</param>
        /// <param name="intParamKyougishaFlag">競技者フラグ</param>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <returns>
        /// true:重複競技者情報なし
        /// false:重複競技者情報あり
        /// </returns>
        private bool IsExecuteByDoubleKyougishaInfForInsert(string strParamNumber1, int? strParamNumber2, string strParamKyougishaMei, int intParamShozokuNO, int intParamKyougishaFlag, int intParamKyougishaNo)
        {
            bool blnRt = false;                
            int intIcn = 0;
            string strTitle = string.Empty;
            
            // Flag 0 takes the individual path, which matches on both numbers; any other flag
            // takes the team path, whose query is given no numbers.
            if (intParamKyougishaFlag.Equals(0))
            {
                // The individual duplicate query receives both numbers, name, affiliation number,
                // flag and competitor number for this tournament.
                SQL_SELb753 sqlSELb753_DoubleCheck = ProgramOrganization.ExecuteSQL_SELb753(new SQL_SELb753Parameters
                {
                    TAIKAINO = this.m_TaikaiNo,
                    NUMBER1 = strParamNumber1,
                    NUMBER2 = strParamNumber2,
                    KYOGISYAMEI = strParamKyougishaMei,
                    SYOZOKUNO1 = intParamShozokuNO,
                    KYOGISYAFLG = intParamKyougishaFlag,
                    KYOGISYANO = intParamKyougishaNo
                });

                // No matching rows means no duplicate, so registration goes ahead without showing
                // a dialog.
                if (sqlSELb753_DoubleCheck.ResultSet.Tables[0].Rows.Count <= 0)
                {
                    blnRt = true;
                }
                else
                {
                    //カラム名を適切に変更
                    sqlSELb753_DoubleCheck.ResultSet.Tables[0].Columns[0].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
                    // These renames go by position, so the query must return number, name, kana
                    // name, affiliation and competitor number in that order for the dialog to find
                    // its columns.
                    sqlSELb753_DoubleCheck.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    sqlSELb753_DoubleCheck.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA;
                    sqlSELb753_DoubleCheck.ResultSet.Tables[0].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
                    sqlSELb753_DoubleCheck.ResultSet.Tables[0].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO;

                    // Mode 2 selects the individual layout in the dialog; the method returns true
                    // only if the user confirms with OK.
                    intIcn = 2;
                    strTitle = string.Format("重複する{0}が見つかりました。\r\n登録を続行する場合はＯＫを押してください。", "競技者");

                    blnRt = ShowCheckKekkaDialog(SystemIcons.Warning, intIcn, "チェック結果", sqlSELb753_DoubleCheck.ResultSet.Tables[0],
                        strTitle, "OK", "キャンセル", true, true);
                }
            }
            else
            {
                // The team duplicate query matches on name, affiliation number, flag and
                // competitor number, with no numbers.
                SQL_SELb765 sqlSELb765_DoubleCheck = ProgramOrganization.ExecuteSQL_SELb765(new SQL_SELb765Parameters
                {
                    TAIKAINO = this.m_TaikaiNo,
                    KYOGISYAMEI = strParamKyougishaMei,
                    SYOZOKUNO1 = intParamShozokuNO,
                    KYOGISYAFLG = intParamKyougishaFlag,
                    KYOGISYANO = intParamKyougishaNo
                });

                if (sqlSELb765_DoubleCheck.ResultSet.Tables[0].Rows.Count <= 0)
                {
                    blnRt = true;
                }
                else
                {
                    //カラム名を適切に変更
                    sqlSELb765_DoubleCheck.ResultSet.Tables[0].Columns[0].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
                    sqlSELb765_DoubleCheck.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    sqlSELb765_DoubleCheck.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA;
                    sqlSELb765_DoubleCheck.ResultSet.Tables[0].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
                    sqlSELb765_DoubleCheck.ResultSet.Tables[0].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO;

                    // Mode 3 selects the team layout. Columns 1 and 2, already renamed above, are
                    // renamed again to the team headings so the dialog shows team labels.
                    intIcn = 3;
                    strTitle = string.Format("重複する{0}が見つかりました。\r\n登録を続行する場合はＯＫを押してください。", "チーム");
                    sqlSELb765_DoubleCheck.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                    sqlSELb765_DoubleCheck.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA;

                    blnRt = ShowCheckKekkaDialog(SystemIcons.Warning, intIcn, "チェック結果", sqlSELb765_DoubleCheck.ResultSet.Tables[0],
                        strTitle, "OK", "キャンセル", true, true);
                }
            }            

            return blnRt;
        }

        /// <summary>
        /// 競技者もしくはチームが組分けされていない場合に表示されるダイアログ表示を制御する。
        /// </summary>
        /// <returns>True - 組分けされている人が存在なしもしくはOKだった場合
        ///          False - キャンセルだった場合</returns>
        private bool IsExecuteByMiKumiwakeKyougishaInf()
        {
            bool blnRt = false;
            // Lists the entrants of this event and event category that are not placed in any heat.
            SQL_SELb752 sqlSELb752_MiKumiwake = ProgramOrganization.ExecuteSQL_SELb752(new SQL_SELb752Parameters
            {
                TAIKAINO = this.m_TaikaiNo,
                KYOGINO = this.m_Data.KYOGINO,
                SYUMOKUKUBUN = this.m_Data.SYUMOKUKUBUN
            });
            // The individual wording and mode 6 are the defaults; both are replaced below for team
            // events.
            int intIcn = 6;
            string strTitle = string.Format("組分されていない{0}が見つかりました。\r\n内容をご確認ください。", "競技者");

            // チェック結果ダイアログ（さらに登録可確認ダイアログ）表示
            if (sqlSELb752_MiKumiwake.ResultSet.Tables[0].Rows.Count <= 0)
            {
                blnRt = true;
            }
            else
            {
                //カラム名を適切に変更
                sqlSELb752_MiKumiwake.ResultSet.Tables[0].Columns[0].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
                // The same positional renames as in the duplicate checks, so the query's column
                // order must match.
                sqlSELb752_MiKumiwake.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                sqlSELb752_MiKumiwake.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA;
                sqlSELb752_MiKumiwake.ResultSet.Tables[0].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
                sqlSELb752_MiKumiwake.ResultSet.Tables[0].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO;


                // Team events switch to mode 7 and to team headings for columns 1 and 2.
                if (this.IsTeamKyougi())
                {
                    intIcn = 7;
                    strTitle = string.Format("組分されていない{0}が見つかりました。\r\n内容をご確認ください。", "チーム");
                    sqlSELb752_MiKumiwake.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                    sqlSELb752_MiKumiwake.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA;
                }

                // This is information only. The OK button is hidden and the one shown is the
                // cancel button captioned OK, so the result is true only when the dialog itself
                // reports DialogResult.OK.
                blnRt = ShowCheckKekkaDialog(SystemIcons.Information, intIcn, "チェック結果", sqlSELb752_MiKumiwake.ResultSet.Tables[0],
                    strTitle, "OK", "OK", false, true);
            }
            return blnRt;
        }

        /// <summary>
        /// 競技者で重複競技者が存在するかチェックする
        /// </summary>
        /// <returns>
        /// true:重複競技者が存在しない
        /// false:重複競技者が存在する
        /// </returns>
        private bool IsExecuteByDoubleKyougishaInf()
        {
            bool blnRt = false;
            // チェックリストクリアー
            this.m_DoubleCheckKyogishaInfList.Clear();
            // 組分がある人の取得
            SetKumiwakeGoInf(true);
            // 空のデータテーブルこれに該当する人を追加していく
            DataTable dtbResult = m_dstKumiwakeGoInf.Tables[0].Clone();

            // The shared duplicate list is cleared first so that entrants found by an earlier run
            // are not skipped. dtbResult is an empty copy of the assigned-entrant table's columns,
            // and ExistsDoubleKyougisha fills it through its ref parameter. For example, if A and
            // B share number, name and affiliation, A's pass adds B and B's pass adds A, and the
            // shared list keeps either from being added twice.
            foreach (DataRow l_Row in this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Rows)
            {
                // 各競技者に該当する種目の出場者を調査する
                SQL_SELb751 sqlSELb751_DoubleCheck = ProgramOrganization.ExecuteSQL_SELb751(new SQL_SELb751Parameters
                {
                    TAIKAINO = this.m_TaikaiNo,
                    KYOGISYANO = Convert.ToInt32(l_Row[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO])
                });
                // この人の出場種目が５種目未満の場合
                if (sqlSELb751_DoubleCheck.ResultSet.Tables[0].Rows.Count < 5)
                {
                    // ここが重複している競技者が存在するかチェックする
                    string strKyougisyaOrTeam = string.Empty;
                    // Only entrants for whom SELb751 returns fewer than five rows are compared.
                    // The name compared is the team name column for team events and the competitor
                    // name column otherwise.
                    if (IsTeamKyougi())
                    {
                        strKyougisyaOrTeam = l_Row[CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI].ToString();
                    }
                    else
                    {
                        strKyougisyaOrTeam = l_Row[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI].ToString();
                    }
                    // The outcome of the whole check is read from the rows this call appends to
                    // dtbResult.
                    ExistsDoubleKyougisha(Convert.ToInt32(l_Row[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO]),
                        l_Row[CS_CULUMNNAME_KUMIWAKEGO_NUMBER].ToString(),
                       strKyougisyaOrTeam,
                       l_Row[CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI].ToString(),
                       ref dtbResult);
                }
            }

            // Mode 4 is the individual layout and 5 the team layout; the dialog appears only when
            // at least one row was collected.
            int intIcn = 4;
            string strTitle = string.Empty;
            // チェック結果ダイアログ（さらに登録可確認ダイアログ）表示
            if (dtbResult.Rows.Count <= 0)
            {
                blnRt = true;
            }
            else
            {
                strTitle = string.Format("重複した{0}が見つかりました。\r\nこのまま登録処理を続行する場合はＯＫを押してください。", "競技者");

                if (IsTeamKyougi())
                {
                    intIcn = 5;
                    strTitle = string.Format("重複した{0}が見つかりました。\r\nこのまま登録処理を続行する場合はＯＫを押してください。", "チーム");
                }

                blnRt = ShowCheckKekkaDialog(SystemIcons.Warning, intIcn, "チェック結果", dtbResult,
                        strTitle, "OK", "キャンセル", true, true);
            }
            return blnRt;
        }

        /// <summary>
        /// 重複する競技者が存在するかチェックする
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <param name="strParamNumber">ナンバー</param>
        /// <param name="strParamKyougishaMei">競技者名</param>
        /// <param name="intParamShozokuMei">所属名</param>
        /// <param name="dtbParamSource">対象テーブル</param>
        /// <returns>
        /// true:重複競技者が存在しない
        /// false:重複競技者が存在する
        /// </returns>
        private bool ExistsDoubleKyougisha(int intParamKyougishaNo, string strParamNumber, string strParamKyougishaMei, string intParamShozokuMei, ref DataTable dtbParamSource)
        {
            bool blnRt = false;
            int intResultCount = 0;
            DataRow dtrResultRow = null;
            List<CM01700DataUnit> objListCheckResult;
            // ナンバー・競技者・所属が同じものがあるか探す
            if (IsTeamKyougi())
            {
                // Team entries match on name and affiliation only. The entry with the same
                // competitor number is excluded, so an entrant never matches itself.
                objListCheckResult = this.m_List.FindAll(unit => unit.KYOGISYANO != intParamKyougishaNo && unit.KYOGISYAMEI.Equals(strParamKyougishaMei) && unit.SYOZOKUMEI.Equals(intParamShozokuMei));
            }
            else
            {
                // Individual entries must also match on a number made by joining NUMBER1's text
                // and NUMBER2, so the caller's NUMBER column must hold the same joined form. For
                // example, NUMBER1 1 and NUMBER2 23 give 123.
                objListCheckResult = this.m_List.FindAll(unit => unit.KYOGISYANO != intParamKyougishaNo && (unit.NUMBER1.ToString() + unit.NUMBER2).Equals(strParamNumber) && unit.KYOGISYAMEI.Equals(strParamKyougishaMei) && unit.SYOZOKUMEI.Equals(intParamShozokuMei));
            }

            // No match leaves the table untouched and reports no duplicate.
            if (objListCheckResult == null || objListCheckResult.Count == 0)
            {
                blnRt = true;
            }
            else
            {
                foreach (CM01700DataUnit info in objListCheckResult)
                {
                    // 重複している競技者を格納しておくリストにすでに存在するか検索
                    int intListIndex = this.m_DoubleCheckKyogishaInfList.FindIndex(chkUnit => chkUnit.KYOGISYANO == info.KYOGISYANO);
                    //-1なら同じものがなかった
                    if (intListIndex < 0)
                    {
                        // The entrant is recorded even if the event-count test below keeps it out
                        // of the table, so later calls skip it too.
                        this.m_DoubleCheckKyogishaInfList.Add(info);
                        // 競技者の出場種目が５種目未満の場合のみ結果ウィンドウに出します
                        SQL_SELb751 sqlSELb751_DoubleCheckKekkaWindow = ProgramOrganization.ExecuteSQL_SELb751(new SQL_SELb751Parameters
                        {
                            TAIKAINO = this.m_TaikaiNo,
                            KYOGISYANO = info.KYOGISYANO
                        });
                        // この人が５種目未満の場合
                        if (sqlSELb751_DoubleCheckKekkaWindow.ResultSet.Tables[0].Rows.Count < 5)
                        {
                            // Adding an empty object array appends a row of default values, which
                            // is then filled column by column; the columns come from the table the
                            // caller cloned.
                            dtrResultRow = dtbParamSource.Rows.Add(new object[] { });
                            intResultCount++;
                            // The heat column is addressed by its literal name, so the cloned
                            // table must contain a column with that exact name.
                            dtrResultRow["組"] = info.KUMI.ToString();
                            dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_LANE] = info.LANE.ToString();
                            if (IsTeamKyougi())
                            {
                                // For teams the number column shows the competitor number, because
                                // team entries are matched without numbers.
                                dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_NUMBER] = info.KYOGISYANO.ToString();
                                dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI] = info.KYOGISYAMEI;
                                dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA] = info.KYOGISYAKANA;
                            }
                            else
                            {
                                // The joined number goes in the combined column, and its two parts
                                // also go in separate columns.
                                dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_NUMBER] = info.NUMBER1.ToString() + info.NUMBER2;
                                dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_NUMBER_1] = info.NUMBER1.ToString();
                                dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_NUMBER_2] = info.NUMBER2;
                                dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI] = info.KYOGISYAMEI;
                                dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA] = info.KYOGISYAKANA;
                            }
                            dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI] = info.SYOZOKUMEI;
                            dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI_KANA] = info.SYOZOKUKANA;
                            dtrResultRow[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO] = info.KYOGISYANO.ToString();
                        }
                    }
                }
                // ここで追加行が存在しなければ重複なしとする
                if (intResultCount <= 0)
                {
                    blnRt = true;
                }
            }
            return blnRt;
        }

        /// <summary>
        /// チェック結果ダイアログを表示する
        /// </summary>
        /// <param name="icnParamIcon">フォームのアイコン</param>
        /// <param name="intParamMode">処理モード</param>
        /// <param name="strParamFormCaption">フォームのキャプション</param>
        /// <param name="dtbParamSource">表示する競技者情報</param>
        /// <param name="strParamTitle">フォームに表示されている注釈</param>
        /// <param name="strParamOKTitle">ＯＫボタンに表示されている文字列</param>
        /// <param name="strParamCANCELTitle">キャンセルボタンに表示されている文字列</param>
        /// <param name="blnParamIsVisible_OK">ＯＫボタンを表示するかしないか</param>
        /// <param name="blnParamIsVisible_Cancel">キャンセルボタンを表示するかしないか</param> 
        /// <returns>
        /// false:ユーザにより処理の停止がされた
        /// true:ユーザにより処理の継続がされた
        /// </returns>
        /// <remarks>
        /// 処理モードに対して使用するパネルが決まっている
        /// </remarks>
        private bool ShowCheckKekkaDialog(Icon icnParamIcon, int intParamMode, string strParamFormCaption, DataTable dtbParamSource, string strParamTitle,
            string strParamOKTitle, string strParamCANCELTitle, bool blnParamIsVisible_OK, bool blnParamIsVisible_Cancel)
        {
            bool blnRt = false;
            frmSearchKekka objForm = null;

            // Besides the given table and captions, the dialog also receives the current text of
            // txtSaerchConditions.
            objForm = new frmSearchKekka(icnParamIcon, intParamMode, strParamFormCaption,
                this.txtSaerchConditions.Text, dtbParamSource, strParamTitle,
                strParamOKTitle, strParamCANCELTitle, blnParamIsVisible_OK, blnParamIsVisible_Cancel);

            try
            {
                // Only DialogResult.OK yields true; closing the dialog any other way gives false.
                DialogResult objDialogResult = objForm.ShowDialog();
                if (objDialogResult.Equals(DialogResult.OK))
                {
                    blnRt = true;
                }
            }
            finally
            {
                // The form is disposed in finally, so it is released even if ShowDialog throws.
                objForm.Dispose();
            }
            return blnRt;
        }

        /// <summary>
        /// 重複競技者が存在するかチェックする
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <param name="strParamNumber1">ナンバー1</param>
        /// <param name="intParamNumber2">ナンバー2</param>
        /// <param name="strParamKyougishaMei">競技者名</param>
        /// <param name="intParamShozokuNo">所属NO</param>
        /// <returns>
        /// false:NGだった
        /// true:OKだった
        /// </returns>
        private bool ExistsDoubleKyougishaForLoop(int intParamKyougishaNo, string strParamNumber1,
            int intParamNumber2, string strParamKyougishaMei, int intParamShozokuNo)
        {
            bool blnRt = false;

            //競技者組番情報リストを回してチェック
            foreach (CM01700DataUnit info in this.m_List)
            {
                // Unlike ExistsDoubleKyougisha, this match requires the same competitor number as
                // well as equal NUMBER1, NUMBER2 and name, and then the same affiliation number.
                if (info.KYOGISYANO.Equals(intParamKyougishaNo)
                    && info.NUMBER1.Equals(strParamNumber1)
                    && info.NUMBER2.Equals(intParamNumber2)
                    && info.KYOGISYAMEI.Equals(strParamKyougishaMei))
                {
                    if (info.SYOZOKUNO.Equals(intParamShozokuNo))
                    {
                        // 競技者の出場種目数を取得する
                        SQL_SELb751 sqlSELb751_DoubleCheckKekkaWindow = ProgramOrganization.ExecuteSQL_SELb751(new SQL_SELb751Parameters
                        {
                            TAIKAINO = this.m_TaikaiNo,
                            KYOGISYANO = intParamKyougishaNo
                        });
                        // この人が５種目未満の場合
                        if (sqlSELb751_DoubleCheckKekkaWindow.ResultSet.Tables[0].Rows.Count < 5)
                        {
                            // The first match with fewer than five events ends the loop with true.
                            // No match, or only matches with five or more events, gives false.
                            blnRt = true;
                            break;
                        }
                    }
                }
            }

            return blnRt;
        }

        /// <summary>
        /// 組とレーンから該当するセルを検索し選択する
        /// </summary>
        /// <param name="intParamKumi">セルの組</param>
        /// <param name="intParamLane">セルのLane</param>
        /// <returns>true:見つかった false:見つからなかった</returns>
        private bool SearchByKumiAndLane(int intParamKumi, int intParamLane)
        {
            //検索結果を格納する変数
            bool blnRt = false;
            //総ページ数のループのときに一周したかを判定するフラグ
            bool blnSearchNGFlg = false;
            //組情報
            int intDGVPage;
            int intDGVKumi;
            int intDGVLane;
            int intSearchItemKumi;
            int intSearchItemLane;
            int intSplit;
            // The page shown on entry is remembered so that the wrapped search can stop when it
            // returns to that page.
            int intPageCnt = m_PageNow;
            string strDataGridViewSearchTarget = string.Empty;
            Control[] ctlTarget = null;
            DataGridView dgvOperation = null;
            NumeralTextBox txtOperation = null;

            //検索中表示
            this.Cursor = Cursors.WaitCursor;

            try
            {
                //検索すべき対象の組
                intSearchItemKumi = intParamKumi;
                //検索すべき対象のレーン
                intSearchItemLane = intParamLane;
                //分け方取得
                intSplit = GetSplit();

                //予測されるページを取得
                intDGVPage = GetPageForecastBySpritSuuAndKumi(intSplit, intSearchItemKumi);

                //予測されるページへ移動する
                MovePageBySearch(intDGVPage, intSplit);

                // The search starts at the page predicted by GetPageForecastBySpritSuuAndKumi,
                // reached through MovePageBySearch, walks the later pages, and wraps to page 1
                // after the last.
                for (int intPageSumCnt = this.m_PageNow; intPageSumCnt < this.m_PageSum + 1; intPageSumCnt++)
                {
                    for (int intRowCnt = 1; intRowCnt < intSplit + 1; intRowCnt++)
                    {
                        // Grids are found by name; for example, split 4 and the second grid give
                        // dataGridView4_2. Controls.Find also searches child controls, and element
                        // 0 is read, so a grid with that name must exist.
                        strDataGridViewSearchTarget = "dataGridView" + intSplit.ToString() + "_" + intRowCnt.ToString();

                        ctlTarget = this.Controls.Find(strDataGridViewSearchTarget, true);

                        dgvOperation = (DataGridView)ctlTarget[0];

                        // Rows with an empty column 3 are skipped as blank. For the others, the
                        // heat number comes from the text box paired with the grid, found by the
                        // grid's index in m_DataGridViewList, so m_TextBoxList must be in the same
                        // order. The lane comes from column 0.
                        for (int intDataRowCnt = 0; intDataRowCnt < dgvOperation.Rows.Count; intDataRowCnt++)
                        {
                            //空白行防止
                            if (!dgvOperation.Rows[intDataRowCnt].Cells[3].Value.Equals(string.Empty))
                            {
                                //該当するデータグリッドビューと対になっているテキストボックス
                                txtOperation = m_TextBoxList[this.m_DataGridViewList.IndexOf(dgvOperation)];

                                //現在操作中の組を取得
                                intDGVKumi = Convert.ToInt32(txtOperation.Text);

                                //現在操作中のレーンを取得
                                intDGVLane = Convert.ToInt32(dgvOperation.Rows[intDataRowCnt].Cells[0].Value);

                                //検索対象の組とレーンが見つかったならば、検索を終了する
                                if (intDGVKumi.Equals(intSearchItemKumi) && intDGVLane.Equals(intSearchItemLane))
                                {
                                    // On a match the grid becomes both the last-clicked and the
                                    // current grid and the heat is recorded; then earlier
                                    // highlighting is cleared and the row and its first cell are
                                    // selected.
                                    this.m_LastClickGrid = dgvOperation;
                                    this.m_CurrentGrid = dgvOperation;
                                    this.m_LastClickKumi = intDGVKumi;

                                    ResetDataGridViewSelectionColor();

                                    dgvOperation.Rows[intDataRowCnt].Selected = true;
                                    dgvOperation.Rows[intDataRowCnt].Cells[0].Selected = true;

                                    blnRt = true;
                                    break;
                                }
                            }
                        }

                        // Breaks out of the grid loop and then the page loop, leaving the found
                        // page on screen.
                        if (blnRt)
                        {
                            break;
                        }
                    }

                    if (blnRt)
                    {
                        break;
                    }

                    //ループを抜けることが出来なかったら、次ページに行く
                    if (!blnRt)
                    {
                        //最大探索を終えた場合は、再度始めから探索する
                        if (this.m_PageNow.Equals(this.m_PageSum))
                        {
                            // After the last page the search wraps to page 1 and marks that it has
                            // wrapped. Resetting the loop counter keeps the outer loop from ending
                            // at its bound.
                            m_CurrentTopKumi = 1;
                            m_PageNow = 1;

                            intPageSumCnt = 1;
                            blnSearchNGFlg = true;
                        }
                        else
                        {
                            // Otherwise the top heat advances by one page of split heats.
                            m_CurrentTopKumi = m_CurrentTopKumi + intSplit;
                            m_PageNow += 1;
                        }

                        //ページ移動
                        MovePageBySearch();

                        //ここまできても検索がうまくいかない場合は諦める
                        if (blnSearchNGFlg)
                        {
                            // Once the search has wrapped, it gives up when the page reached
                            // equals the page shown on entry.
                            if (intPageCnt.Equals(this.m_PageNow))
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                //検索終了表示
                this.Cursor = Cursors.Default;
            }

            // The wait cursor is restored in finally even if the search throws; the result stays
            // false when no grid row matched.
            return blnRt;
        }

        /// <summary>
        /// 組No（番号）から組が記録を持っているか調べる
        /// 対象種目・競技・組・ラウンドで見るため、注意
        /// </summary>
        /// <param name="inParamKumiNo">組No（番号）</param>
        /// <returns>true:紐づく記録がある false:記録がない</returns>
        private bool IsKirokuAriByKumiNo(int inParamKumiNo)
        {
            bool blnRet = false;

            // SEL0340 is built and run through DataAccessClient.Evaluate. Any row returned for
            // this tournament, event, sub number, round and heat counts as a record.
            SQL_SEL0340 l_objSql = new SQL_SEL0340(new SQL_SEL0340Parameters());
            l_objSql.Parameters.TAIKAINO = this.m_TaikaiNo;
            l_objSql.Parameters.KYOGINO = this.m_Data.KYOGINO;
            l_objSql.Parameters.SUBNO = this.m_Data.SUBNO;
            l_objSql.Parameters.ROUNDNO = this.m_Data.ROUNDNO;
            l_objSql.Parameters.KUMINO = inParamKumiNo;

            // 組の記録を検索
            DataAccessClient.Evaluate(l_objSql);

            blnRet = (l_objSql.ResultSet.Tables[0].Rows.Count > 0);

            return blnRet;
        }

        /// <summary>
        /// 組No（番号）とレーンNOから記録を持っているか調べる
        /// 対象種目・競技・組・ラウンドで見るため、注意
        /// </summary>
        /// <param name="inParamKumiNo">組No（番号）</param>
        /// <param name="inParamLaneNo">レーンNO</param>
        /// <returns>true:紐づく記録がある false:記録がない</returns>
        private bool IsKirokuAriByLaneNo(int inParamKumiNo, int inParamLaneNo)
        {
            bool blnRet = false;

            SQL_SEL0340 l_objSql = new SQL_SEL0340(new SQL_SEL0340Parameters());
            l_objSql.Parameters.TAIKAINO = this.m_TaikaiNo;
            l_objSql.Parameters.KYOGINO = this.m_Data.KYOGINO;
            l_objSql.Parameters.SUBNO = this.m_Data.SUBNO;
            l_objSql.Parameters.ROUNDNO = this.m_Data.ROUNDNO;
            l_objSql.Parameters.KUMINO = inParamKumiNo;

            // 組の記録を検索
            DataAccessClient.Evaluate(l_objSql);

            // This runs the same query as IsKirokuAriByKumiNo and then filters it in memory with
            // DataTable.Select on the LANE column; for example, lane 3 gives the filter LANE = 3.
            DataRow[] drSearch = l_objSql.ResultSet.Tables[0].Select("LANE = " + inParamLaneNo.ToString());

            blnRet = (drSearch.Length > 0);

            return blnRet;
        }

        /// <summary>
        /// 引数で取得したボタンのみページ変更を行うメソッド。
        /// 分け方に対して最適なページ数に移動する。
        /// 追加など特殊な組でない限りこちらを使用すること。
        /// </summary>
        /// <param name="btnParamTargetButton">押されたボタン</param>
        private void MovePageMain(Button btnParamTargetButton)
        {
            // Split is read once. Each button branch shifts the top heat by a whole page of split
            // heats and changes the page number to match.
            int split = GetSplit();

            //前ページへ移行する場合
            if (btnParamTargetButton.Equals(this.btnPreviousPage))
            {
                // Previous from the first page goes below heat 1, and MovePage clamps that back to
                // page 1.
                m_CurrentTopKumi = m_CurrentTopKumi - split;
                m_PageNow -= 1;
            }

            //次ページへ移行する場合
            if (btnParamTargetButton.Equals(this.btnNextPage))
            {
                // Next past the last heat is clamped by MovePage.
                m_CurrentTopKumi = m_CurrentTopKumi + split;
                m_PageNow += 1;
            }

            //先頭ページへ移行する場合
            if (btnParamTargetButton.Equals(this.btnFirstPage))
            {
                m_CurrentTopKumi = 1;
                m_PageNow = 1;
            }

            //最終ページへ移行する場合
            if (btnParamTargetButton.Equals(this.btnFinalPage))
            {
                // This gives the top heat of the last page. For example, 3 pages of 4 give 12 - 3
                // = 9.
                m_CurrentTopKumi = this.m_PageSum * split - (split - 1);
                m_PageNow = this.m_PageSum;
            }

            // MovePage runs for every button, including one that matches none of the four, so the
            // display is always redrawn.
            MovePage();
        }

        /// <summary>
        /// ページ移動を行う
        /// </summary>
        private void MovePage()
        {
            //設定されている組未満になったら戻す
            if (m_CurrentTopKumi < 1)
            {
                // Going below heat 1 resets to the first page and recomputes the page total from
                // KUMISU for the split in use.
                m_CurrentTopKumi = 1;
                m_PageNow = 1;

                if (GetSplit().Equals(1))
                {
                    // With one heat per page, the page total equals the heat count.
                    m_PageSum = m_Data.KUMISU;
                }

                if (GetSplit().Equals(2))
                {
                    // An odd heat count adds one page for the last heat. For example, KUMISU 5
                    // gives 2+1 = 3.
                    m_PageSum = (m_Data.KUMISU / 2) + (m_Data.KUMISU % 2 == 0 ? 0 : 1);
                }

                if (GetSplit().Equals(4))
                {
                    // Leftover heats add one page. For example, KUMISU 10 gives 10/4+1 = 3.
                    m_PageSum = (m_Data.KUMISU / 4) + (m_Data.KUMISU % 4 == 0 ? 0 : 1);
                }
            }

            //設定されている組を超えたら戻す
            if (m_CurrentTopKumi > m_Data.KUMISU)
            {
                // Going past the last heat sets the top heat to the last heat itself. For example,
                // Next from top heat 9 with split 4 and KUMISU 10 gives 13, which is clamped to
                // 10; the page total then becomes 12/4 + 1 = 4, and heat 10 heads the last page.
                m_CurrentTopKumi = m_Data.KUMISU;

                if (GetSplit().Equals(1))
                {
                    m_PageSum = m_Data.KUMISU;
                }

                if (GetSplit().Equals(2))
                {
                    // Here m_CurrentTopKumi equals KUMISU. An even top heat adds the page before
                    // it and an odd KUMISU the last heat's page. For example, KUMISU 6 gives
                    // 3+1 = 4 and KUMISU 5 gives 2+1 = 3.
                    m_PageSum = (m_Data.KUMISU / 2) + (m_CurrentTopKumi % 2 == 0 ? 1 : 0) + (m_Data.KUMISU % 2 == 0 ? 0 : 1);
                }

                if (GetSplit().Equals(4))
                {
                    // Pages of four from the top heat, plus one when the top heat is not 1, 5,
                    // 9 and so on. For example, KUMISU 9 gives 3 pages and KUMISU 8 gives 3.
                    m_PageSum = ((m_Data.KUMISU - ((m_CurrentTopKumi - 1) % 4) + 3) / 4) + ((((m_CurrentTopKumi - 1) % 4) == 0) ? 0 : 1);
                }

                // The current page becomes the newly computed last page.
                m_PageNow = m_PageSum;
            }

            //総組数が４未満なのに分け方が１以外だった場合は問題回避
            if (m_Data.KUMISU < 4 && (!GetSplit().Equals(1)) && m_CurrentTopKumi > 1)
            {
                // With fewer than four heats, a split other than 1 and a top heat past 1, the
                // total is forced to two pages. For example, KUMISU 3, split 2 and top heat 3 give
                // two pages.
                m_PageSum = 2;
            }

            //総ページ数が０ページになることを回避
            if (m_PageSum.Equals(0))
            {
                // A heat count of 0 would give 0 pages, so at least one page is kept.
                m_PageSum = 1;
            }

            //ページに表示する組をクリア
            m_KumiNoList.Clear();

            //分け方の数だけループを回して組を追加
            for (int intKumiCnt = 1; intKumiCnt <= GetSplit(); intKumiCnt++)
            {
                // Lists split consecutive heats from the top heat without capping at KUMISU. For
                // example, top heat 9 with split 4 gives 9, 10, 11 and 12 even when KUMISU is 10.
                m_KumiNoList.Add(m_CurrentTopKumi + intKumiCnt - 1);
            }

            // The redraw runs last so that it sees the updated top heat, page values and heat
            // list.
            SetKumiwakeDataGridViewFor1940();
        }
    }
}
