/*
 * Handles deleting athletes, one or all at once, and listing and adding events (競技) for the
 * current meet, m_Taikaino. Both delete paths first run count queries that stop with a warning
 * while teams, groupings (組分) or orders still exist. They then ask for confirmation, run a fixed
 * series of delete statements, commit once and call ReloadKyogisya(true). ReloadKyogi refreshes
 * m_KyogiData through UpdateKyogiListData only when asked to or when the grid is empty. DispKyogi
 * then reuses, trims and fills grid rows from that data in the grid's current sort order.
 * InsertKyogi takes its values from dialog CM00900, numbers the new event as the highest event
 * number plus one, inserts it, commits and redisplays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>
    /// 競技者管理
    /// </summary>
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
        #region Methods

        /// <summary>
        /// 競技者を削除
        /// </summary>
        private void DeleteKyogisya()
        {
            //行が未選択の場合は、処理しない
            if (kyogishaTabControl.SelectedIndex == 0)
            {
                if (kyogisyaSKDataGrid.Rows.Count == 0) { return; }
            }
            else if (kyogishaTabControl.SelectedIndex == 1)
            {
                if (kyogisyaKKDataGrid.Rows.Count == 0) { return; }
            }
            else if (kyogishaTabControl.SelectedIndex == 2)
            {
                if (kyogisyaSearchDataGrid.Rows.Count == 0) { return; }
            }


            // The athlete number comes from the key column of the first selected row in the grid
            // of the visible tab; it stays 0 when the tab index is not 0, 1 or 2.
            int kyogisano = 0;

            if (kyogishaTabControl.SelectedIndex == 0)
            {
                kyogisano = Convert.ToInt32(kyogisyaSKDataGrid.SelectedRows[0].Cells["colKyogisyaS2Kyogisyano"].Value);
            }
            else if (kyogishaTabControl.SelectedIndex == 1)
            {
                kyogisano = Convert.ToInt32(kyogisyaKKDataGrid.SelectedRows[0].Cells["colKyogisyaK2Kyogisyano"].Value);
            }
            else if (kyogishaTabControl.SelectedIndex == 2)
            {
                kyogisano = Convert.ToInt32(kyogisyaSearchDataGrid.SelectedRows[0].Cells["colKyogisyaKensakuKyogisyano"].Value);
            }
            // Three guard queries for this meet and athlete run in order: teams, then groupings,
            // then orders. A positive COUNT in the first result row shows a warning and returns
            // before the confirmation, so nothing is deleted.
            SQL_SEL0256Parameters sql_sel00256param = new SQL_SEL0256Parameters();
            sql_sel00256param.TAIKAINO = m_Taikaino;
            sql_sel00256param.KYOGISYANO = kyogisano;
            SQL_SEL0256 sql_sel0256 = CompetitionManagement.ExecuteSQL_SEL0256(sql_sel00256param);
            if (0 < sql_sel0256.Items.Length)
            {
                if (0 < sql_sel0256.Items[0].COUNT)
                {
                    PrimaryGears.ShowWarning("MN00400_MSG00", "チームが登録されています\n先にチームを削除してください");
                    return;
                }
            }

            SQL_SEL0257Parameters sql_sel00257param = new SQL_SEL0257Parameters();
            sql_sel00257param.TAIKAINO = m_Taikaino;
            sql_sel00257param.KYOGISYANO = kyogisano;
            SQL_SEL0257 sql_sel0257 = CompetitionManagement.ExecuteSQL_SEL0257(sql_sel00257param);
            if (0 < sql_sel0257.Items.Length)
            {
                if (0 < sql_sel0257.Items[0].COUNT)
                {
                    PrimaryGears.ShowWarning("MN00400_MSG00", "組分がされています\n先に組分を削除してください");
                    return;
                }
            }

            SQL_SEL0259Parameters sql_sel00259param = new SQL_SEL0259Parameters();
            sql_sel00259param.TAIKAINO = m_Taikaino;
            sql_sel00259param.KYOGISYANO = kyogisano;
            SQL_SEL0259 sql_sel0259 = CompetitionManagement.ExecuteSQL_SEL0259(sql_sel00259param);
            if (0 < sql_sel0259.Items.Length)
            {
                if (0 < sql_sel0259.Items[0].COUNT)
                {
                    PrimaryGears.ShowWarning("MN00400_MSG00", "オーダーがされています\n先にオーダーを削除してください");
                    return;
                }
            }

            // Only a Cancel result stops here; AllDeleteKyogisya instead stops on any result other
            // than OK.
            if (DialogResult.Cancel == PrimaryGears.ShowQuestion
                                        ("MN00400_MSG13", "選択されている競技者を削除します\nよろしいですか？", MessageBoxButtons.OKCancel))
            {
                return;
            }

            // The delete statements run in this order, each keyed by meet and athlete number; the
            // 1905 delete runs only when m_IsUsePBSB is set.
            SQL_DELf117Parameters sql_delf117param = new SQL_DELf117Parameters();
            sql_delf117param.TAIKAINO = m_Taikaino;
            sql_delf117param.KYOGISYANO = kyogisano;
            CompetitionManagement.ExecuteSQL_DELf117(sql_delf117param);

            if (m_IsUsePBSB)
            {
                SQL_DEL1905Parameters sql_del1905param = new SQL_DEL1905Parameters();
                sql_del1905param.TAIKAINO = m_Taikaino;
                sql_del1905param.KYOGISYANO = kyogisano;
                CompetitionManagement.ExecuteSQL_DEL1905(sql_del1905param);
            }

            SQL_DEL0215Parameters sql_del0215param = new SQL_DEL0215Parameters();
            sql_del0215param.TAIKAINO = m_Taikaino;
            sql_del0215param.KYOGISYANO = kyogisano;
            CompetitionManagement.ExecuteSQL_DEL0215(sql_del0215param);

            SQL_DEL0202Parameters sql_del0202param = new SQL_DEL0202Parameters();
            sql_del0202param.TAIKAINO = m_Taikaino;
            sql_del0202param.KYOGISYANO = kyogisano;
            CompetitionManagement.ExecuteSQL_DEL0202(sql_del0202param);

            SQL_DEL190bParameters sql_del190bparam = new SQL_DEL190bParameters();
            sql_del190bparam.TAIKAINO = m_Taikaino;
            sql_del190bparam.KYOGISYANO = kyogisano;
            CompetitionManagement.ExecuteSQL_DEL190b(sql_del190bparam);
            // The commit is issued once, after every delete statement for this athlete has run.
            DataAccessClient.Commit();

            // Passing true makes the athlete list refetch from the database, so the removed
            // athlete disappears from the grids.
            this.ReloadKyogisya(true);
        }

        /// <summary>
        /// 競技者を全削除
        /// </summary>
        private void AllDeleteKyogisya()
        {

            // These guards mirror the single-athlete checks but count over the whole meet, with no
            // athlete number in the parameters.
            SQL_SEL024fParameters sql_sel024fparam = new SQL_SEL024fParameters();
            sql_sel024fparam.TAIKAINO = m_Taikaino;
            SQL_SEL024f sql_sel024f = CompetitionManagement.ExecuteSQL_SEL024f(sql_sel024fparam);
            if (0 < sql_sel024f.Items.Length)
            {
                if (0 < sql_sel024f.Items[0].COUNT)
                {
                    PrimaryGears.ShowWarning("MN00400_MSG00", "チームが登録されています\n先にチームを削除してください");
                    return;
                }
            }

            SQL_SEL0250Parameters sql_sel00250param = new SQL_SEL0250Parameters();
            sql_sel00250param.TAIKAINO = m_Taikaino;
            SQL_SEL0250 sql_sel0250 = CompetitionManagement.ExecuteSQL_SEL0250(sql_sel00250param);
            if (0 < sql_sel0250.Items.Length)
            {
                if (0 < sql_sel0250.Items[0].COUNT)
                {
                    PrimaryGears.ShowWarning("MN00400_MSG00", "組分が登録されています\n先に組分を削除してください");
                    return;
                }
            }

            SQL_SEL0252Parameters sql_sel00252param = new SQL_SEL0252Parameters();
            sql_sel00252param.TAIKAINO = m_Taikaino;
            SQL_SEL0252 sql_sel0252 = CompetitionManagement.ExecuteSQL_SEL0252(sql_sel00252param);
            if (0 < sql_sel0252.Items.Length)
            {
                if (0 < sql_sel0252.Items[0].COUNT)
                {
                    PrimaryGears.ShowWarning("MN00400_MSG00", "オーダーが登録されています\n先にオーダーを削除してください");
                    return;
                }
            }

            // Any dialog result other than OK, including closing the box, leaves all data
            // untouched.
            if (DialogResult.OK != PrimaryGears.ShowQuestion
                                        ("MN00400_MSG20", "競技者をすべて削除します\nよろしいですか？", MessageBoxButtons.OKCancel))
            {
                return;
            }

            // This first delete goes through CompetitionRegistration and takes only the meet
            // number; the later deletes use CompetitionManagement.
            SQL_DELf118Parameters sql_delf118param = new SQL_DELf118Parameters();
            sql_delf118param.TAIKAINO = m_Taikaino;
            CompetitionRegistration.ExecuteSQL_DELf118(sql_delf118param);

            if (m_IsUsePBSB)
            {
                SQL_DEL1907Parameters sql_del1907param = new SQL_DEL1907Parameters();
                sql_del1907param.TAIKAINO = m_Taikaino;
                // KYOGISYAFLG is set to 0 for the 1907, 0210 and 020f deletes, alongside the meet
                // number.
                sql_del1907param.KYOGISYAFLG = 0;
                CompetitionManagement.ExecuteSQL_DEL1907(sql_del1907param);
            }

            SQL_DEL0210Parameters sql_del0210param = new SQL_DEL0210Parameters();
            sql_del0210param.TAIKAINO = m_Taikaino;
            sql_del0210param.KYOGISYAFLG = 0;
            CompetitionManagement.ExecuteSQL_DEL0210(sql_del0210param);

            SQL_DEL020fParameters sql_del020fparam = new SQL_DEL020fParameters();
            sql_del020fparam.TAIKAINO = m_Taikaino;
            sql_del020fparam.KYOGISYAFLG = 0;
            CompetitionManagement.ExecuteSQL_DEL020f(sql_del020fparam);

            SQL_DEL190cParameters sql_del190cparam = new SQL_DEL190cParameters();
            sql_del190cparam.TAIKAINO = m_Taikaino;
            CompetitionManagement.ExecuteSQL_DEL190c(sql_del190cparam);
            // A single commit follows the last delete, and the reload after it refetches the now
            // empty athlete list.
            DataAccessClient.Commit();

            this.ReloadKyogisya(true);
        }

        /// <summary>
        /// 記録をトラック欄(風用)にするかどうかのフラグ取得
        /// 2= 記録をtrack欄data1-2(風用)
        /// </summary>
        /// <param name="syumokuKubun">競技者対象種目</param>
        /// <returns>2 or 0 で返す</returns>
        private int GetTrackKirokuFLG(Int32 syumokuKubun)
        {
            // Returns 2 when the code matches one of the four track kinds TrackInWindy,
            // TrackInWindless, TrackWithLap or TrackLapSeparate. Any other code returns 0, so a
            // caller sees exactly one of these two values.
            int TrackKirokuFLG = 0;
            if (syumokuKubun == AthleticEventMap.GetValue("TrackInWindy").Code
                || syumokuKubun == AthleticEventMap.GetValue("TrackInWindless").Code
                || syumokuKubun == AthleticEventMap.GetValue("TrackWithLap").Code
                || syumokuKubun == AthleticEventMap.GetValue("TrackLapSeparate").Code)
            {
                TrackKirokuFLG = 2;
            }
            return TrackKirokuFLG;
        }

        #region 競技

        /// <summary>
        /// 競技を再読み込みして表示
        /// </summary>
        /// <param name="reloadFlg">reloadFlg==falseの場合はデータの再読込はしない</param>
        private void ReloadKyogi(bool reloadFlg)
        {
            // Elapsed times for loading and for display are written to the trace output around
            // each step.
            DateTime stime = DateTime.Now;
            // A refetch happens when forced or when the grid has no rows. For example, with
            // reloadFlg false and 5 rows shown, no query runs and the cached m_KyogiData is only
            // redisplayed.
            if (reloadFlg == true || kyogiDataGridView.Rows.Count == 0)
            {
                System.Diagnostics.Trace.WriteLine("---------------↓");
                this.UpdateKyogiListData();
                System.Diagnostics.Trace.WriteLine("競技の読み込み = " + (DateTime.Now - stime).TotalMilliseconds + " ms");
            }
            stime = DateTime.Now;
            // 競技を表示する
            this.DispKyogi();
            System.Diagnostics.Trace.WriteLine("競技の設定 = " + (DateTime.Now - stime).TotalMilliseconds + " ms");
            System.Diagnostics.Trace.WriteLine("/////////////////↑");
        }

        /// <summary>
        /// 競技を表示する
        /// </summary>
        private void DispKyogi()
        {
            //競技データがなければ、クリアして終了
            if (m_KyogiData == null)
            {
                // A null dataset and an empty one both end with a cleared grid and no further
                // work.
                kyogiDataGridView.Rows.Clear();
                return;
            }
            if (m_KyogiData.Items.Length == 0)
            {
                kyogiDataGridView.Rows.Clear();
                return;
            }
            {
                //余分な行を削除
                for (int i = kyogiDataGridView.Rows.Count - 1; m_KyogiData.Items.Length <= i; i--)
                {
                    // Rows are removed from the end toward the start, so the indices still to be
                    // visited stay valid. With 8 grid rows and 5 items, rows 7, 6 and 5 are
                    // removed.
                    kyogiDataGridView.Rows.RemoveAt(i);
                }
            }

            // The items are copied into a list so that sorting reorders the list and not the
            // m_KyogiData.Items array.
            List<SQL_SEL0203Unit> lstSQLUnit = new List<SQL_SEL0203Unit>();
            lstSQLUnit.AddRange(m_KyogiData.Items);

            // The grid's own sort column and direction are applied to the data, so rows rewritten
            // in place keep the order the user chose. With descending order (-1), KYOGINO 3
            // against 7 gives -1*(3-7)=4, so 3 sorts after 7.
            if (SortOrder.None != kyogiDataGridView.SortOrder)
            {
                //列順
                int order = (kyogiDataGridView.SortOrder == SortOrder.Ascending) ? 1 : -1;
                switch (kyogiDataGridView.SortedColumn.Name)
                {
                    case "colKyogiCode": lstSQLUnit.Sort((x, y) => order * (x.KYOGINO - y.KYOGINO)); break;
                    case "colKyogiKyogimei": lstSQLUnit.Sort((x, y) => order * string.Compare(x.KYOGIMEI, y.KYOGIMEI)); break;
                    case "colKyogiKyogikana": lstSQLUnit.Sort((x, y) => order * string.Compare(x.KYOGIKANA, y.KYOGIKANA)); break;
                    case "colKyogiKyogiseisikimei": lstSQLUnit.Sort((x, y) => order * string.Compare(x.KYOGISEISIKI, y.KYOGISEISIKI)); break;
                    case "colKyogiKirokukubun": lstSQLUnit.Sort((x, y) => order * (x.KIROKUKUBUN - y.KIROKUKUBUN)); break;
                    case "colKyogiSyumokukubun": lstSQLUnit.Sort((x, y) => order * (x.SYUMOKUKUBUN - y.SYUMOKUKUBUN)); break;
                    case "colKyogiSeibetu": lstSQLUnit.Sort((x, y) => order * (x.SEIBETUNO - y.SEIBETUNO)); break;
                    // The decimal difference passes through Convert.ToInt32, which rounds, so
                    // records closer than 0.5 compare as equal. For example, 10.2 and 10.4 differ
                    // by -0.2, which rounds to 0.
                    case "colKyogiKirokuA": lstSQLUnit.Sort((x, y) => order * Convert.ToInt32(x.KIROKUA - y.KIROKUA)); break;
                    case "colKyogiKirokuB": lstSQLUnit.Sort((x, y) => order * Convert.ToInt32(x.KIROKUB - y.KIROKUB)); break;
                    case "colKyogiNinzu": lstSQLUnit.Sort((x, y) => order * (x.COUNT - y.COUNT)); break;
                    // An unrecognised sorted column leaves the items in their query order.
                    default: break;
                }
            }

            int i1 = 0;
            foreach (SQL_SEL0203Unit su in lstSQLUnit)
            {
                // Values are added in grid column order: a blank mark, then number, name, kana,
                // formal name and English name. The record unit, event kind and sex follow as
                // titles looked up from code maps.
                AthleticEventValue syumoku = AthleticEventMap.GetValue(su.SYUMOKUKUBUN);
                GenericCodeValue kirokukubun = GenericCodeMap.GroupOf("RecordingUnits").GetValue(su.KIROKUKUBUN);
                List<object> items = new List<object>();
                items.Add(string.Empty);														//なしマーク
                items.Add(su.KYOGINO);															//競技ｺｰﾄﾞ
                items.Add(su.KYOGIMEI);															//競技名
                items.Add(su.KYOGIKANA);														//競技名ｶﾅ
                items.Add(su.KYOGISEISIKI);														//競技正式名
                items.Add(su.KYOGIMEI_E);														//競技名英語
                items.Add(kirokukubun.Title);                                                   //記録区分
                items.Add(syumoku.Title);                                                       //種目区分
                items.Add(GenericCodeMap.GroupOf("Sexes").GetValue(su.SEIBETUNO).Title);																//性別
                // For relay and long relay events the athlete count is the number of rows returned
                // by SEL0218 for that event. This costs one query per relay event; other events
                // use the COUNT from the list query.
                if (su.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || su.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {

                    SQL_SEL0218Parameters sql_sel0218param = new SQL_SEL0218Parameters();
                    sql_sel0218param.TAIKAINO = m_Taikaino;
                    sql_sel0218param.KYOGINO = su.KYOGINO;
                    SQL_SEL0218 sql_sel0218 = CompetitionManagement.ExecuteSQL_SEL0218(sql_sel0218param);

                    if (0 < sql_sel0218.Items.Length)
                    {
                        items.Add(sql_sel0218.Items.Length);					//競技者数					    
                    }
                    else
                    {
                        items.Add(0);					//競技者数		
                    }
                }
                else
                {
                    items.Add(su.COUNT);					                    //競技者数
                }
                // Both records are formatted from the record value, the event's record unit and
                // that record's own flag.
                items.Add(new EventRecord(su.KIROKUA).ToString(su.KIROKUKUBUN, su.KIROKUFLGA));	//記録
                items.Add(new EventRecord(su.KIROKUB).ToString(su.KIROKUKUBUN, su.KIROKUFLGB));	//記録


                // Existing rows are reused by position and new rows are added only when the data
                // has more items than the grid.
                if (kyogiDataGridView.Rows.Count > i1)
                {
                    kyogiDataGridView.Rows[i1].SetValues(items.ToArray());
                }
                else
                {
                    kyogiDataGridView.Rows.Add(items.ToArray());
                }
                i1++;
            }
        }

        /// <summary>
        /// 競技を新規登録
        /// </summary>
        private void InsertKyogi()
        {
            // Only an OK result inserts anything; the values entered in the dialog are read by key
            // from its shared data.
            DialogResult result = PrimaryGears.ShowDialog("CM00900");
            switch (result)
            {
                case DialogResult.OK:
                    //新規の場合はデータを登録して表示
                    SharedData s = PrimaryGears.GetSharedData("CM00900");

                    SQL_INS0201Parameters patam = new SQL_INS0201Parameters();
                    {
                        patam.TAIKAINO = m_Taikaino;
                        {
                            SQL_SEL0227Parameters sp = new SQL_SEL0227Parameters();
                            sp.TAIKAINO = m_Taikaino;
                            SQL_SEL0227 sr = CompetitionManagement.ExecuteSQL_SEL0227(sp);
                            // The new event number is the current maximum plus one. For example,
                            // if the highest existing number is 12, the new event gets 13.
                            patam.KYOGINO = (sr[0].MAX + 1);	// 競技CD
                        }
                        patam.SYUMOKUNO = Convert.ToInt32(s.Volatilly["SYUMOKUNO"]);    // 種目分類CD
                        patam.SYUBETUNO = Convert.ToInt32(s.Volatilly["SYUBETUNO"]);    // 種別CD
                        patam.SEIBETUNO = Convert.ToInt32(s.Volatilly["SEIBETUNO"]);	// 性別CD
                        patam.KYOGIMEI = Convert.ToString(s.Volatilly["KYOGIMEI"]);	        // 競技名
                        patam.KYOGIKANA = Convert.ToString(s.Volatilly["KYOGIKANA"]);        // 競技名カナ
                        patam.KYOGISEISIKI = Convert.ToString(s.Volatilly["KYOGISEISIKIMEI"]);   // 競技名正式
                        patam.KIROKUA = Convert.ToDecimal(s.Volatilly["KIROKUA"]);		// 記録
                        patam.KIROKUFLGA = Convert.ToInt32(s.Volatilly["KIROKUFLGA"]);	// 記録フラグ
                        patam.KIROKUB = Convert.ToDecimal(s.Volatilly["KIROKUB"]);       // 記録（風用）
                        patam.KIROKUFLGB = Convert.ToInt32(s.Volatilly["KIROKUFLGB"]); // 記録フラグ（風用）
                        CompetitionManagement.ExecuteSQL_INS0201(patam);
                    }

                    // 競技名（英語）が入力されているときに更新する
                    {
                        // The English name is stored by a separate insert that uses the event
                        // number assigned above, and only when the name is not null or empty.
                        string eng = Convert.ToString(s.Volatilly["KYOGIENG"]);
                        if (false == String.IsNullOrEmpty(eng))
                        {
                            SQL_INS020cParameters engParam = new SQL_INS020cParameters();
                            engParam.TAIKAINO = m_Taikaino;
                            engParam.KYOGINO = patam.KYOGINO;
                            engParam.KYOGIMEI_E = eng;
                            CompetitionManagement.ExecuteSQL_INS020c(engParam);
                        }
                    }

                    // The commit covers both the event insert and the English-name insert, and the
                    // forced reload then shows the new event.
                    DataAccessClient.Commit();
                    //競技を再読込んで表示
                    this.ReloadKyogi(true);
                    break;
                // Cancel does nothing, and any other dialog result also falls through without
                // changes.
                case DialogResult.Cancel:
                    break;
            }
        }

        #endregion
        #endregion
    }
}
