// 番組編成 (MN00500): the shipped part lacks this page. Written in its plainest working form from
// what its dialogs take and hand back (CM01600 番組入力: MN00500AndCM01600Data, CM02100 時刻入力:
// MN00500AndCM02100Data, CM01700 組分編集: MN00500AndCM01700Data), from this part's CommonMessage
// and from the ProgramOrganization evaluators that nothing else calls (rounds, heats, heat names).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.MN00500
{
    /// <summary>
    /// 番組編成画面のクラスです。
    /// </summary>
    [PageDefinition(PageType.Normal, "MN00500")]
    public partial class MN00500 : UserControl, IPage, IHostFunctionClient
    {
        #region クラス定数定義

        /// <summary>番組入力モード(新規)</summary>
        private const int CS_MODE_NEW = 0;

        /// <summary>番組入力モード(修正)</summary>
        private const int CS_MODE_MOD = 1;

        #endregion

        #region フィールド定義

        /// <summary>大会番号</summary>
        private int m_TaikaiNo;

        /// <summary>一覧の行(競技と、そのラウンド。ラウンドの無い競技は null)</summary>
        private class RowData
        {
            /// <summary>
            /// Event is the row's event from SEL0302. Round is the single round shown in this row,
            /// or null on the placeholder row of an event without rounds.
            /// </summary>
            public SQL_SEL0302Unit Event;
            public SQL_SEL0309Unit Round;
            /// <summary>
            /// The event's rounds sorted by ROUNDNO. Every row of one event holds this same list
            /// instance, so EditGrouping can find the preceding round and InputProgramme can check
            /// and send all of them.
            /// </summary>
            public List<SQL_SEL0309Unit> Rounds;
        }

        /// <summary>
        /// Holds the functions this page offers. The host reaches it through HostFunctions, and its
        /// Called event routes into OnHostFunctionCalled.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        #endregion

        #region コンストラクタ

        public MN00500()
        {
            InitializeComponent();

            // The ids NEW, EDIT, TIME and GROUPING must match the case labels in
            // OnHostFunctionCalled; an id not listed there does nothing.
            hostFunctions.Register(
                new PageHostFunction("NEW", "番組入力", true),
                new PageHostFunction("EDIT", "番組修正", true),
                new PageHostFunction("TIME", "時刻入力", true),
                new PageHostFunction("GROUPING", "組分編集", true));
            hostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);
        }

        #endregion

        #region IPageの実装

        public string PageId
        {
            get { return "MN00500"; }
        }

        public string PageName
        {
            get { return "番組編成"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                if (e.OccurredEvent == PageHostEvent.Entered)
                {
                    // Without a valid current competition, the page shows a message and returns to
                    // the previous page, so m_TaikaiNo is never taken from an invalid competition.
                    if (!CompetitionBundler.Current.IsValid)
                    {
                        CommonMessage.ShowMessageCompetitionStateIllegal();
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    // Every query on this page filters on this number, and it is refreshed on each
                    // Entered before the list loads.
                    m_TaikaiNo = CompetitionBundler.Current.Number;
                    LoadList();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the page stays, and the list may be partly filled.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region 一覧

        /// <summary>
        /// 競技会の競技(SEL0302)と、そのラウンド(SEL0309)を一覧に表示します。
        /// </summary>
        private void LoadList()
        {
            // The row index is kept across the reload and clamped afterwards. With row 7 selected
            // and only 5 rows after the reload, row 4 becomes current; with no current row, row 0
            // does.
            int selected = dgvRound.CurrentRow == null ? 0 : dgvRound.CurrentRow.Index;
            dgvRound.Rows.Clear();

            SQL_SEL0302 events = ProgramOrganization.ExecuteSQL_SEL0302(new SQL_SEL0302Parameters { TAIKAINO = m_TaikaiNo });
            foreach (SQL_SEL0302Unit ev in events.Items)
            {
                // Runs one SEL0309 query per event and copies the result into a list so it can be
                // sorted and shared by that event's rows.
                List<SQL_SEL0309Unit> rounds = new List<SQL_SEL0309Unit>(ProgramOrganization.ExecuteSQL_SEL0309(
                    new SQL_SEL0309Parameters { TAIKAINO = m_TaikaiNo, KYOGINO = ev.KYOGINO, SUBNO = ev.SUBNO }).Items);
                // EditGrouping's index - 1 relies on this ascending ROUNDNO order to find the
                // previous round.
                rounds.Sort((a, b) => a.ROUNDNO.CompareTo(b.ROUNDNO));

                string name = string.Format("{0} {1}", ev.KYOGIMEI, ev.SUBMEI);
                if (rounds.Count == 0)
                {
                    // An event without rounds still gets one row, with blank round cells and Round
                    // left null. EDIT, TIME and GROUPING ignore this row because they require a
                    // round.
                    int i = dgvRound.Rows.Add(name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                    dgvRound.Rows[i].Tag = new RowData { Event = ev, Rounds = rounds };
                }
                foreach (SQL_SEL0309Unit r in rounds)
                {
                    // KUMIWAKEFLG shows the title from the GroupingState code group when that code
                    // is defined there, and otherwise the bare number.
                    GenericCodeGroup grouping = GenericCodeMap.GroupOf("GroupingState");
                    int i = dgvRound.Rows.Add(name, r.ROUNDMEI, r.KUMISUU, r.HIDUKE, r.KAISI, r.SYOSYU,
                        grouping.IsDefined(r.KUMIWAKEFLG) ? grouping.GetValue(r.KUMIWAKEFLG).Title : r.KUMIWAKEFLG.ToString());
                    dgvRound.Rows[i].Tag = new RowData { Event = ev, Round = r, Rounds = rounds };
                }
            }

            if (0 < dgvRound.Rows.Count)
            {
                // Setting CurrentCell also moves CurrentRow, which SelectedRow reads.
                dgvRound.CurrentCell = dgvRound.Rows[Math.Min(selected, dgvRound.Rows.Count - 1)].Cells[0];
            }
        }

        private RowData SelectedRow
        {
            // Null when no row is current or when the row's Tag is not a RowData.
            get { return dgvRound.CurrentRow == null ? null : dgvRound.CurrentRow.Tag as RowData; }
        }

        #endregion

        #region ホスト機能

        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            try
            {
                // EDIT, TIME and GROUPING do nothing, and show no message, when no row is selected
                // or the row has no round. Exceptions thrown by any dialog or save end up logged
                // here.
                switch (e.CalledFunction.Id)
                {
                    case "NEW":
                        InputProgramme(null);
                        break;
                    case "EDIT":
                        if (SelectedRow != null && SelectedRow.Round != null)
                        {
                            InputProgramme(SelectedRow);
                        }
                        break;
                    case "TIME":
                        if (SelectedRow != null && SelectedRow.Round != null)
                        {
                            InputTime(SelectedRow);
                        }
                        break;
                    case "GROUPING":
                        if (SelectedRow != null && SelectedRow.Round != null)
                        {
                            EditGrouping(SelectedRow);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region 番組入力 (CM01600)

        /// <summary>
        /// 番組入力(CM01600)を開き、OK ならその返したラウンドを登録します。row が null なら新規です。
        /// </summary>
        private void InputProgramme(RowData row)
        {
            MN00500AndCM01600Data data = new MN00500AndCM01600Data();
            // The dialog receives the competition's StartPeriod as CurrentTime in both modes.
            data.CurrentTime = CompetitionBundler.Current.StartPeriod;
            List<SQL_SEL0309Unit> before = new List<SQL_SEL0309Unit>();

            if (row == null)
            {
                data.MODE = CS_MODE_NEW;
            }
            else
            {
                foreach (SQL_SEL0309Unit r in row.Rounds)
                {
                    // A round whose HOST is set to another host name blocks editing of the whole
                    // event. Example: with rounds 1 and 2 and round 2 held elsewhere, nothing
                    // opens and the lock message shows. An empty HOST, or this machine's own name,
                    // passes.
                    if (!string.IsNullOrEmpty(r.HOST) && !r.HOST.Equals(PrimaryGears.HostName))
                    {
                        CommonMessage.ShowMessageLocked();
                        return;
                    }
                }
                // Modify mode sends the event keys and every round, each with its heat names.
                data.MODE = CS_MODE_MOD;
                data.KYOGINO = row.Event.KYOGINO;
                data.SUBNO = row.Event.SUBNO;
                foreach (SQL_SEL0309Unit r in row.Rounds)
                {
                    data.ROUNDLIST.Add(ToCM01600Unit(r));
                }
                // The rounds as loaded are kept so SaveProgramme can tell added, changed and
                // removed rounds apart. In new mode the list stays empty, so every returned round
                // is inserted.
                before = row.Rounds;
            }

            SharedData shared = PrimaryGears.GetSharedData("CM01600");
            // The data must be in CM01600's volatile store before ShowDialog, and the result is
            // read back from the same key after it returns.
            shared.Volatilly.SetValue("DATA", data);
            if (PrimaryGears.ShowDialog("CM01600") == DialogResult.OK)
            {
                // Only a MN00500AndCM01600Data stored under DATA is saved; anything else is
                // skipped without a message.
                MN00500AndCM01600Data result = PrimaryGears.GetSharedData("CM01600").Volatilly["DATA"] as MN00500AndCM01600Data;
                if (result != null)
                {
                    SaveProgramme(result, before);
                }
            }
            // The list is rebuilt after both OK and Cancel, but not if SaveProgramme throws,
            // because the exception leaves this method first.
            LoadList();
        }

        private MN00500AndCM01600DataUnit ToCM01600Unit(SQL_SEL0309Unit r)
        {
            MN00500AndCM01600DataUnit unit = new MN00500AndCM01600DataUnit();
            unit.ROUNDNO = r.ROUNDNO;
            unit.ROUNDMEI = r.ROUNDMEI;
            unit.ROUNDMEI_ENG = r.ROUNDMEI_E;
            unit.KUMISUU = r.KUMISUU;
            unit.KUMINONINZUU = r.KUMINONINZUU;
            unit.TYAKUDORI = r.TYAKUDORI;
            unit.PLUS = r.PLUS;
            unit.TUKAKIROKU = r.TUKAKIROKU;
            unit.HIDUKE = r.HIDUKE;
            unit.KAISI = r.KAISI;
            unit.SYOSYU = r.SYOSYU;
            unit.BASYO = r.BASYO;
            unit.KYOGIFLG = r.KYOGIFLG;
            unit.KUMIWAKEFLG = r.KUMIWAKEFLG;
            unit.ROLLCALLFLG = r.ROLLCALLFLG;
            unit.KUMISHUTSURYOKU_KB = r.EXTEND1;
            // Each round costs one SELb793 query for its heat-name rows; SaveProgramme writes
            // these back as they come from the dialog.
            unit.KUMIEXTE_INF = new List<SQL_SELb793Unit>(ProgramOrganization.ExecuteSQL_SELb793(new SQL_SELb793Parameters
            {
                TAIKAINO = m_TaikaiNo, KYOGINO = r.KYOGINO, SUBNO = r.SUBNO, ROUNDNO = r.ROUNDNO
            }).Items);
            return unit;
        }

        /// <summary>
        /// 番組入力の返したラウンドを登録します: 新しいラウンドは追加、あるラウンドは更新、
        /// 無くなったラウンドは削除します。組(TBL_KUMI)は組数に合わせて追加・削除します。
        /// </summary>
        private void SaveProgramme(MN00500AndCM01600Data data, List<SQL_SEL0309Unit> before)
        {
            // All statements share one transaction scope, and Commit runs only after the last
            // delete. An exception anywhere skips Commit and is passed up to OnHostFunctionCalled.
            using (var tx = TransactionHelper.Scope)
            {
                foreach (MN00500AndCM01600DataUnit unit in data.ROUNDLIST)
                {
                    // Rounds are matched by ROUNDNO alone: a returned ROUNDNO absent from before
                    // counts as new, and one present counts as changed.
                    SQL_SEL0309Unit old = before.Find(r => r.ROUNDNO == unit.ROUNDNO);
                    // Stays 0 for a new round, so the heat loop below inserts heats 1 to KUMISUU.
                    int oldKumisuu = 0;
                    if (old == null)
                    {
                        // A new round gets rows from both INS0302 and INS0310. Here TUKAKIROKU is
                        // passed as text formatted in the invariant culture.
                        ProgramOrganization.ExecuteSQL_INS0302(new SQL_INS0302Parameters
                        {
                            TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO,
                            ROUNDMEI = unit.ROUNDMEI, KUMISUU = unit.KUMISUU, KUMINONINZUU = unit.KUMINONINZUU,
                            HIDUKE = unit.HIDUKE, KAISI = unit.KAISI, SYOSYU = unit.SYOSYU, TYAKUDORI = unit.TYAKUDORI,
                            PLUS = unit.PLUS, BASYO = unit.BASYO, TUKAKIROKU = unit.TUKAKIROKU.ToString(System.Globalization.CultureInfo.InvariantCulture),
                            KUMIWAKEFLG = unit.KUMIWAKEFLG, ROLLCALLFLG = unit.ROLLCALLFLG, KYOGIFLG = unit.KYOGIFLG
                        });
                        ProgramOrganization.ExecuteSQL_INS0310(new SQL_INS0310Parameters
                        {
                            TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO,
                            ROUNDMEI_E = unit.ROUNDMEI_ENG, EXTEND1 = unit.KUMISHUTSURYOKU_KB
                        });
                    }
                    else
                    {
                        oldKumisuu = old.KUMISUU;
                        ProgramOrganization.ExecuteSQL_UPD0303(new SQL_UPD0303Parameters
                        {
                            TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO,
                            ROUNDMEI = unit.ROUNDMEI, KUMISUU = unit.KUMISUU, KUMINONINZUU = unit.KUMINONINZUU,
                            HIDUKE = unit.HIDUKE, KAISI = unit.KAISI, SYOSYU = unit.SYOSYU, TYAKUDORI = unit.TYAKUDORI,
                            PLUS = unit.PLUS, BASYO = unit.BASYO, TUKAKIROKU = unit.TUKAKIROKU
                        });
                        // UPD0319 returns the number of rows it changed. A result of 0 means the
                        // round has no such row yet, so one is inserted with the same values.
                        int updated = ProgramOrganization.ExecuteSQL_UPD0319(new SQL_UPD0319Parameters
                        {
                            TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO,
                            ROUNDMEI_E = unit.ROUNDMEI_ENG, EXTEND1 = unit.KUMISHUTSURYOKU_KB
                        });
                        if (updated == 0)
                        {
                            ProgramOrganization.ExecuteSQL_INS0310(new SQL_INS0310Parameters
                            {
                                TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO,
                                ROUNDMEI_E = unit.ROUNDMEI_ENG, EXTEND1 = unit.KUMISHUTSURYOKU_KB
                            });
                        }
                        // ラウンドの時刻・場所が変わったら、その組の時刻・場所も変えます
                        if (!unit.KAISI.Equals(old.KAISI) || !unit.SYOSYU.Equals(old.SYOSYU))
                        {
                            // Runs only when KAISI or SYOSYU differ from the loaded values;
                            // otherwise heat times set through time input stay as they are.
                            ProgramOrganization.ExecuteSQL_UPD0315(new SQL_UPD0315Parameters
                            {
                                TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO,
                                KAISI = unit.KAISI, SYOSYU = unit.SYOSYU
                            });
                        }
                        if (!unit.BASYO.Equals(old.BASYO))
                        {
                            // Likewise, only a changed BASYO overwrites the heats' places.
                            ProgramOrganization.ExecuteSQL_UPD0314(new SQL_UPD0314Parameters
                            {
                                TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO,
                                BASYO = unit.BASYO
                            });
                        }
                    }

                    // 組: 増えた組を追加し、減った組を削除します
                    for (int kumi = oldKumisuu + 1; kumi <= unit.KUMISUU; kumi++)
                    {
                        // Example: 2 heats before and 4 now inserts heats 3 and 4, with the
                        // round's time and place and the Default codes of RollCallState and
                        // EventState. Equal counts insert nothing.
                        ProgramOrganization.ExecuteSQL_INS0303(new SQL_INS0303Parameters
                        {
                            TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO, KUMINO = kumi,
                            KAISI = unit.KAISI, SYOSYU = unit.SYOSYU, BASYO = unit.BASYO,
                            ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState")["Default"].Code,
                            KYOGIFLG = GenericCodeMap.GroupOf("EventState")["Default"].Code, KINOUFLG = 0
                        });
                    }
                    for (int kumi = unit.KUMISUU + 1; kumi <= oldKumisuu; kumi++)
                    {
                        // Example: 4 heats before and 2 now deletes heats 3 and 4. A new round has
                        // oldKumisuu 0, so nothing is deleted.
                        ProgramOrganization.ExecuteSQL_DEL0302(new SQL_DEL0302Parameters
                        {
                            TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO, KUMINO = kumi
                        });
                    }

                    // 組名: 番組入力の持つ組名に置き換えます
                    ProgramOrganization.ExecuteSQL_DELf114(new SQL_DELf114Parameters
                    {
                        TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO
                    });
                    // All heat names of the round are deleted first and then each entry from the
                    // dialog is inserted, so an empty KUMIEXTE_INF leaves the round without names.
                    foreach (SQL_SELb793Unit kumiMei in unit.KUMIEXTE_INF)
                    {
                        ProgramOrganization.ExecuteSQL_INSf13b(new SQL_INSf13bParameters
                        {
                            TAIKAINO = m_TaikaiNo, KYOGINO = data.KYOGINO, SUBNO = data.SUBNO, ROUNDNO = unit.ROUNDNO,
                            KUMINO = kumiMei.KUMINO, KUMIMEI = kumiMei.KUMIMEI, KUMIMEI_E = kumiMei.KUMIMEI_E,
                            EXTEND1 = kumiMei.EXTEND1, EXTEND2 = kumiMei.EXTEND2, EXTEND3 = kumiMei.EXTEND3,
                            EXTEND4 = kumiMei.EXTEND4, EXTEND5 = kumiMei.EXTEND5, EXTEND6 = kumiMei.EXTEND6,
                            EXTEND7 = kumiMei.EXTEND7, EXTEND8 = kumiMei.EXTEND8, EXTEND9 = kumiMei.EXTEND9
                        });
                    }
                }

                // 無くなったラウンドを削除します
                foreach (SQL_SEL0309Unit old in before)
                {
                    // Only rounds that are in before but missing from the returned list are
                    // deleted, each through four deletes run in this fixed order.
                    if (data.ROUNDLIST.Exists(u => u.ROUNDNO == old.ROUNDNO))
                    {
                        continue;
                    }
                    ProgramOrganization.ExecuteSQL_DELf114(new SQL_DELf114Parameters { TAIKAINO = m_TaikaiNo, KYOGINO = old.KYOGINO, SUBNO = old.SUBNO, ROUNDNO = old.ROUNDNO });
                    ProgramOrganization.ExecuteSQL_DEL030d(new SQL_DEL030dParameters { TAIKAINO = m_TaikaiNo, KYOGINO = old.KYOGINO, SUBNO = old.SUBNO, ROUNDNO = old.ROUNDNO });
                    ProgramOrganization.ExecuteSQL_DEL0310(new SQL_DEL0310Parameters { TAIKAINO = m_TaikaiNo, KYOGINO = old.KYOGINO, SUBNO = old.SUBNO, ROUNDNO = old.ROUNDNO });
                    ProgramOrganization.ExecuteSQL_DEL0303(new SQL_DEL0303Parameters { TAIKAINO = m_TaikaiNo, KYOGINO = old.KYOGINO, SUBNO = old.SUBNO, ROUNDNO = old.ROUNDNO });
                }

                DataAccessClient.Commit();
            }
        }

        #endregion

        #region 時刻入力 (CM02100)

        /// <summary>
        /// 時刻入力(CM02100)をラウンドの組の一覧つきで開き、OK なら組の時刻・場所を登録します。
        /// </summary>
        private void InputTime(RowData row)
        {
            SQL_SEL030c heats = ProgramOrganization.ExecuteSQL_SEL030c(new SQL_SEL030cParameters
            {
                TAIKAINO = m_TaikaiNo, KYOGINO = row.Round.KYOGINO, SUBNO = row.Round.SUBNO, ROUNDNO = row.Round.ROUNDNO
            });
            // A round with no heat rows opens no dialog and skips the reload.
            if (heats.Items.Length == 0)
            {
                return;
            }

            List<MN00500AndCM02100Data> list = new List<MN00500AndCM02100Data>();
            foreach (SQL_SEL030cUnit heat in heats.Items)
            {
                // KUMISUU comes from the round; the other fields come from each heat row.
                list.Add(new MN00500AndCM02100Data { KUMISUU = row.Round.KUMISUU, KUMINO = heat.KUMINO, KAISI = heat.KAISI, SYOSYU = heat.SYOSYU, BASYO = heat.BASYO });
            }
            // Sorted by KUMINO so that DATA below gets the lowest heat.
            list.Sort((a, b) => a.KUMINO.CompareTo(b.KUMINO));

            SharedData shared = PrimaryGears.GetSharedData("CM02100");
            shared.Volatilly.SetValue("SYUMOKUKUBUN", row.Event.SYUMOKUKUBUN);
            shared.Volatilly.SetValue("IS_ROUND_DISP", true);
            // DATA carries the first heat and SELECTED_KUMIINF the whole list. After OK, the
            // updates are read back from SELECTED_KUMIINF.
            shared.Volatilly.SetValue("DATA", list[0]);
            shared.Volatilly.SetValue("SELECTED_KUMIINF", list);

            if (PrimaryGears.ShowDialog("CM02100") == DialogResult.OK)
            {
                List<MN00500AndCM02100Data> result = PrimaryGears.GetSharedData("CM02100").Volatilly["SELECTED_KUMIINF"] as List<MN00500AndCM02100Data>;
                using (var tx = TransactionHelper.Scope)
                {
                    foreach (MN00500AndCM02100Data heat in result)
                    {
                        // Each returned heat is updated by KUMINO with its time and place, all
                        // inside one scope that is committed after the loop.
                        ProgramOrganization.ExecuteSQL_UPD0306(new SQL_UPD0306Parameters
                        {
                            TAIKAINO = m_TaikaiNo, KYOGINO = row.Round.KYOGINO, SUBNO = row.Round.SUBNO, ROUNDNO = row.Round.ROUNDNO,
                            KUMINO = heat.KUMINO, KAISI = heat.KAISI, SYOSYU = heat.SYOSYU, BASYO = heat.BASYO
                        });
                    }
                    DataAccessClient.Commit();
                }
            }
            LoadList();
        }

        #endregion

        #region 組分編集 (CM01700)

        /// <summary>
        /// 組分編集(CM01700)をそのラウンドで開きます。戻ると一覧を読み直します。
        /// </summary>
        private void EditGrouping(RowData row)
        {
            // Only this round's HOST is checked here, whereas InputProgramme checks every round of
            // the event.
            if (!string.IsNullOrEmpty(row.Round.HOST) && !row.Round.HOST.Equals(PrimaryGears.HostName))
            {
                CommonMessage.ShowMessageLocked();
                return;
            }

            int index = row.Rounds.IndexOf(row.Round);
            MN00500AndCM01700Data data = new MN00500AndCM01700Data();
            data.KYOGINO = row.Round.KYOGINO;
            data.KYOGIMEI = row.Event.KYOGIMEI;
            data.SUBNO = row.Round.SUBNO;
            data.ROUNDNO = row.Round.ROUNDNO;
            // Rounds is sorted by ROUNDNO, so the previous entry is the preceding round. Example:
            // with rounds 1, 2 and 3 and round 3 selected, PREROUNDNO is 2; the first round gets
            // 0.
            data.PREROUNDNO = 0 < index ? row.Rounds[index - 1].ROUNDNO : 0;
            data.ROUNDMEI = row.Round.ROUNDMEI;
            data.KUMISU = row.Round.KUMISUU;
            data.TYAKUDORI = row.Round.TYAKUDORI;
            data.PLUS = row.Round.PLUS;
            data.TUKAKIROKU = row.Round.TUKAKIROKU;
            data.KYOGIFLG = row.Round.KYOGIFLG;
            data.KUMIWAKEFLG = row.Round.KUMIWAKEFLG;
            // SUBNO 0 sends the event's own SYUMOKUKUBUN and KIROKUKUBUN. Any other SUBNO sends
            // the Mixed code as SYUMOKUKUBUN and puts the event's own values in the SUB fields.
            if (row.Event.SUBNO == 0)
            {
                data.SYUMOKUKUBUN = row.Event.SYUMOKUKUBUN;
                data.KIROKUKUBUN = row.Event.KIROKUKUBUN;
            }
            else
            {
                // 混成の構成競技
                data.SYUMOKUKUBUN = AthleticEventMap.GetValue("Mixed").Code;
                data.KIROKUKUBUN = row.Event.KIROKUKUBUN;
                data.SUBSYUMOKUKUBUN = row.Event.SYUMOKUKUBUN;
                data.SUBKIROKUKUBUN = row.Event.KIROKUKUBUN;
            }

            PrimaryGears.GetSharedData("CM01700").Volatilly.SetValue("DATA", data);
            // ShowPage is used here instead of ShowDialog, so nothing is read back. This page's
            // list is rebuilt only by the Entered handling in OnPageChanged.
            PrimaryGears.ShowPage("CM01700");
        }

        #endregion
    }
}
