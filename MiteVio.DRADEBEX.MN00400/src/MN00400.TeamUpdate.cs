/*
 * Handles editing, deleting, deleting all, and changing the members of teams in the competition
 * identified by m_Taikaino. The team comes from the grid on the active tab of teamTabControl
 * (index 0 or 1). Editing and member changes first seed the shared data of the CM01500 or CM01400
 * dialog, show it, then read its results back from the same shared data and write them through
 * CompetitionManagement queries. Most writes try an UPDATE first and INSERT when no row was
 * affected. Each flow that reaches its writes ends with DataAccessClient.Commit and then
 * ReloadTeam(true). When m_IsUsePBSB is true, personal and season best rows are read, written and
 * deleted alongside the entry rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>
    /// データエントリ_チーム設定
    /// </summary>
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {

        /// <summary>
        /// チームの情報を更新する
        /// </summary>
        private void UpdateTeam()
        {
            SQL_SEL0230Parameters param = new SQL_SEL0230Parameters();
            param.TAIKAINO = m_Taikaino;
            // The team number comes from the grid on the active tab: column colTeamS2Teamno of
            // teamSTDataGrid on tab 0, or colTeamK2Teamno of teamKTDataGrid on tab 1.
            // SelectedRows[0] needs a selected row in that grid.
            if (this.teamTabControl.SelectedIndex == 0)
            {
                param.KYOGISYANO = Convert.ToInt32(teamSTDataGrid.SelectedRows[0].Cells["colTeamS2Teamno"].Value);
            }
            else if (this.teamTabControl.SelectedIndex == 1)
            {
                param.KYOGISYANO = Convert.ToInt32(teamKTDataGrid.SelectedRows[0].Cells["colTeamK2Teamno"].Value);
            }

            SQL_SEL0230 selectParam = CompetitionManagement.ExecuteSQL_SEL0230(param);
            // An empty SEL0230 result means the team row is no longer there, so the method warns
            // that the team was deleted and stops before showing or writing anything. Otherwise
            // the first row supplies the current values used for the rest of the method.
            if (selectParam.Items.Length <= 0)
            {
                PrimaryGears.ShowWarning("MN00400_MSG07", "このチームは削除されています");
                return;
            }

            if (this.teamTabControl.SelectedIndex == 0)
            {
                int selectedSSIndex = this.teamSSDataGrid.SelectedRows[0].Index;
                int selectedSTIndex = this.teamSTDataGrid.SelectedRows[0].Index;
            }
            else if (this.teamTabControl.SelectedIndex == 1)
            {
                int selectedKSIndex = this.teamKKyogiDataGrid.SelectedRows[0].Index;
                int selectedKTIndex = this.teamKTDataGrid.SelectedRows[0].Index;
            }

            // The CM01500 dialog's shared data is seeded here, before ShowDialog opens it. It gets
            // MODE 1 and the team's current affiliation, names, English name and country, all
            // copied from the SEL0230 row.
            SharedData sd = PrimaryGears.GetSharedData("CM01500");
            sd.Volatilly.SetValue("MODE", 1);

            sd.Volatilly.SetValue("SYOZOKUNO", selectParam[0].SYOZOKUNO1);
            sd.Volatilly.SetValue("TEAMMEI", selectParam[0].KYOGISYAMEI);
            sd.Volatilly.SetValue("TEAMKANA", selectParam[0].KYOGISYAKANA);
            sd.Volatilly.SetValue("TEAMSEISIKIMEI", selectParam[0].KYOGISYASEISIKI);
            sd.Volatilly.SetValue("TEAMRYAKU", selectParam[0].KYOGISYARYAKU);
            sd.Volatilly.SetValue("TEAMENG", selectParam[0].KYOGISYAMEI_E);
            sd.Volatilly.SetValue("TEAMCOUNTRY", selectParam[0].COUNTRY);

            // SEL0260 is keyed by the team's current event and team number, and its COUNT decides
            // isNewRecord below.
            SQL_SEL0260Parameters param2 = new SQL_SEL0260Parameters();
            param2.TAIKAINO = m_Taikaino;
            param2.KYOGINO = selectParam[0].KYOGINO;
            param2.KYOGISYANO = selectParam[0].KYOGISYANO;
            SQL_SEL0260 selectParam2 = CompetitionManagement.ExecuteSQL_SEL0260(param2);

            // isNewRecord stays true when SEL0260 returns no rows or a COUNT of 0. Only a positive
            // COUNT makes it false.
            bool isNewRecord = true;
            if (selectParam2.Items.Length > 0 && selectParam2.Items[0].COUNT > 0)
            {
                isNewRecord = false;
            }

            // With PB/SB handling on, ENTRY_KYOGI gets 18 values. The first five are the base
            // values, followed by personal best, its flag, season best, its flag and the nine
            // extension values taken from a SELb721 row.
            if (m_IsUsePBSB == true)
            {
                SQL_SELb721Parameters param2b = new SQL_SELb721Parameters();
                param2b.TAIKAINO = m_Taikaino;
                param2b.KYOGISYANO = selectParam[0].KYOGISYANO;
                SQL_SELb721 selectParam2b = CompetitionManagement.ExecuteSQL_SELb721(param2b);

                foreach (var value in selectParam2b)
                {
                    // Only the SELb721 row whose event number matches the team's current event is
                    // used, and the break stops at the first match. With no match, ENTRY_KYOGI is
                    // not written in this branch.
                    if (value.KYOGINO == selectParam[0].KYOGINO)
                    {
                        sd.Volatilly.SetValue("ENTRY_KYOGI", new object[] {
                            selectParam[0].KYOGINO,
                            selectParam[0].KIROKU,
                            selectParam[0].OPENFLG,
                            selectParam[0].KIROKUFLG,
                            isNewRecord,
                            value.PERSONALBESTKIROKU,
                            value.KIROKUFLG_PB,
                            value.SEASONBESTKIROKU,
                            value.KIROKUFLG_SB,
                            value.EXTEND1,
                            value.EXTEND2,
                            value.EXTEND3,
                            value.EXTEND4,
                            value.EXTEND5,
                            value.EXTEND6,
                            value.EXTEND7,
                            value.EXTEND8,
                            value.EXTEND9
                        });
                        break;
                    }
                }
            }
            else
            {
                // Without PB/SB handling the array holds just the five base values: event number,
                // record, OPENFLG, KIROKUFLG and isNewRecord.
                sd.Volatilly.SetValue("ENTRY_KYOGI", new object[] { selectParam[0].KYOGINO, selectParam[0].KIROKU, selectParam[0].OPENFLG, selectParam[0].KIROKUFLG, isNewRecord });
            }

            // Only OK goes on to save. Cancel and every other result leave the method with nothing
            // written.
            DialogResult selectResult = PrimaryGears.ShowDialog("CM01500");
            switch (selectResult)
            {
                case DialogResult.OK: break;
                case DialogResult.Cancel: return;
                default: return;
            }

            //追加された所属情報を登録する
            SharedData data = PrimaryGears.GetSharedData("CM01500");
            int newSyozokuNo2 = -1;
            int newSyozokuNo = -1;
            int newSyozokuNo3 = -1;
            // Each SHOZOKUINF entry is an affiliation added in the dialog. Indexes 1 to 6 hold
            // district number, name, kana, abbreviation, formal name and English name, and index 7
            // flags the affiliation the team should be given.
            List<object[]> selectedList = data.Volatilly["SHOZOKUINF"] as List<object[]>;
            for (int i = 0; i < selectedList.Count; i++)
            {
                //所属Noをチェックして使われていないのを探す
                SQL_SEL0220Parameters param220 = new SQL_SEL0220Parameters();
                param220.TAIKAINO = m_Taikaino;
                SQL_SEL0220 selectParam220 = CompetitionManagement.ExecuteSQL_SEL0220(param220);
                // SEL0220 is run again on every pass, so each added affiliation takes the number
                // just above the maximum returned at that moment. For example, if SEL0220 returns
                // MAX 12, this row is inserted as 13.
                newSyozokuNo = selectParam220[0].MAX + 1;//	所属No。１～９９７。
                // When several rows carry the flag, newSyozokuNo2 ends up with the number of the
                // last flagged row.
                if (Convert.ToBoolean(selectedList[i][7]))
                {
                    newSyozokuNo2 = newSyozokuNo;
                }

                SQL_INS0202Parameters paramIns = new SQL_INS0202Parameters();
                paramIns.TAIKAINO = m_Taikaino;//	大会ＩＤ。
                paramIns.SYOZOKUNO = newSyozokuNo;//	所属No。１～９９７。
                newSyozokuNo3 = Convert.ToInt32(selectedList[i][1]);
                paramIns.SYOZOKUTINO = newSyozokuNo3;//	所属地区番号。
                paramIns.SYOZOKUMEI = Convert.ToString(selectedList[i][2]);//	所属名。
                paramIns.SYOZOKUKANA = Convert.ToString(selectedList[i][3]);//	所属名カナ。
                paramIns.SYOZOKURYAKU = Convert.ToString(selectedList[i][4]);//	所属略称。
                paramIns.SYOZOKUSEISIKI = Convert.ToString(selectedList[i][5]);//	所属正式名。
                // Each new affiliation gets two inserts under the same newSyozokuNo: this one with
                // the district number and names, then one with the English name and zeroed or
                // empty extension columns.
                CompetitionManagement.ExecuteSQL_INS0202(paramIns);

                //**所属名(英語)登録**
                CompetitionManagement.ExecuteSQL_INS020e(new SQL_INS020eParameters
                {
                    TAIKAINO = m_Taikaino,
                    SYOZOKUNO = newSyozokuNo,
                    SYOZOKUMEI_E = Convert.ToString(selectedList[i][6]),
                    EXTEND1 = 0,
                    EXTEND2 = 0,
                    EXTEND3 = 0,
                    EXTEND4 = 0.0m,
                    EXTEND5 = 0.0m,
                    EXTEND6 = 0.0m,
                    EXTEND7 = string.Empty,
                    EXTEND8 = string.Empty,
                    EXTEND9 = string.Empty
                });
            }

            //チームの情報を更新する
            SQL_UPD0203Parameters paramUpd = new SQL_UPD0203Parameters();
            paramUpd.TAIKAINO = m_Taikaino;
            // The update targets the team number read from the grid at the start, not the number
            // in the SEL0230 row.
            paramUpd.KYOGISYANO = param.KYOGISYANO;
            // The affiliation defaults to the SYOZOKUNO the dialog left in shared data. A flagged
            // new affiliation replaces it, and newSyozokuNo2 stays -1 only when no row was
            // flagged.
            int sybsyokuno = Convert.ToInt32(data.Volatilly["SYOZOKUNO"]);
            if (newSyozokuNo2 >= 0)
            {
                sybsyokuno = newSyozokuNo2;
            }
            paramUpd.SYOZOKUNO1 = sybsyokuno;
            paramUpd.KYOGISYAMEI = Convert.ToString(data.Volatilly["TEAMMEI"]);
            paramUpd.KYOGISYAKANA = Convert.ToString(data.Volatilly["TEAMKANA"]);
            paramUpd.KYOGISYARYAKU = Convert.ToString(data.Volatilly["TEAMRYAKU"]);
            paramUpd.KYOGISYASEISIKI = Convert.ToString(data.Volatilly["TEAMSEISIKIMEI"]);
            paramUpd.KOJINSYOZOKUTIMEI = Convert.ToString(data.Volatilly["KOJINSYOZOKUTIMEI"]);
            CompetitionManagement.ExecuteSQL_UPD0203(paramUpd);

            // エントリー競技情報更新
            object[] entry_kyogi = data.Volatilly["ENTRY_KYOGI"] as object[];
            // This check runs after the affiliation inserts and the team update have been issued,
            // but before Commit.
            if (entry_kyogi == null)
            {
                PrimaryGears.ShowError("MN00400_MSG08", "受け取ったデータが不正なため処理を終了します");
                return;
            }
            SQL_UPD0206Parameters paramUpd2 = new SQL_UPD0206Parameters();
            paramUpd2.TAIKAINO = m_Taikaino;
            paramUpd2.KYOGISYANO = param.KYOGISYANO;
            // Index 0 is the event number coming back from the dialog. Comparing it with the
            // SEL0230 event number below shows whether the event was changed.
            paramUpd2.KYOGINO = Convert.ToInt32(entry_kyogi[0]);
            // A null record is stored as 0.0.
            if (entry_kyogi[1] != null)
            {
                paramUpd2.KIROKU = Convert.ToDecimal(entry_kyogi[1]);
            }
            else
            {
                paramUpd2.KIROKU = 0.0m;
            }
            paramUpd2.OPENFLG = Convert.ToInt32(entry_kyogi[2]);
            paramUpd2.KIROKUFLG = Convert.ToInt32(entry_kyogi[3]);

            // When UPD0206 touches no row for this team and event, an entry row is inserted with
            // the same values. This happens, for example, after switching to an event the team had
            // no row for.
            int updRowCount = CompetitionManagement.ExecuteSQL_UPD0206(paramUpd2);
            if (updRowCount == 0)
            {
                // 更新行数が 0 件だったら INSERT
                CompetitionManagement.ExecuteSQL_INS0205(new SQL_INS0205Parameters
                {
                    TAIKAINO = m_Taikaino,
                    KYOGINO = paramUpd2.KYOGINO,
                    KYOGISYANO = paramUpd2.KYOGISYANO,
                    KIROKU = paramUpd2.KIROKU,
                    KIROKUFLG = paramUpd2.KIROKUFLG,
                    OPENFLG = paramUpd2.OPENFLG
                });
            }

            // 種目変更があれば既存分を削除
            if (selectParam[0].KYOGINO != paramUpd2.KYOGINO)
            {
                // This runs only when the event changed, so the entry row under the old event
                // number is not left behind next to the row written above for the new event.
                CompetitionManagement.ExecuteSQL_DEL0204(new SQL_DEL0204Parameters
                {
                    TAIKAINO = m_Taikaino,
                    KYOGINO = selectParam[0].KYOGINO,
                    KYOGISYANO = paramUpd2.KYOGISYANO
                });
            }

            // With PB/SB handling on, the array returned by the dialog is read at index 0 for the
            // event, then at indexes 4 to 16 for personal best, its flag, season best, its flag
            // and the nine extension values.
            if (m_IsUsePBSB == true)
            {
                //個人ベスト更新
                SQL_UPD0647Parameters paramUpd3 = new SQL_UPD0647Parameters();
                paramUpd3.TAIKAINO = m_Taikaino;
                paramUpd3.KYOGISYANO = paramUpd2.KYOGISYANO;
                paramUpd3.KYOGINO = Convert.ToInt32(entry_kyogi[0]);
                paramUpd3.PERSONALBESTKIROKU = 0.0m;
                // A null personal best becomes 0.0. Convert.ToInt32 and Convert.ToDecimal also
                // turn a null into 0 for the flags and the numeric extensions.
                if (entry_kyogi[4] != null)
                {
                    paramUpd3.PERSONALBESTKIROKU = Convert.ToDecimal(entry_kyogi[4]);
                }
                paramUpd3.KIROKUFLG_PB = Convert.ToInt32(entry_kyogi[5]);
                if (entry_kyogi[6] != null)
                {
                    paramUpd3.SEASONBESTKIROKU = Convert.ToDecimal(entry_kyogi[6]);
                }
                paramUpd3.KIROKUFLG_SB = Convert.ToInt32(entry_kyogi[7]);
                paramUpd3.EXTEND1 = Convert.ToInt32(entry_kyogi[8]);
                paramUpd3.EXTEND2 = Convert.ToInt32(entry_kyogi[9]);
                paramUpd3.EXTEND3 = Convert.ToInt32(entry_kyogi[10]);
                paramUpd3.EXTEND4 = Convert.ToDecimal(entry_kyogi[11]);
                paramUpd3.EXTEND5 = Convert.ToDecimal(entry_kyogi[12]);
                paramUpd3.EXTEND6 = Convert.ToDecimal(entry_kyogi[13]);
                paramUpd3.EXTEND7 = entry_kyogi[14].ToString();
                paramUpd3.EXTEND8 = entry_kyogi[15].ToString();
                paramUpd3.EXTEND9 = entry_kyogi[16].ToString();

                // This follows the same update-then-insert pattern as the entry row: INS030f
                // writes the same values when UPD0647 affected no row.
                int updRowCount3 = CompetitionManagement.ExecuteSQL_UPD0647(paramUpd3);
                if (updRowCount3.Equals(0))
                {
                    //UPDATEの結果、対象データがなければInsert処理をおこなう
                    CompetitionManagement.ExecuteSQL_INS030f(new SQL_INS030fParameters
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = paramUpd3.KYOGINO,
                        KYOGISYANO = paramUpd3.KYOGISYANO,
                        PERSONALBESTKIROKU = paramUpd3.PERSONALBESTKIROKU,
                        KIROKUFLG_PB = paramUpd3.KIROKUFLG_PB,
                        SEASONBESTKIROKU = paramUpd3.SEASONBESTKIROKU,
                        KIROKUFLG_SB = paramUpd3.KIROKUFLG_SB,
                        EXTEND1 = paramUpd3.EXTEND1,
                        EXTEND2 = paramUpd3.EXTEND2,
                        EXTEND3 = paramUpd3.EXTEND3,
                        EXTEND4 = paramUpd3.EXTEND4,
                        EXTEND5 = paramUpd3.EXTEND5,
                        EXTEND6 = paramUpd3.EXTEND6,
                        EXTEND7 = paramUpd3.EXTEND7,
                        EXTEND8 = paramUpd3.EXTEND8,
                        EXTEND9 = paramUpd3.EXTEND9
                    });
                }

                // 種目変更があれば既存分を削除
                if (selectParam[0].KYOGINO != paramUpd2.KYOGINO)
                {
                    // The personal and season best delete uses the event number held before the edit.
                    CompetitionManagement.ExecuteSQL_DEL1904(new SQL_DEL1904Parameters
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = selectParam[0].KYOGINO,
                        KYOGISYANO = paramUpd2.KYOGISYANO
                    });
                }
            }

            //チーム(英語)情報を更新する
            string entry_engTeamName = Convert.ToString(data.Volatilly["TEAMENG"]);
            string entry_engTeamCountry = Convert.ToString(data.Volatilly["TEAMCOUNTRY"]);
            // The English name and country are updated first, then inserted with zeroed extension
            // columns if no English row existed for the team. KOJINSYOZOKUTIMEI_E is always sent
            // as an empty string.
            int updRowCount4 = CompetitionManagement.ExecuteSQL_UPD020b(new SQL_UPD020bParameters {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = param.KYOGISYANO,
                KYOGISYAMEI_E = entry_engTeamName,
                COUNTRY = entry_engTeamCountry,
                KOJINSYOZOKUTIMEI_E = string.Empty
            });

            // チーム(英語)が未設定の場合にはInsert処理をおこなう
            if (updRowCount4 == 0)
            {
                CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters {
                    TAIKAINO = m_Taikaino,
                    KYOGISYANO = param.KYOGISYANO,
                    KYOGISYAMEI_E = entry_engTeamName,
                    COUNTRY = entry_engTeamCountry,
                    EXTEND1 = 0,
                    EXTEND2 = 0,
                    EXTEND3 = 0,
                    EXTEND4 = 0.0m,
                    EXTEND5 = 0.0m,
                    EXTEND6 = 0.0m,
                    EXTEND7 = string.Empty,
                    EXTEND8 = string.Empty,
                    EXTEND9 = string.Empty
                });
            }
            // One Commit covers every write above, and the grid is reloaded only after it.
            DataAccessClient.Commit();
            
            //リロードする
            ReloadTeam(true);
        }

        /// <summary>
        /// チームを削除する
        /// </summary>
        private void DeleteTeam()
        {
            // Nothing happens when the active tab's team grid is empty. Otherwise the selected row
            // supplies the team number, read the same way as in the edit flow.
            if (this.teamTabControl.SelectedIndex == 0)
            {
                if (this.teamSTDataGrid.Rows.Count == 0) { return; }
            }
            else if (this.teamTabControl.SelectedIndex == 1)
            {
                if (this.teamKTDataGrid.Rows.Count == 0) { return; }
            }

            int teamNo = 0;
            if (this.teamTabControl.SelectedIndex == 0)
            {
                teamNo = Convert.ToInt32(teamSTDataGrid.SelectedRows[0].Cells["colTeamS2Teamno"].Value);
            }
            else if (this.teamTabControl.SelectedIndex == 1)
            {
                teamNo = Convert.ToInt32(teamKTDataGrid.SelectedRows[0].Cells["colTeamK2Teamno"].Value);
            }

            //このチームが何らかの組分に振り分けられているかをチェック
            SQL_SEL025aParameters groupParam = new SQL_SEL025aParameters
            {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = teamNo
            };
            SQL_SEL025a groupSelectParam = CompetitionManagement.ExecuteSQL_SEL025a(groupParam);
            // A positive COUNT from SEL025a means the team is placed in at least one group, so
            // deletion is refused until those groups are removed. An empty result counts as no
            // groups.
            if (groupSelectParam.Items.Length > 0 && groupSelectParam.Items[0].COUNT > 0)
            {
                PrimaryGears.ShowWarning("MN00400_MSG00", "組分がされています\n先に組分を削除してください");
                return;
            }

            // Deletion goes ahead on any answer other than Cancel.
            if (DialogResult.Cancel == PrimaryGears.ShowQuestion("MN00400_MSG14", "選択されているチームを削除します\nよろしいですか？", MessageBoxButtons.OKCancel))
            {
                return;
            }

            //データを削除する
            CompetitionManagement.ExecuteSQL_DEL0205(new SQL_DEL0205Parameters
            {
                TAIKAINO = m_Taikaino,
                TEAMNO = teamNo
            });

            // The personal and season best rows are removed only when m_IsUsePBSB is set. DEL0215,
            // DEL0202 and the English team row delete then follow, all under the same team number.
            if (m_IsUsePBSB == true)
            {
                CompetitionManagement.ExecuteSQL_DEL1905(new SQL_DEL1905Parameters
                {
                    TAIKAINO = m_Taikaino,
                    KYOGISYANO = teamNo
                });
            }

            CompetitionManagement.ExecuteSQL_DEL0215(new SQL_DEL0215Parameters
            {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = teamNo
            });

            CompetitionManagement.ExecuteSQL_DEL0202(new SQL_DEL0202Parameters
            {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = teamNo
            });

            // チーム共通(英語)を物理削除
            CompetitionManagement.ExecuteSQL_DEL190b(new SQL_DEL190bParameters
            {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = teamNo
            });

            // Nothing is committed until every delete above has been issued.
            DataAccessClient.Commit();

            //リロードする
            ReloadTeam(true);
        }

        /// <summary>
        /// データを全て削除する
        /// </summary>
        private void AllDeleteTeam()
        {
            //　チーム組分テーブルの件数を取得
            SQL_SEL0253 selectParamGumi = CompetitionManagement.ExecuteSQL_SEL0253(new SQL_SEL0253Parameters { TAIKAINO = m_Taikaino });
            // SEL0253 counts group assignments for the whole competition, and any positive count
            // blocks deleting all teams.
            if (selectParamGumi.Items.Length > 0 && selectParamGumi.Items[0].COUNT > 0)
            {
                PrimaryGears.ShowWarning("MN00400_MSG00", "組分が登録されています\n先に組分を削除してください");
                return;
            }

            // Unlike the single delete, this proceeds only on an explicit OK.
            if (DialogResult.OK == PrimaryGears.ShowQuestion("MN00400_MSG21", "チームをすべて削除します\nよろしいですか？", MessageBoxButtons.OKCancel))
            {
                CompetitionManagement.ExecuteSQL_DEL0212(new SQL_DEL0212Parameters { TAIKAINO = m_Taikaino });

                if (m_IsUsePBSB == true)
                {
                    // The same KYOGISYAFLG value 1 is passed to DEL1907, DEL0210 and DEL020f.
                    CompetitionManagement.ExecuteSQL_DEL1907(new SQL_DEL1907Parameters { TAIKAINO = m_Taikaino, KYOGISYAFLG = 1 });
                }

                CompetitionManagement.ExecuteSQL_DEL0210(new SQL_DEL0210Parameters { TAIKAINO = m_Taikaino, KYOGISYAFLG = 1 });
                CompetitionManagement.ExecuteSQL_DEL020f(new SQL_DEL020fParameters { TAIKAINO = m_Taikaino, KYOGISYAFLG = 1 });

                // チーム共通(英語)を物理削除
                CompetitionManagement.ExecuteSQL_DEL190c(new SQL_DEL190cParameters { TAIKAINO = m_Taikaino });

                // Commit and reload happen only inside the OK branch.
                DataAccessClient.Commit();

                //リロードする
                ReloadTeam(true);
            }
        }

        /// <summary>
        /// 実施競技／選手情報(外字)
        /// </summary>
        private void OnClickNumberSearchButton(object sender, EventArgs e)
        {
            // Any exception in this handler is caught and sent to the trace log rather than
            // reaching the caller. A failure before Commit therefore also skips the reload.
            try
            {
                // チームコンボボックス未選択の場合は終了
                if (this.teamTabControl.SelectedIndex == 0)
                {
                    // An empty team grid on the active tab ends the handler before any query runs.
                    if (teamSTDataGrid.Rows.Count <= 0) { return; }
                }
                else if (this.teamTabControl.SelectedIndex == 1)
                {
                    if (teamKTDataGrid.Rows.Count <= 0) { return; }
                }

                // Every query, write and the Commit below run inside the TransactionHelper.Scope
                // block.
                using (TransactionHelper.Scope)
                {
                    // 実施競技／選手情報(外字)の取得
                    SQL_SEL0216Parameters selParam =  new SQL_SEL0216Parameters();
                    selParam.TAIKAINO = m_Taikaino;
                    if (this.teamTabControl.SelectedIndex == 0)
                    {
                        selParam.TEAMNO = Convert.ToInt32(this.teamSTDataGrid.SelectedRows[0].Cells["colTeamS2Teamno"].Value);
                    }
                    else if (this.teamTabControl.SelectedIndex == 1)
                    {
                        selParam.TEAMNO = Convert.ToInt32(this.teamKTDataGrid.SelectedRows[0].Cells["colTeamK2Teamno"].Value);
                    }

                    SQL_SEL0216 sqlSEL0216 = CompetitionManagement.ExecuteSQL_SEL0216(selParam);

                    // 選択肢のデータを作成
                    SharedData sdTemp = PrimaryGears.GetSharedData("CM01400");
                    sdTemp.Volatilly.SetValue("TEAMNO", selParam.TEAMNO);
                    // SYOZOKUNO comes from a different grid per tab: colTeamS1Code of
                    // teamSSDataGrid on tab 0, or colTeamK2Syozokuno of teamKTDataGrid on tab 1.
                    if (this.teamTabControl.SelectedIndex == 0)
                    {
                        sdTemp.Volatilly.SetValue("SYOZOKUNO", teamSSDataGrid.SelectedRows[0].Cells["colTeamS1Code"].Value);
                    }
                    else if (this.teamTabControl.SelectedIndex == 1)
                    {
                        sdTemp.Volatilly.SetValue("SYOZOKUNO", teamKTDataGrid.SelectedRows[0].Cells["colTeamK2Syozokuno"].Value);
                    }

                    // Each SEL0216 row becomes a seven-element array in the order KYOGISYANO,
                    // NUMBER1, NUMBER2, KYOGISYAKANA, KYOGISYAMEI, SEIBETU, SYOZOKUMEI, and the
                    // list is handed to CM01400 as KYOGISYA_LIST.
                    List<object[]> dataList = new List<object[]>();
                    foreach (var value in sqlSEL0216)
                    {
                        dataList.Add(new object[]{
                                                    value.KYOGISYANO
                                                    ,value.NUMBER1
                                                    ,value.NUMBER2
                                                    ,value.KYOGISYAKANA
                                                    ,value.KYOGISYAMEI
                                                    ,value.SEIBETU
                                                    ,value.SYOZOKUMEI
                                                });
                    }
                    sdTemp.Volatilly.SetValue("KYOGISYA_LIST", dataList);

                    // 実施競技／選手情報(外字)の変更を行う
                    DialogResult dResult = PrimaryGears.ShowDialog("CM01400");
                    // OK applies the changes and Cancel returns. Any other result leaves the
                    // switch with nothing written.
                    switch (dResult)
                    {
                        case DialogResult.OK:

                            // 選手情報(追加削除された競技者)を取得
                            SharedData sdkyogi = PrimaryGears.GetSharedData("CM01400");
                            // The dialog hands back the member numbers to remove and to add as
                            // List<int>. A missing value, or one that is not a List<int>, reads as
                            // null and that step is skipped. Removals are issued before additions.
                            List<int> dList = sdkyogi.Volatilly["KYOGISYA_DELETE_LIST"] as List<int>;

                            // チーム加盟選手情報削除
                            if (dList != null && dList.Count > 0)
                            {

                                SQL_DEL020aParameters paramDEL0202 = new SQL_DEL020aParameters();
                                paramDEL0202.TAIKAINO = m_Taikaino;
                                paramDEL0202.TEAMNO = selParam.TEAMNO;

                                // One parameter object is reused, and only KYOGISYANO changes for
                                // each delete.
                                foreach (int d in dList)
                                {
                                    paramDEL0202.KYOGISYANO = d;
                                    CompetitionManagement.ExecuteSQL_DEL020a(paramDEL0202);
                                }
                            }

                            // 選手情報(追加された競技者)を取得
                            List<int> aList = sdkyogi.Volatilly["KYOGISYA_ADD_LIST"] as List<int>;

                            // チーム加盟選手情報登録
                            if (aList != null && aList.Count > 0)
                            {

                                SQL_INS0208Parameters paramINS0208 = new SQL_INS0208Parameters();
                                paramINS0208.TAIKAINO = m_Taikaino;
                                paramINS0208.TEAMNO = selParam.TEAMNO;

                                // IDの最大値+1
                                SQL_SEL0236Parameters sel0236Param = new SQL_SEL0236Parameters();
                                sel0236Param.TAIKAINO = m_Taikaino;
                                sel0236Param.TEAMNO = selParam.TEAMNO;

                                SQL_SEL0236 sel0236 = CompetitionManagement.ExecuteSQL_SEL0236(sel0236Param);
                                // New member rows get consecutive IDs above the team's current
                                // maximum. For example, if SEL0236 returns MAX 4 and three members
                                // are added, they get IDs 5, 6 and 7.
                                int count = sel0236[0].MAX + 1;

                                foreach (int d in aList)
                                {
                                    paramINS0208.KYOGISYANO = d;
                                    paramINS0208.ID = count;
                                    CompetitionManagement.ExecuteSQL_INS0208(paramINS0208);
                                    count++;
                                }
                            }

                            //コミットを行う
                            DataAccessClient.Commit();

                            //リロードする
                            ReloadTeam(true);

                            break;
                        case DialogResult.Cancel:
                            return;
                    }
                }
            }
            catch (Exception ex)
            {
                // エラーログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
    }
}
