/*
 * Handles team membership and all-time records on the competition registration screen, and every
 * query is scoped by m_Taikaino. The team tab has two views, by affiliation (tab 0) and by event
 * (tab 1), and the selected grid rows feed parameter objects for CompetitionManagement calls. Team
 * edits end with DataAccessClient.Commit and ReloadTeam(true). ReloadRekidai refreshes the main
 * records grid first, refetching or reusing m_RekidaiData, and then the sub grid, which reads the
 * main grid's selection. InsertRekidai reads values from the CM01100 dialog, inserts a record
 * under the next number with its lap and combined-event rows, then commits and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;

//指定クラスライブラリー
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

//名称区間
//MN00400_大会新規登録画面
namespace MiteVio.DRADEBEX.MN00400
{
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
        #region 表示取得処理

        #region チーム関連

        /// <summary>
        /// Adds every competitor returned by SQL_SEL022b to the selected team. Any exception is
        /// caught below and only logged as a warning, so nothing reaches the caller.
        /// </summary>
        private void OnClickAddAllKyogisyaButton(object sender, EventArgs e)
        {
            try
            {
                // Leaves before touching the database when the team grid of the active tab has no
                // rows; other tab indices skip both checks.
                if (this.teamTabControl.SelectedIndex == 0)
                {
                    if (teamSTDataGrid.Rows.Count <= 0)
                    {
                        return;
                    }
                }
                else if (this.teamTabControl.SelectedIndex == 1)
                {
                    if (teamKTDataGrid.Rows.Count <= 0)
                    {
                        return;
                    }
                }
                //競技団体別の種目に属する選手をチームに追加する処理
                using (var Scope = TransactionHelper.Scope)
                {
                    //競技団体別の種目に属する選手を取得
                    var param = new SQL_SEL022bParameters();
                    // Tab 0 takes team and event from teamSTDataGrid and affiliation from
                    // teamSSDataGrid; tab 1 takes team and affiliation from teamKTDataGrid and
                    // event from teamKKyogiDataGrid.
                    param.TAIKAINO = this.m_Taikaino;
                    //所属別の場合
                    if (teamTabControl.SelectedIndex == 0)
                    {
                        param.TEAMNO = Convert.ToInt32(this.teamSTDataGrid.SelectedRows[0].Cells["colTeamS2Teamno"].Value);
                        param.SYOZOKUNO1 = Convert.ToInt32(this.teamSSDataGrid.SelectedRows[0].Cells["colTeamS1Code"].Value);
                        param.KYOGINO = Convert.ToInt32(this.teamSTDataGrid.SelectedRows[0].Cells["colTeamS2Kyogino"].Value);
                    }
                    //競技別の場合
                    else if (teamTabControl.SelectedIndex == 1)
                    {
                        param.TEAMNO = Convert.ToInt32(this.teamKTDataGrid.SelectedRows[0].Cells["colTeamK2Teamno"].Value);
                        param.SYOZOKUNO1 = Convert.ToInt32(this.teamKTDataGrid.SelectedRows[0].Cells["colTeamK2Syozokuno"].Value);
                        param.KYOGINO = Convert.ToInt32(this.teamKKyogiDataGrid.SelectedRows[0].Cells["colTeamK1Code"].Value);
                    }
                    // These are the competitors to insert; each one becomes one SQL_INS0208 call
                    // in the loop below.
                    var butInKyogibetu2 = CompetitionManagement.ExecuteSQL_SEL022b(param);
                    var parameter = new SQL_INS0208Parameters();
                    parameter.TAIKAINO = this.m_Taikaino;
                    // TEAMNO is copied from the select parameters so that the MAX lookup and every
                    // insert target the same team.
                    parameter.TEAMNO = param.TEAMNO;
                    //指定されたチームに追加する選手を取得
                    var parameterKyogitotSentaku = new SQL_SEL0236Parameters();
                    parameterKyogitotSentaku.TAIKAINO = this.m_Taikaino;
                    parameterKyogitotSentaku.TEAMNO = parameter.TEAMNO;
                    var teamKyogishaData = CompetitionManagement.ExecuteSQL_SEL0236(parameterKyogitotSentaku);
                    // Member IDs continue above the team's current maximum: with MAX 4 and three
                    // competitors, the rows get IDs 5, 6 and 7.
                    int max = teamKyogishaData[0].MAX + 1;
                    foreach (var item in butInKyogibetu2)
                    {
                        // One parameter object is reused for all inserts; only KYOGISYANO and ID
                        // change per competitor.
                        parameter.KYOGISYANO = item.KYOGISYANO;
                        parameter.ID = max;
                        CompetitionManagement.ExecuteSQL_INS0208(parameter);
                        max++;
                    }
                    // Commit runs once, after the whole loop, and ReloadTeam(true) then redraws
                    // the team grids from the database.
                    DataAccessClient.Commit();
                    ReloadTeam(true);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged as a warning and not rethrown, so a failed insert leaves
                // the screen as it was.
                LogSender.SendTraceLog(TraceType.Warn, ex);
            }
        }

        /// <summary>
        /// [チームメンバー削除]ボタンのクリックイベント処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnClickDeleteTeamMenberButton(object sender, EventArgs e)
        {
            // Deletes each selected member row from the selected team with one SQL_DEL020a call
            // per row; exceptions are only logged, as in the add handler.
            try
            {
                // Returns when the member grid of the active tab has no selected rows, so the
                // question dialog never appears with nothing to delete.
                if (this.teamTabControl.SelectedIndex == 0)
                {
                    if (teamSKDataGrid.SelectedRows.Count <= 0)
                    {
                        return;
                    }
                }
                else if (this.teamTabControl.SelectedIndex == 1)
                {
                    if (teamKKDataGrid.SelectedRows.Count <= 0)
                    {
                        return;
                    }
                }
                // Only Cancel aborts; any other result from the dialog goes on to the delete.
                var ret = PrimaryGears.ShowQuestion("MN00400_MSG25", "選択されているチームメンバーを削除します\nよろしいですか？", MessageBoxButtons.OKCancel);
                if (DialogResult.Cancel == ret)
                {
                    return;
                }
                using (var Scope = TransactionHelper.Scope)
                {
                    var param = new SQL_DEL020aParameters();
                    param.TAIKAINO = this.m_Taikaino;
                    //所属別の場合
                    if (teamTabControl.SelectedIndex == 0)
                    {
                        // The team number comes from the first selected team row, while each
                        // selected member row supplies one KYOGISYANO; multi-selecting three
                        // members gives three delete calls.
                        param.TEAMNO = Convert.ToInt32(this.teamSTDataGrid.SelectedRows[0].Cells["colTeamS2Teamno"].Value);
                        foreach (DataGridViewRow item in this.teamSKDataGrid.SelectedRows)
                        {
                            param.KYOGISYANO = Convert.ToInt32(item.Cells["colTeamS3Number"].Value);
                            CompetitionManagement.ExecuteSQL_DEL020a(param);
                        }
                    }
                    //競技別の場合
                    else if (teamTabControl.SelectedIndex == 1)
                    {
                        param.TEAMNO = Convert.ToInt32(this.teamKTDataGrid.SelectedRows[0].Cells["colTeamK2Teamno"].Value);
                        foreach (DataGridViewRow item in this.teamKKDataGrid.SelectedRows)
                        {
                            param.KYOGISYANO = Convert.ToInt32(item.Cells["colTeamK3Number"].Value);
                            CompetitionManagement.ExecuteSQL_DEL020a(param);
                        }
                    }
                    // Commit follows all deletes, and then the team grids are reloaded.
                    DataAccessClient.Commit();
                    ReloadTeam(true);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Warn, ex);
            }
        }

        /// <summary>
        /// データグリッドのセルクリック
        /// </summary>
        public void TeamCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only header clicks, where the row index is -1, change the sort; clicks on data cells
            // return at once.
            if (-1 != e.RowIndex)
            {
                return;
            }

            // Column 0 sorts by number and column 5 by record; clicks on any other header return
            // without reloading.
            if (0 == e.ColumnIndex)
            {
                m_TeamListSortType = CS_LIST_SORT_NUMBER;
            }
            else if (5 == e.ColumnIndex)
            {
                m_TeamListSortType = CS_LIST_SORT_KIROKU;
            }
            else
            {
                return;
            }
            // Reload with refetch so the new m_TeamListSortType is applied.
            this.ReloadTeam(true);
        }

        #endregion

        #region チーム関連 所属別

        /// <summary>
        /// チーム所属別左列データ取得
        /// </summary>
        /// <returns>3列目のデータ</returns>
        private SQL_SEL0215 GetTeamSyozokubetuCenterGridData()
        {
            // 該当データがない場合終了
            if (0 == this.teamSSDataGrid.Rows.Count)
            {
                // Returns null for an empty affiliation grid, so callers must check for null
                // before using the result.
                return null;
            }

            // データ選択の場合
            SQL_SEL0215Parameters param = new SQL_SEL0215Parameters();
            param.TAIKAINO = this.m_Taikaino;
            // Uses the first selected row's affiliation code, or the first row when nothing is
            // selected, so a populated grid always yields a query.
            if (this.teamSSDataGrid.SelectedRows != null &&
                this.teamSSDataGrid.SelectedRows.Count > 0)
            {
                int idx = this.teamSSDataGrid.SelectedRows[0].Index;
                param.SYOZOKUNO1 = Convert.ToInt32(this.teamSSDataGrid.Rows[idx].Cells["colTeamS1Code"].Value);
            }
            // データ未選択の場合
            else
            {
                param.SYOZOKUNO1 = Convert.ToInt32(this.teamSSDataGrid.Rows[0].Cells["colTeamS1Code"].Value);
            }

            return CompetitionManagement.ExecuteSQL_SEL0215(param);
        }

        /// <summary>
        /// チーム所属別右列データ取得
        /// </summary>
        /// <returns>3列目のデータ</returns>
        private SQL_SEL0216 GetTeamSyozokubetuRightGridData()
        {
            // 該当データがない場合終了
            if (0 == this.teamSTDataGrid.Rows.Count)
            {
                return null;
            }

            // データ選択の場合
            SQL_SEL0216Parameters param = new SQL_SEL0216Parameters();
            // Same fallback rule as the center grid: selected row first, otherwise row 0.
            param.TAIKAINO = this.m_Taikaino;
            if (this.teamSTDataGrid.SelectedRows != null &&
                this.teamSTDataGrid.SelectedRows.Count > 0)
            {
                int idx = this.teamSTDataGrid.SelectedRows[0].Index;
                // The team number is read by column position 2, not by name, so reordering
                // teamSTDataGrid's columns changes what is sent.
                param.TEAMNO = Convert.ToInt32(this.teamSTDataGrid.Rows[idx].Cells[2].Value);
            }
            // データ未選択の場合
            else
            {
                param.TEAMNO = Convert.ToInt32(this.teamSTDataGrid.Rows[0].Cells[2].Value);
            }

            return CompetitionManagement.ExecuteSQL_SEL0216(param);
        }

        #endregion

        #region チーム関連 競技別

        /// <summary>
        /// チーム競技別左列データ取得
        /// </summary>
        /// <returns>3列目のデータ</returns>
        private SQL_SEL0218 GetTeamKyogibetuCenterGridData()
        {
            // 該当データがない場合終了
            if (0 == this.teamKKyogiDataGrid.Rows.Count)
            {
                return null;
            }

            // データ選択の場合
            SQL_SEL0218Parameters param = new SQL_SEL0218Parameters();
            // Event number is read from column 0 of teamKKyogiDataGrid, taken from the selected
            // row or from row 0.
            param.TAIKAINO = this.m_Taikaino;
            if (this.teamKKyogiDataGrid.SelectedRows != null &&
                this.teamKKyogiDataGrid.SelectedRows.Count > 0)
            {
                int idx = this.teamKKyogiDataGrid.SelectedRows[0].Index;
                param.KYOGINO = Convert.ToInt32(this.teamKKyogiDataGrid.Rows[idx].Cells[0].Value);
            }
            // データ未選択の場合
            else
            {
                param.KYOGINO = Convert.ToInt32(this.teamKKyogiDataGrid.Rows[0].Cells[0].Value);
            }

            return CompetitionManagement.ExecuteSQL_SEL0218(param);
        }

        /// <summary>
        /// チーム競技別右列データ取得
        /// </summary>
        /// <returns>3列目のデータ</returns>
        private SQL_SEL0216 GetTeamKyogibetuRightGridData()
        {
            // 該当データがない場合終了
            if (0 == this.teamKTDataGrid.Rows.Count)
            {
                return null;
            }

            // データ選択の場合
            SQL_SEL0216Parameters param = new SQL_SEL0216Parameters();
            // For the event view, the team number is read from column 0 of teamKTDataGrid, again
            // by position.
            param.TAIKAINO = this.m_Taikaino;
            if (this.teamKTDataGrid.SelectedRows != null &&
                this.teamKTDataGrid.SelectedRows.Count > 0)
            {
                int idx = this.teamKTDataGrid.SelectedRows[0].Index;
                param.TEAMNO = Convert.ToInt32(this.teamKTDataGrid.Rows[idx].Cells[0].Value);
            }
            // データ未選択の場合
            else
            {
                param.TEAMNO = Convert.ToInt32(this.teamKTDataGrid.Rows[0].Cells[0].Value);
            }

            return CompetitionManagement.ExecuteSQL_SEL0216(param);
        }

        #endregion

        #region リロード

        #region 歴代記録関連
        /// <summary>
        /// 一覧の再表示を行います。
        /// </summary>
        /// <param name="reloadFlg">データ再取得フラグ</param>
        private void ReloadRekidai(bool reloadFlg)
        {
            // Main runs before sub because ReloadRekidaiSub reads the main grid's selected or
            // first row to choose its header.
            this.ReloadRekidaiMain(reloadFlg);
            this.ReloadRekidaiSub();
        }

        /// <summary>
        /// 歴代記録メイングリッドの再表示を行います。
        /// </summary>
        /// <param name="reloadFlg">データ再取得フラグ</param>
        private void ReloadRekidaiMain(bool reloadFlg)
        {
            // Refetches only when asked or when the grid is empty; otherwise it redraws from the
            // cached m_RekidaiData, for example after a sort radio button changes.
            if (reloadFlg ||
                this.rekidaikirokuDataGridView.Rows.Count == 0)
            {
                this.UpdateRekidaiListData();
            }
            this.DispRekidaiMain();
        }

        /// <summary>
        /// 歴代記録サブグリッドの再表示を行います。
        /// </summary>
        private void ReloadRekidaiSub()
        {
            // The sub grid is always cleared and rebuilt in full, unlike the main grid, which
            // reuses its rows.
            this.rekidaiRightDataGridView.Rows.Clear();
            SQL_SEL0226 subData = this.GetRekidaiRightGridData();
            if (subData != null &&
                subData.Items.Length > 0)
            {
                // The first column header depends on the main row's event class: the Mixed code
                // gives "種目", any other gives "関門". The selected row is used, and row 0 when
                // nothing is selected.
                if (this.rekidaikirokuDataGridView.SelectedRows.Count > 0)
                {
                    int syukubetu = Convert.ToInt32(this.rekidaikirokuDataGridView.SelectedRows[0].Cells["colRSyumokukubun"].Value);
                    if (syukubetu == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        this.rekidaiRightDataGridView.Columns[0].HeaderText = "種目";
                    }
                    else
                    {
                        this.rekidaiRightDataGridView.Columns[0].HeaderText = "関門";
                    }

                }
                else
                {
                    int syukubetu = Convert.ToInt32(this.rekidaikirokuDataGridView.Rows[0].Cells["colRSyumokukubun"].Value);
                    if (syukubetu == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        this.rekidaiRightDataGridView.Columns[0].HeaderText = "種目";
                    }
                    else
                    {
                        this.rekidaiRightDataGridView.Columns[0].HeaderText = "関門";
                    }
                }
                this.DispRekidaiSub(subData);
                // A Window background marks a grid with data, and a Control background with an
                // empty header marks no sub data.
                this.rekidaiRightDataGridView.BackgroundColor = SystemColors.Window;
            }
            else
            {
                this.rekidaiRightDataGridView.BackgroundColor = SystemColors.Control;
                this.rekidaiRightDataGridView.Columns[0].HeaderText = string.Empty;
            }
        }

        /// <summary>
        /// 歴代記録メイングリッドの再表示を行います。
        /// </summary>
        private void DispRekidaiMain()
        {
            // A null or empty cache clears the grid and stops, so the code below can assume at
            // least one item.
            if (null == this.m_RekidaiData)
            {
                this.rekidaikirokuDataGridView.Rows.Clear();
                return;
            }
            if (this.m_RekidaiData.Items.Length == 0)
            {
                this.rekidaikirokuDataGridView.Rows.Clear();
                return;
            }
            // Surplus rows are removed from the bottom so the remaining rows can be overwritten in
            // place: 10 rows and 7 items removes indices 9, 8 and 7.
            if (this.rekidaikirokuDataGridView.Rows.Count > this.m_RekidaiData.Items.Length)
            {
                for (int i = this.rekidaikirokuDataGridView.Rows.Count - 1; i >= this.m_RekidaiData.Items.Length; i--)
                {
                    this.rekidaikirokuDataGridView.Rows.RemoveAt(i);
                }
            }
            // Sorting a new list leaves the order of m_RekidaiData.Items itself untouched. When
            // neither radio button is checked, the list keeps the query's order.
            List<SQL_SEL0225Unit> list = new List<SQL_SEL0225Unit>();
            list.AddRange(this.m_RekidaiData.Items);
            if (this.sortKirokuRadioButton.Checked)
            {
                // Record order compares gender, comment print order, category, event print order,
                // event number, ID and then record number, each by integer subtraction.
                list.Sort((x, y) =>
                {
                    int flg = 0;
                    flg = x.SEIBETUNO - y.SEIBETUNO;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.COMMENT_PRINTNO - y.COMMENT_PRINTNO;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.SYUBETU_PRINTNO - y.SYUBETU_PRINTNO;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.SYUMOKU_PRINTNO - y.SYUMOKU_PRINTNO;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.KYOGINO - y.KYOGINO;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.ID - y.ID;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.REKIDAINO - y.REKIDAINO;
                    return flg;
                });
            }
            else if (this.sortKyogiRadioButton.Checked)
            {
                // Event order uses the same keys but moves comment print order after ID, so
                // records of one event stay together.
                list.Sort((x, y) =>
                {
                    int flg = 0;
                    flg = x.SEIBETUNO - y.SEIBETUNO;
                    if (flg != 0)
                    {
                        return flg;
                    }

                    flg = x.SYUBETU_PRINTNO - y.SYUBETU_PRINTNO;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.SYUMOKU_PRINTNO - y.SYUMOKU_PRINTNO;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.KYOGINO - y.KYOGINO;
                    if (flg != 0)
                    {
                        return flg;
                    }

                    flg = x.ID - y.ID;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.COMMENT_PRINTNO - y.COMMENT_PRINTNO;
                    if (flg != 0)
                    {
                        return flg;
                    }
                    flg = x.REKIDAINO - y.REKIDAINO;
                    return flg;
                });
            }

            int pos = 0;
            foreach (SQL_SEL0225Unit data in list)
            {
                string name = string.Empty;
                // Builds the event label. SABUNO 0 in Mixed or LongRelayRace adds " 総合", and
                // SABUNO 0 otherwise uses the event name alone. A nonzero SABUNO in LongRelayRace
                // appends the ID and "区" (ID 3 gives "<name> 3区"), and any other sub row appends
                // SABUMEI.
                if (data.SABUNO == 0 &&
                    (data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code ||
                     data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code))
                {
                    name = data.KYOGIMEI + " 総合";
                }
                else
                {
                    if (data.SABUNO == 0)
                    {
                        name = data.KYOGIMEI;
                    }
                    else if (data.SABUNO != 0 &&
                             data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        name = data.KYOGIMEI + " " + data.ID + "区";
                    }
                    else
                    {
                        name = data.KYOGIMEI + " " + data.SABUMEI;
                    }
                }

                // decimal.MinValue means no record and leaves the text empty; Mixed sub rows
                // format with SUBKIROKUKUBUN, all others with KIROKUKUBUN.
                string kiroku = string.Empty;
                if (data.KIROKU != decimal.MinValue &&
                    data.SABUNO != 0 &&
                    data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    kiroku = RecordConverter.ConvertToString(data.SUBKIROKUKUBUN, data.SOKUTEI, data.KIROKU);
                }
                else if (data.KIROKU != decimal.MinValue)
                {
                    kiroku = RecordConverter.ConvertToString(data.KIROKUKUBUN, data.SOKUTEI, data.KIROKU);
                }

                // SetValues and Rows.Add fill cells by position, so the order of this list must
                // match the column order of rekidaikirokuDataGridView.
                List<object> values = new List<object>();
                values.Add(data.REKIDAINO); 
                values.Add(data.KYOGINO); 
                values.Add(data.SEIBETUNO); 
                values.Add(data.COMMENT_PRINTNO);
                values.Add(data.COMMENTNO);
                values.Add(data.SABUNO); 
                values.Add(data.SYUMOKU_PRINTNO);
                values.Add(data.SYUBETU_PRINTNO);
                values.Add(data.ID);
                values.Add(data.COMMENTMEI);
                values.Add(data.COMMENTRYAKU);
                values.Add(name);
                values.Add(kiroku);
                values.Add(data.SENSYUMEI);
                values.Add(data.KOJINSYOZOKUTIMEI);
                values.Add(data.SYOZOKUMEI);
                values.Add(data.HIDUKE); 
                // SOKUTEI 0 shows an empty cell; any other value shows the title from the
                // MeasurementDivision code group.
                values.Add(data.SOKUTEI != 0 ? GenericCodeMap.GroupOf("MeasurementDivision").GetValue(data.SOKUTEI).Title : string.Empty);
                values.Add(data.SYUMOKUKUBUN);
                // Rows that still exist are overwritten and missing ones are appended, so the grid
                // ends with exactly one row per item.
                if (pos < this.rekidaikirokuDataGridView.Rows.Count)
                {
                    this.rekidaikirokuDataGridView.Rows[pos].SetValues(values.ToArray());
                }
                else
                {
                    this.rekidaikirokuDataGridView.Rows.Add(values.ToArray());
                }
                pos++;
            }
        }

        /// <summary>
        /// 歴代記録サブグリッドの再表示を行います。
        /// </summary>
        private void DispRekidaiSub(SQL_SEL0226 data)
        {
            // Each unit becomes one row holding its name and formatted record, with an empty
            // record when KIROKU is decimal.MinValue. Rows get a minimum height of 41 before
            // AutoResizeRows adjusts them.
            foreach (SQL_SEL0226Unit unit in data)
            {
                this.rekidaiRightDataGridView.Rows.Add(this.MakeString(
                    new[] { unit.MEI, unit.KIROKU != decimal.MinValue ? new EventRecord(unit.KIROKU).ToString(unit.KIROKUKUBUN, unit.SOKUTEI) : string.Empty },
                    true));
                this.rekidaiRightDataGridView.Rows[this.rekidaiRightDataGridView.Rows.Count - 1].MinimumHeight = 41;
            }
            this.rekidaiRightDataGridView.AutoResizeRows();
        }

        /// <summary>
        /// 歴代記録登録ボタン
        /// </summary>
        private void InsertRekidai()
        {
            // Only OK continues; Cancel and every other result leave without writing anything.
            var ret = PrimaryGears.ShowDialog("CM01100");
            switch (ret)
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Cancel:
                    return;  //'キャンセルボタン押下時
                default:
                    return;
            }

            // Every value below comes from the shared data the CM01100 dialog left under its own
            // key.
            var shared = PrimaryGears.GetSharedData("CM01100");

            // 歴代記録データの挿入
            var parameterInRekidai = new SQL_INS0209Parameters();
            parameterInRekidai.TAIKAINO = this.m_Taikaino;
            //歴代記録の最大値は？
            var phParameter2 = new SQL_SEL0228Parameters();
            phParameter2.TAIKAINO = this.m_Taikaino;
            var maxRekidai = CompetitionManagement.ExecuteSQL_SEL0228(phParameter2);
            // The new record number is the current maximum plus one, for example 12 gives 13. The
            // same number links the lap and combined-event rows inserted below.
            parameterInRekidai.REKIDAINO = maxRekidai[0].MAX + 1;
            parameterInRekidai.KYOGINO = Convert.ToInt32(shared.Volatilly["KYOGINO"]);
            // A missing SABUNO is stored as 0, which the main grid shows as a whole-event row; a
            // missing KIROKU is stored as 0m.
            if (shared.Volatilly["SABUNO"] != null)
            {
                parameterInRekidai.SABUNO = Convert.ToInt32(shared.Volatilly["SABUNO"]);
            }
            else
            {
                parameterInRekidai.SABUNO = 0;
            }
            parameterInRekidai.COMMENTNO = Convert.ToInt32(shared.Volatilly["COMMENTNO"]);
            if (shared.Volatilly["KIROKU"] != null)
            {
                parameterInRekidai.KIROKU = Convert.ToDecimal(shared.Volatilly["KIROKU"]);
            }
            else
            {
                parameterInRekidai.KIROKU = 0m;
            }
            // The measurement kind is taken from the "INPUT_MODE" key, not from a key named
            // SOKUTEI.
            parameterInRekidai.SOKUTEI = Convert.ToInt32(shared.Volatilly["INPUT_MODE"]);
            parameterInRekidai.HIDUKE = Convert.ToString(shared.Volatilly["HIDUKE"]);
            parameterInRekidai.KOJINSYOZOKUTIMEI = Convert.ToString(shared.Volatilly["SYOZOKUTIMEI"]);
            parameterInRekidai.SYOZOKUMEI = Convert.ToString(shared.Volatilly["SYOZOKUMEI"]);
            parameterInRekidai.SENSYUMEI = Convert.ToString(shared.Volatilly["SENSYUMEI"]);
            CompetitionManagement.ExecuteSQL_INS0209(parameterInRekidai);

            // ラップ記録データの挿入
            var lapList = shared.Volatilly["LAP_LIST"] as List<object[]>;
            if (lapList != null)
            {
                if (lapList.Count > 0)
                {
                    var parameterInLAPRekidai = new SQL_INS020aParameters();

                    parameterInLAPRekidai.TAIKAINO = this.m_Taikaino;
                    parameterInLAPRekidai.REKIDAINO = parameterInRekidai.REKIDAINO;
                    foreach (var dr in lapList)
                    {
                        parameterInLAPRekidai.LAPNO = Convert.ToInt32(dr[0]);
                        parameterInLAPRekidai.ID = Convert.ToInt32(dr[1]);
                        parameterInLAPRekidai.KIROKU = Convert.ToDecimal(dr[2]);
                        parameterInLAPRekidai.SOKUTEI = Convert.ToInt32(dr[3]);
                        CompetitionManagement.ExecuteSQL_INS020a(parameterInLAPRekidai);
                    }
                }
            }

            // 混成記録データの挿入
            var konseiList = shared.Volatilly["KONSEI_LIST"] as List<object[]>;
            if (konseiList != null)
            {
                if (konseiList.Count > 0)
                {
                    var parameterInKonseiRekidai = new SQL_INS020bParameters();
                    parameterInKonseiRekidai.TAIKAINO = this.m_Taikaino;
                    parameterInKonseiRekidai.REKIDAINO = parameterInRekidai.REKIDAINO;
                    foreach (var dr in konseiList)
                    {
                        parameterInKonseiRekidai.SYUMOKUNO = Convert.ToInt32(dr[0]);
                        parameterInKonseiRekidai.ID = Convert.ToInt32(dr[1]);
                        parameterInKonseiRekidai.KIROKU = Convert.ToDecimal(dr[2]);
                        parameterInKonseiRekidai.SOKUTEI = Convert.ToInt32(dr[3]);
                        CompetitionManagement.ExecuteSQL_INS020b(parameterInKonseiRekidai);
                    }
                }
            }


            // Commit follows the record, lap and combined inserts. No try/catch surrounds this
            // method, so failures propagate to its caller.
            DataAccessClient.Commit();
            this.ReloadRekidai(true);
        }

        #endregion

        #endregion

        #endregion
    }
}
