/*
 * Manages the affiliation list on this page and the checks run before bulk Excel import or export.
 * Add, edit, delete and delete-all each change the database through CompetitionManagement, commit
 * through DataAccessClient, then call ReloadSyozoku(true). ReloadSyozoku refills the shared
 * m_SyozokuData field with UpdateSyozokuListData and redraws the grid with DispSyozoku. The grid's
 * own sort only fires Sorted, and that handler redraws rows in the chosen column's order. The
 * Excel checks run three database queries for the current meet, m_Taikaino, in a fixed order and
 * show the message for the first one that fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Diagnostics;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00400
{
    public partial class MN00400 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 行インデックスを指定の行に設定する。
        /// </summary>
        /// <param name="grid">グリッド</param>
        /// <param name="index">行</param>
        private void SetSaveIndexToDataGridView( DataGridView grid, int index )
        {
            // An empty grid has no row to select, so nothing is changed.
            if (grid.Rows.Count == 0)
            {
                return;
            }
            // An index past the end falls back to the last row. For example, with 5 rows and index
            // 7, row 4 is selected and scrolled to the top.
            if (grid.Rows.Count <= index)
            {
                grid.Rows[grid.Rows.Count - 1].Selected = true;
                grid.FirstDisplayedScrollingRowIndex = grid.Rows.Count - 1;
                return;
            }
            // Always true here, since the empty case has already returned; the requested row is
            // selected and made the first visible row.
            if (grid.Rows.Count > 0)
            {
                grid.Rows[index].Selected = true;
                grid.FirstDisplayedScrollingRowIndex = index;
            }
        }

        /// <summary>
        /// 文字列を出力ファイル向けに整形する。
        /// </summary>
        private string MakeString(string[] str, bool isAddBr)
        {
            // Null and zero-length arrays both give an empty string.
            if (str == null)
            {
                return string.Empty;
            }
            if (str.Length == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            // Joins the parts in order. With isAddBr, a line break follows every part except the
            // last, so {"a","b","c"} gives a, b and c on three lines with no trailing break.
            // Without it, the result is "abc".
            for (int i = 0; i < str.Length; i++)
            {
                if (isAddBr && i != str.Length - 1)
                {
                    sb.AppendLine(str[i]);
                }
                else
                {
                    sb.Append(str[i]);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 文字列を出力ファイル向けに整形する。
        /// </summary>
        private string MakeSeinenString(string seinen)
        {
            // Strings that are null, empty or shorter than four characters give an empty string,
            // because Substring(2, 2) needs characters at indexes 2 and 3.
            if (string.IsNullOrEmpty(seinen))
            {
                return string.Empty;
            }
            if (seinen.Length < 4)
            {
                return string.Empty;
            }
            // Wraps the third and fourth characters in parentheses. For example, "2001" gives
            // "(01)".
            var sb = new StringBuilder();
            sb.Append("(");
            sb.Append(seinen.Substring(2, 2));
            sb.Append(")");

            return sb.ToString();
        }

        /// <summary>
        /// 簡易データの出力前チェックを行います。
        /// </summary>
        private bool ConfirmDataForExcelOut()
        {
            // Only the first failing check shows its message, and true is returned only when all
            // three pass. The order of the checks decides which message the user sees.
            var isOk = false;

            //①大会記録上、ラウンド数が「１」を超える競技が存在するかどうかをチェック。
            if (!IsRoundCount1())
            {
                PrimaryGears.ShowError("MN00400_MSG10", "この大会は、複数ラウンド登録した競技が存在するため出力できません。");
            }
            //②記録入力済みの種目が競技者情報に存在するかどうかをチェック。
            else if (!IsNotExistKirokuRasult())
            {
                PrimaryGears.ShowError("MN00400_MSG11", "この大会は、既に記録入力を行っている競技が存在するため出力できません。");
            }
            //③競技（「出力対象外の種目リスト」条件分）
            else if (!IsNotExistsExcludedKyougi())
            {
                PrimaryGears.ShowError("MN00400_MSG12", "この大会は、出力対象外の種目が競技一覧に存在するため\r\n出力処理を行えません。\r\n（出力対象外の種目：駅伝／道路競歩／マラソン）");
            }
            else
            {
                isOk = true;
            }

            return isOk;
        }
        /// <summary>
        /// 指定ファイルが、他ソフトなどで使用中（ロックされている）かどうかを判定する。
        /// </summary>
        /// <param name="strParamTargetFilePath">チェック対象ファイルのFull Path</param>
        /// <returns>True=Locked（使用中）</returns>
        private bool IsFileLocked(string strParamTargetFilePath)
        {
            // A path that does not exist is reported as not locked, because no stream is opened.
            var isExistsFileLocked = false;

            System.IO.FileStream objFileStream = null;
            try
            {
                if (System.IO.File.Exists(strParamTargetFilePath))
                {
                    // Opening for read/write with FileShare.None fails while another process holds
                    // the file open. Any exception from the open is counted as locked.
                    objFileStream = new System.IO.FileStream(strParamTargetFilePath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
                }
            }
            catch
            {
                isExistsFileLocked = true;
            }
            finally
            {
                // The test stream is closed at once, so this check itself does not leave the file
                // held.
                if (objFileStream != null)
                {
                    objFileStream.Close();
                }
            }

            return isExistsFileLocked;
        }

        /// <summary>
        /// 入力処理実行前チェックを行います。
        /// </summary>
        private bool ConfirmDataForExcelIn()
        {
            // Uses the same three checks in the same order as ConfirmDataForExcelOut, but with the
            // input-side message IDs and texts.
            var isExecute = false;

            //①大会記録上、ラウンド数が「１」を超える競技が存在するかどうかをチェック。
            if (!IsRoundCount1())
            {
                PrimaryGears.ShowError("MN00400_MSG13", "この大会は、複数ラウンド登録した競技が存在するため入力処理を行えません。");
            }
            //②記録入力済みの種目が競技者情報に存在するかどうかをチェック。
            else if (!IsNotExistKirokuRasult())
            {
                PrimaryGears.ShowError("MN00400_MSG14", "この大会は、既に記録入力を行っている競技が存在するため入力処理を行えません。");
            }
            //③競技（「出力対象外の種目リスト」条件分）
            else if (!IsNotExistsExcludedKyougi())
            {
                PrimaryGears.ShowError("MN00400_MSG15", "この大会は、入力処理対象外の種目が競技一覧に存在するため\r\n入力処理を行えません。\r\n（入力処理対象外の種目：駅伝／道路競歩／マラソン）");
            }
            else
            {
                isExecute = true;
            }

            return isExecute;
        }

        private bool ExecuteExcelOutForKaniData()
        {
            var isResult = false;

            return isResult;
        }

        /// <summary>
        /// 「大会記録」の「ラウンド数」が「１」を超える競技が存在しないかを判定する。
        /// </summary>
        private bool IsRoundCount1()
        {
            var isOk = false;

            // The check passes only when the SELb756 query for this meet returns zero rows.
            var sqldata = CompetitionManagement.ExecuteSQL_SELb756(new SQL_SELb756Parameters()
            {
                TAIKAINO = m_Taikaino
            });
            //抽出件数が 0 ならば
            if (sqldata.ResultSet.Tables[0].Rows.Count <= 0)
            {
                isOk = true;
            }

            return isOk;
        }

        /// <summary>
        /// 「結果記録」に記録入力済みの競技が存在しないか判定する。
        /// </summary>
        private bool IsNotExistKirokuRasult()
        {
            var isOk = false;

            // Same pattern as IsRoundCount1: true only when the SELb757 query for this meet
            // returns no rows.
            var sqldata = CompetitionManagement.ExecuteSQL_SELb757(new SQL_SELb757Parameters()
            {
                TAIKAINO = m_Taikaino
            });
            //抽出件数が 0 ならば
            if (sqldata.ResultSet.Tables[0].Rows.Count <= 0)
            {
                isOk = true;
            }

            return isOk;
        }

        /// <summary>
        /// 種目が以下の種目でないか判定する。
        /// ※駅伝、道路競歩、マラソン
        /// </summary>
        private bool IsNotExistsExcludedKyougi()
        {
            var isOk = false;

            var p = new SQL_SELb759Parameters();
            p.TAIKAINO = m_Taikaino;
            var sqldata = CompetitionManagement.ExecuteSQL_SELb759(p);
            // Builds a DataTable.Select filter like "SYUMOKUKUBUN IN (a, b, c)" from the codes
            // that GenericCodeMap holds for RoadRace, WalkingRace and LongRelayRace in the
            // AthleticEvents group. The empty second argument means no sort.
            var result = sqldata.ResultSet.Tables[0].Select("SYUMOKUKUBUN IN (" +
                                              GenericCodeMap.GroupOf("AthleticEvents")["RoadRace"].Code.ToString() + ", " +
                                              GenericCodeMap.GroupOf("AthleticEvents")["WalkingRace"].Code.ToString() + ", " +
                                              GenericCodeMap.GroupOf("AthleticEvents")["LongRelayRace"].Code.ToString() + ")", string.Empty);

            // Any row with one of those event classes makes the check fail.
            if (result.Length <= 0)
            {
                isOk = true;
            }

            return isOk;
        }


        /// <summary>
        /// 所属一覧を更新する
        /// </summary>
        private void ReloadSyozoku(bool reloadFlg)
        {
            // The first load has no sort order, so the grid is sorted by column 1, which holds
            // SYOZOKUNO. Sort raises Sorted, whose handler calls ReloadSyozoku(false) and draws
            // the rows.
            if (syozokuDataGridView.SortOrder == SortOrder.None)
            {
                // 所属で並び替え
                syozokuDataGridView.Sort(syozokuDataGridView.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                // Mono は行の無いグリッドの並べ替えで Sorted を起こさないため、その場合はここで読み込みます
                if (syozokuDataGridView.Rows.Count > 0)
                {
                    // The Sorted handler has already drawn the rows, so this outer call stops here
                    // to avoid a second pass.
                    return;
                }
            }

            var now = DateTime.Now;
            // Data is read again when the caller asks for it, or when the grid is empty. A sort
            // alone (reloadFlg false) redraws the rows from the m_SyozokuData already loaded.
            if (reloadFlg || syozokuDataGridView.Rows.Count == 0)
            {
                // The Trace lines only record elapsed milliseconds for the load and the display
                // steps.
                Trace.WriteLine("---------------↓");
                UpdateSyozokuListData();
                Trace.WriteLine("所属の読み込み = " + (DateTime.Now - now).TotalMilliseconds + " ms");
            }

            now = DateTime.Now;
            //行に追加
            DispSyozoku();
            Trace.WriteLine("所属の設定 = " + (DateTime.Now - now).TotalMilliseconds + " ms");
            Trace.WriteLine("/////////////////↑");
        }

        /// <summary>
        /// 所属を表示する。
        /// </summary>
        private void DispSyozoku()
        {
            // With no data, or a result with zero items, every row is removed.
            if (m_SyozokuData == null)
            {
                syozokuDataGridView.Rows.Clear();
                return;
            }
            if (m_SyozokuData.Items.Length == 0)
            {
                syozokuDataGridView.Rows.Clear();
                return;
            }

            // もし行が多ければ、不要な行を削除する
            if (syozokuDataGridView.Rows.Count > m_SyozokuData.Items.Length)
            {
                // Surplus rows are removed from the end, so the rows left can be reused in place
                // by SetValues below.
                for (int i = syozokuDataGridView.Rows.Count - 1; i >= m_SyozokuData.Items.Length; --i)
                {
                    syozokuDataGridView.Rows.RemoveAt(i);
                }
            }

            // Sorting a new list leaves m_SyozokuData.Items in query order for later redraws.
            var items = new List<SQL_SEL0205Unit>();
            items.AddRange(m_SyozokuData.Items);

            if (syozokuDataGridView.SortOrder != SortOrder.None)
            {
                // order is 1 for ascending and -1 for descending. For example, descending with
                // SYOZOKUNO 3 and 5 gives -1 * (3 - 5) = 2, so 5 comes first. A sorted column not
                // named in this switch keeps the query order.
                int order = syozokuDataGridView.SortOrder == SortOrder.Ascending ? 1 : -1;
                switch (syozokuDataGridView.SortedColumn.Name)
                {
                    case "colSyozokuCode": items.Sort((x, y) => order * (x.SYOZOKUNO - y.SYOZOKUNO)); break;
                    case "colSyozokuSyozokumei": items.Sort((x, y) => order * string.Compare(x.SYOZOKUMEI, y.SYOZOKUMEI)); break;
                    case "colSyozokuSyozokukana": items.Sort((x, y) => order * string.Compare(x.SYOZOKUKANA, y.SYOZOKUKANA)); break;
                    case "colSyozokuSeisiki": items.Sort((x, y) => order * string.Compare(x.SYOZOKUSEISIKI, y.SYOZOKUSEISIKI)); break;
                    case "colSyozokuSyozokuRyaku": items.Sort((x, y) => order * string.Compare(x.SYOZOKURYAKU, y.SYOZOKURYAKU)); break;
                    case "colSyozokuSyozokutimei": items.Sort((x, y) => order * string.Compare(x.SYOZOKUTIMEI, y.SYOZOKUTIMEI)); break;
                }
            }
            else
            {
                // With no sort order, rows fall back to ascending affiliation number.
                items.Sort((x, y) => x.SYOZOKUNO - y.SYOZOKUNO);
            }

            int rowindex = 0;
            foreach (SQL_SEL0205Unit item in items)
            {
                var rowVals = new List<Object>();
                // Values must match the grid's column order. Column 0 is left blank and column 1
                // receives SYOZOKUNO, which is the column ReloadSyozoku sorts by first.
                rowVals.Add(string.Empty);
                rowVals.Add(item.SYOZOKUNO);
                rowVals.Add(item.SYOZOKUMEI);
                rowVals.Add(item.SYOZOKUKANA);
                rowVals.Add(item.SYOZOKUSEISIKI);
                rowVals.Add(item.SYOZOKURYAKU);
                rowVals.Add(item.SYOZOKUMEI_E);
                rowVals.Add(item.SYOZOKUTIMEI);
                rowVals.Add(item.KOJIN_DANSHI_CNT);
                rowVals.Add(item.KOJIN_JOSHI_CNT);
                rowVals.Add(item.KOJIN_GOKEI_CNT);
                rowVals.Add(item.TEAM_DANSHI_CNT);
                rowVals.Add(item.TEAM_JOSHI_CNT);
                rowVals.Add(item.TEAM_GOKEI_CNT);

                //行設定
                if (rowindex < syozokuDataGridView.Rows.Count)
                {
                    syozokuDataGridView.Rows[rowindex].SetValues(rowVals.ToArray());
                }
                else
                {
                    syozokuDataGridView.Rows.Add(rowVals.ToArray());
                }
                rowindex++;
            }
        }

        /// <summary>
        /// 所属を登録する。
        /// </summary>
        private void InsertSyozoku()
        {
            // The CM01200 dialog collects the new affiliation's values. Anything other than OK
            // leaves the database unchanged.
            var rt = PrimaryGears.ShowDialog("CM01200");

            //OK以外ならば抜ける
            if (rt != DialogResult.OK)
            {
                return;
            }
            SharedData sd = PrimaryGears.GetSharedData("CM01200");

            var sqlp1 = new SQL_SEL0220Parameters();
            sqlp1.TAIKAINO = m_Taikaino;
            // The new affiliation number is one more than the SEL0220 MAX for this meet. For
            // example, MAX 12 gives number 13.
            var sqldata1 = CompetitionManagement.ExecuteSQL_SEL0220(sqlp1);

            var sqlp = new SQL_INS0202Parameters();
            sqlp.TAIKAINO = m_Taikaino;
            sqlp.SYOZOKUNO = sqldata1[0].MAX + 1;
            sqlp.SYOZOKUTINO = Convert.ToInt32(sd.Volatilly["SYOZOKUTINO"]);
            sqlp.SYOZOKUMEI = Convert.ToString(sd.Volatilly["SYOZOKUMEI"]);
            sqlp.SYOZOKUKANA = Convert.ToString(sd.Volatilly["SYOZOKUKANA"]);
            sqlp.SYOZOKURYAKU = Convert.ToString(sd.Volatilly["SYOZOKURYAKU"]);
            sqlp.SYOZOKUSEISIKI = Convert.ToString(sd.Volatilly["SYOZOKUSEISIKIMEI"]);
            CompetitionManagement.ExecuteSQL_INS0202(sqlp);

            // A non-empty English name adds an English-name row for the new number.
            var eng = Convert.ToString(sd.Volatilly["SYOZOKUENG"]);
            //英語名が入っていたら
            if (!string.IsNullOrEmpty(eng))
            {
                //英語Mapを登録する
                var insp = new SQL_INS020eParameters
                {
                    TAIKAINO = m_Taikaino,
                    SYOZOKUNO = sqlp.SYOZOKUNO,
                    SYOZOKUMEI_E = eng,
                    EXTEND1 = 0,
                    EXTEND2 = 0,
                    EXTEND3 = 0,
                    EXTEND4 = 0,
                    EXTEND5 = 0,
                    EXTEND6 = 0,
                    EXTEND7 = string.Empty,
                    EXTEND8 = string.Empty,
                    EXTEND9 = string.Empty
                };
                CompetitionManagement.ExecuteSQL_INS020e(insp);
            }
            //英語名が入っていなかったらすでに登録されているかもしれないので
            else
            {
                // 英語Mapはあるかもしれないので削除しておく
                var delp = new SQL_DEL190dParameters
                {
                    TAIKAINO = m_Taikaino,
                    SYOZOKUNO = sqlp.SYOZOKUNO
                };
                // With no English name, any English-name row already stored under this number is
                // deleted, so none is left with the new affiliation.
                CompetitionManagement.ExecuteSQL_DEL190d(delp);
            }

            // The insert and the English-name change are committed together, and only then is the
            // list reloaded from the database.
            DataAccessClient.Commit();

            ReloadSyozoku(true);
        }

        /// <summary>
        /// 所属を変更する。
        /// </summary>
        private void UpdateSyozoku()
        {
            var sqlp1 = new SQL_SEL0235Parameters();
            sqlp1.TAIKAINO = m_Taikaino;
            // Uses the first selected row, so a row must be selected before this is called.
            sqlp1.SYOZOKUNO = Convert.ToInt32(syozokuDataGridView.SelectedRows[0].Cells["colSyozokuCode"].Value);

            var sqldata1 = CompetitionManagement.ExecuteSQL_SEL0235(sqlp1);
            // The affiliation is read again from the database. Zero rows means it was deleted, and
            // more than one means the data is inconsistent; both stop with a warning before the
            // dialog opens.
            if (sqldata1.Items.Length <= 0)
            {
                PrimaryGears.ShowWarning("MN00400_MSG04", "この所属は削除されています");
                return;
            }
            else if (sqldata1.Items.Length != 1)
            {
                PrimaryGears.ShowWarning("MN00400_MSG05", "この所属はデータが異常です");
                return;
            }

            //選択行のデータを渡す
            SharedData sd = PrimaryGears.GetSharedData("CM01200");
            // MODE 1 and the current values are put into CM01200's shared data before ShowDialog,
            // so the dialog opens with the stored affiliation filled in.
            sd.Volatilly.SetValue("MODE", 1);
            sd.Volatilly.SetValue("SYOZOKUMEI", sqldata1[0].SYOZOKUMEI);
            sd.Volatilly.SetValue("SYOZOKUKANA", sqldata1[0].SYOZOKUKANA);
            sd.Volatilly.SetValue("SYOZOKURYAKU", sqldata1[0].SYOZOKURYAKU);
            sd.Volatilly.SetValue("SYOZOKUSEISIKIMEI", sqldata1[0].SYOZOKUSEISIKI);
            sd.Volatilly.SetValue("SYOZOKUENG", sqldata1[0].SYOZOKUMEI_E);
            sd.Volatilly.SetValue("SYOZOKUTINO", sqldata1[0].SYOZOKUTINO);

            var rt = PrimaryGears.ShowDialog("CM01200");

            //OK以外ならば抜ける
            if (rt != DialogResult.OK)
            {
                return;
            }
            SharedData sd2 = PrimaryGears.GetSharedData("CM01200");

            var sqlp = new SQL_UPD0204Parameters();
            sqlp.TAIKAINO = m_Taikaino;
            // The affiliation number comes from the selected grid row again, not from the dialog.
            sqlp.SYOZOKUNO = Convert.ToInt32(syozokuDataGridView.SelectedRows[0].Cells["colSyozokuCode"].Value);
            sqlp.SYOZOKUTINO = Convert.ToInt32(sd.Volatilly["SYOZOKUTINO"]);
            sqlp.SYOZOKUMEI = Convert.ToString(sd.Volatilly["SYOZOKUMEI"]);
            sqlp.SYOZOKUKANA = Convert.ToString(sd.Volatilly["SYOZOKUKANA"]);
            sqlp.SYOZOKURYAKU = Convert.ToString(sd.Volatilly["SYOZOKURYAKU"]);
            sqlp.SYOZOKUSEISIKI = Convert.ToString(sd.Volatilly["SYOZOKUSEISIKIMEI"]);
            CompetitionManagement.ExecuteSQL_UPD0204(sqlp);

            // 英語Map更新
            string eng = Convert.ToString(sd.Volatilly["SYOZOKUENG"]);
            //英語名が入っていたら
            if (!string.IsNullOrEmpty(eng))
            {
                var upd = new SQL_UPD020aParameters
                {
                    TAIKAINO = m_Taikaino,
                    SYOZOKUNO = sqlp.SYOZOKUNO,
                    SYOZOKUMEI_E = eng,
                    EXTEND1 = 0,
                    EXTEND2 = 0,
                    EXTEND3 = 0,
                    EXTEND4 = 0,
                    EXTEND5 = 0,
                    EXTEND6 = 0,
                    EXTEND7 = string.Empty,
                    EXTEND8 = string.Empty,
                    EXTEND9 = string.Empty
                };
                //Mapを更新したら、更新できない＝新規ならば
                int ret = CompetitionManagement.ExecuteSQL_UPD020a(upd);
                // UPD020a returns the number of rows it changed. Zero means no English-name row
                // existed yet, so one is inserted.
                if (ret == 0)
                {
                    //英語Mapを登録する
                    var insp = new SQL_INS020eParameters
                    {
                        TAIKAINO = m_Taikaino,
                        SYOZOKUNO = sqlp.SYOZOKUNO,
                        SYOZOKUMEI_E = eng,
                        EXTEND1 = 0,
                        EXTEND2 = 0,
                        EXTEND3 = 0,
                        EXTEND4 = 0,
                        EXTEND5 = 0,
                        EXTEND6 = 0,
                        EXTEND7 = string.Empty,
                        EXTEND8 = string.Empty,
                        EXTEND9 = string.Empty
                    };
                    CompetitionManagement.ExecuteSQL_INS020e(insp);
                }
            }
            //英語名が入っていなかったらすでに登録されているかもしれないので
            else
            {
                // 英語Mapはあるかもしれないので削除しておく
                var delp = new SQL_DEL190dParameters
                {
                    TAIKAINO = m_Taikaino,
                    SYOZOKUNO = sqlp.SYOZOKUNO
                };
                // Clearing the English name deletes any stored English-name row for this
                // affiliation.
                CompetitionManagement.ExecuteSQL_DEL190d(delp);
            }

            // The main update and the English-name change are committed together before the list
            // is reloaded.
            DataAccessClient.Commit();

            ReloadSyozoku(true);
        }

        /// <summary>
        /// 所属を削除する。
        /// </summary>
        private void DeleteSyozoku()
        {
            //削除行無ければ抜ける
            if (syozokuDataGridView.Rows.Count == 0)
            {
                // Only an empty grid is guarded here. Otherwise the first selected row supplies
                // the affiliation number.
                return;
            }

            //所属の使用判定
            var sqlp1 = new SQL_SEL021fParameters();
            sqlp1.TAIKAINO = m_Taikaino;
            sqlp1.SYOZOKUNO1 = Convert.ToInt32(syozokuDataGridView.SelectedRows[0].Cells["colSyozokuCode"].Value);
            var sqldata1 = CompetitionManagement.ExecuteSQL_SEL021f(sqlp1);

            // SEL021f returns two counts for this affiliation. If either is above zero, deletion
            // is refused with a warning.
            if (sqldata1[0].COUNT1 > 0 || sqldata1[0].COUNT2 > 0)
            {
                PrimaryGears.ShowWarning("MN00400_MSG11", "この所属は削除できません");
                return;
            }

            //選択された所属削除
            if (DialogResult.Cancel == PrimaryGears.ShowQuestion("MN00400_MSG12", "選択されている所属を削除します\nよろしいですか？", MessageBoxButtons.OKCancel))
            {
                // The user must confirm with OK. Cancel leaves the data untouched.
                return;
            }

            var sqlp = new SQL_DEL0206Parameters();
            sqlp.TAIKAINO = m_Taikaino;
            sqlp.SYOZOKUNO = Convert.ToInt32(syozokuDataGridView.SelectedRows[0].Cells["colSyozokuCode"].Value);
            CompetitionManagement.ExecuteSQL_DEL0206(sqlp);

            // 英語Map削除
            var delp = new SQL_DEL190dParameters();
            delp.TAIKAINO = m_Taikaino;
            delp.SYOZOKUNO = sqlp.SYOZOKUNO;
            // The English-name row for the same number is deleted in the same transaction as the
            // affiliation.
            CompetitionManagement.ExecuteSQL_DEL190d(delp);

            DataAccessClient.Commit();

            ReloadSyozoku(true);
        }

        //  <Summary>
        //全ての所属を削除する
        //  </Summary>
        private void AllDeleteSyozoku()
        {
            var sqlp = new SQL_SEL0234Parameters();
            sqlp.TAIKAINO = m_Taikaino;
            // Any COUNT above zero from SEL0234 blocks deleting all affiliations, and the warning
            // asks for competitors and teams to be deleted first.
            var sqldata = CompetitionManagement.ExecuteSQL_SEL0234(sqlp);

            //抽出件数を取得する
            if (sqldata[0].COUNT > 0)
            {
                PrimaryGears.ShowWarning("MN00400_MSG18", "競技者・チームが登録されています\n先に競技者・チームを削除してください");
                return;
            }

            if (PrimaryGears.ShowQuestion("MN00400_MSG19", "所属をすべて削除します\nよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                var delp20e = new SQL_DEL020eParameters()
                {
                    TAIKAINO = m_Taikaino
                };
                // Deletes every affiliation for the meet, then every English-name row for the
                // meet, before one commit.
                CompetitionManagement.ExecuteSQL_DEL020e(delp20e);

                // 英語Map削除
                var delp190e = new SQL_DEL190eParameters()
                {
                    TAIKAINO = m_Taikaino
                };
                CompetitionManagement.ExecuteSQL_DEL190e(delp190e);

                DataAccessClient.Commit();

                ReloadSyozoku(true);
            }
        }

        /// <summary>
        /// Runs after every grid sort, including the one that ReloadSyozoku starts itself. A plain
        /// redraw (false) keeps the loaded data. Exceptions are logged and not rethrown.
        /// </summary>
        private void syozokuDataGridView_Sorted(object sender, EventArgs e)
        {
            try
            {
                ReloadSyozoku(false);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void syozokuDataGridView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                // Compares rows only by their current index, so the grid's built-in sort keeps the
                // row order when ascending and reverses it when descending. The real ordering is
                // rewritten by DispSyozoku when Sorted fires.
                e.SortResult = (e.RowIndex1 - e.RowIndex2) * ((sender as DataGridView).SortOrder == SortOrder.Ascending ? 1 : -1 );
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // A failure here is logged, and the comparison result is left as it was.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 所属一覧
        /// のデータを更新
        /// </summary>
        private void UpdateSyozokuListData()
        {
            //所属の抽出条件を設定する
            SQL_SEL0205Parameters sqlp = new SQL_SEL0205Parameters();
            sqlp.TAIKAINO = m_Taikaino;
            // Replaces the shared m_SyozokuData that DispSyozoku reads. It is called only when
            // ReloadSyozoku decides a reload is needed.
            m_SyozokuData = CompetitionManagement.ExecuteSQL_SEL0205(sqlp);
        }
    }
}
