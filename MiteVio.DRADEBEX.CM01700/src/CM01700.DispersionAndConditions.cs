/*
 * Supplies helper members of the CM01700 heat-assignment page that work on its shared state: the
 * athlete list m_List, the group lists for B, C and D, the shown grids and the saved conditions
 * string. The area-dispersion code walks each group and handles any athlete who shares a heat and
 * SYOZOKUTINO with another. It swaps that athlete with the closest-record athlete whose swap
 * creates no new clash, applying each swap to m_List (with a history of old and new positions) and
 * to the group list, then re-sorts m_List with CompareKumi. Other helpers find grid rows by heat
 * and lane, move or exchange whole heats, resolve the selected slot for adding or editing an
 * athlete, read the seed-lane category, store and restore the conditions string in EXTEND7, and
 * rebuild the search table from m_List.
 */
namespace MiteVio.DRADEBEX.CM01700
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.ClientUtilities;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    #endregion

    /// <summary>
    /// Page - CM01700 組分
    /// (the members that the other pieces call but that none of them holds, written from their
    /// callers and the pieces beside them)
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region 定数

        // コンボボックス等のインデックス
        private const int CS_INDEX_0 = 0;
        private const int CS_INDEX_1 = 1;
        private const int CS_INDEX_2 = 2;

        // WA:9レーン対応シードレーンの開始レーン・終了レーン
        private const int CS_STARTLANE_1 = 1;
        private const int CS_LANENUMBER_9 = 9;

        // シードレーン決定区分（1:ｽﾄﾚｰﾄ 2:200m 3:400m 4:800m 5:ﾘﾚｰ）
        private const int CS_KETTEIKB_1 = 1;
        private const int CS_KETTEIKB_2 = 2;
        private const int CS_KETTEIKB_3 = 3;
        private const int CS_KETTEIKB_4 = 4;
        private const int CS_KETTEIKB_5 = 5;

        #endregion

        /// <summary>
        /// 種目区分がトラック種目か判定する
        /// </summary>
        private bool IsShhumokuKB_Track(int intParamShumokuKB)
        {
            return CommonFunctions.IsTrack(intParamShumokuKB);
        }

        /// <summary>
        /// シードレーン（２０２４改正）で組分できるか（使用するレーン数：8～9）
        /// </summary>
        private bool IsExecuteSeedLane2024_KumiAll(int intParamKumiSuu)
        {
            // The lane count comes from the two text boxes, not from the argument: start 1 and end
            // 9 give 9 and pass, while start 2 and end 8 give 7 and fail. Non-numeric text makes
            // Convert.ToInt32 throw.
            int laneSuu = Convert.ToInt32(inputLaneNum.Text) - Convert.ToInt32(inputStartLane.Text) + 1;
            return 8 <= laneSuu && laneSuu <= 9;
        }

        #region 所属ばらけ

        /// <summary>
        /// 競技者２名の組・レーンを入れ替える
        /// </summary>
        private void Swap(int n, int m)
        {
            // Only KUMI and LANE move; every other field stays with its athlete, and m_List is not
            // re-sorted here.
            int kumi = m_List[n].KUMI;
            int lane = m_List[n].LANE;
            m_List[n].KUMI = m_List[m].KUMI;
            m_List[n].LANE = m_List[m].LANE;
            m_List[m].KUMI = kumi;
            m_List[m].LANE = lane;
        }

        /// <summary>
        /// 所属ばらけで競技者２名の組・レーンを入れ替え、入替え履歴（旧組・旧レーン→新組・新レーン）を残す
        /// </summary>
        private void MListSwapSyzoku(int motoIndex, int hikakuIndex)
        {
            // Records into m_DispersionSyzoku_Info, kept apart from the area history.
            SwapWithHistory(motoIndex, hikakuIndex, m_DispersionSyzoku_Info);
        }

        /// <summary>
        /// 所属地ばらけで競技者２名の組・レーンを入れ替え、入替え履歴を残す
        /// </summary>
        private void MListSwapSyzokuti(int motoIndex, int hikakuIndex)
        {
            SwapWithHistory(motoIndex, hikakuIndex, m_DispersionSyzokuti_Info);
        }

        private void SwapWithHistory(int motoIndex, int hikakuIndex, List<DISPERSION_INFO> history)
        {
            // A negative index, as FindIndex returns for an athlete not in m_List, cancels the
            // swap and writes no history.
            if (motoIndex < 0 || hikakuIndex < 0)
            {
                return;
            }
            // History entries are looked up or created before Swap, so a new entry captures the
            // position before this swap.
            DISPERSION_INFO moto = GetDispersionInfo(m_List[motoIndex], history);
            DISPERSION_INFO hikaku = GetDispersionInfo(m_List[hikakuIndex], history);

            Swap(motoIndex, hikakuIndex);

            // NEW_* is overwritten on every swap, so it always holds the athlete's latest heat and
            // lane.
            moto.NEW_KUMINO = m_List[motoIndex].KUMI;
            moto.NEW_LANE = m_List[motoIndex].LANE;
            hikaku.NEW_KUMINO = m_List[hikakuIndex].KUMI;
            hikaku.NEW_LANE = m_List[hikakuIndex].LANE;
        }

        private DISPERSION_INFO GetDispersionInfo(CM01700DataUnit unit, List<DISPERSION_INFO> history)
        {
            // 一人が何度入れ替わっても、旧組・旧レーンは最初の位置のまま
            DISPERSION_INFO info = history.Find(x => x.KYOGISYANO == unit.KYOGISYANO);
            // Entries are keyed by KYOGISYANO; one is added only on an athlete's first swap.
            if (info == null)
            {
                info = new DISPERSION_INFO();
                info.KYOGISYANO = unit.KYOGISYANO;
                info.OLD_KUMINO = unit.KUMI;
                info.OLD_LANE = unit.LANE;
                history.Add(info);
            }
            return info;
        }

        /// <summary>
        /// B組の入替え（組・レーン）
        /// </summary>
        private void GroupB_Swap(int chkIndex, int swpIndex)
        {
            // Changes only m_GroupB_Info_List; m_List and the swap history are not touched.
            int kumi = m_GroupB_Info_List[chkIndex].KUMINO;
            int lane = m_GroupB_Info_List[chkIndex].LANE;
            m_GroupB_Info_List[chkIndex].KUMINO = m_GroupB_Info_List[swpIndex].KUMINO;
            m_GroupB_Info_List[chkIndex].LANE = m_GroupB_Info_List[swpIndex].LANE;
            m_GroupB_Info_List[swpIndex].KUMINO = kumi;
            m_GroupB_Info_List[swpIndex].LANE = lane;
        }

        /// <summary>
        /// C組の入替え（組・レーン）
        /// </summary>
        private void GroupC_Swap(int chkIndex, int swpIndex)
        {
            SwapGroupC(m_GroupC_Info_List, chkIndex, swpIndex);
        }

        /// <summary>
        /// D組の入替え（組・レーン）
        /// </summary>
        private void GroupD_Swap(int chkIndex, int swpIndex)
        {
            SwapGroupC(m_GroupD_Info_List, chkIndex, swpIndex);
        }

        /// <summary>
        /// Shared by groups C and D and by the copy of group B, all of which use GROUP_C_INFO.
        /// </summary>
        private static void SwapGroupC(List<GROUP_C_INFO> list, int chkIndex, int swpIndex)
        {
            int kumi = list[chkIndex].KUMINO;
            int lane = list[chkIndex].LANE;
            list[chkIndex].KUMINO = list[swpIndex].KUMINO;
            list[chkIndex].LANE = list[swpIndex].LANE;
            list[swpIndex].KUMINO = kumi;
            list[swpIndex].LANE = lane;
        }

        /// <summary>
        /// 所属地ばらけ（NewDispersionSyozoku と同じ手順を所属地番号で行う。D組、C組、B組の順）
        /// </summary>
        private void NewDispersionSyozokuti()
        {
            DispersionSyozokutiForGroup(m_GroupD_Info_List);
            DispersionSyozokutiForGroup(m_GroupC_Info_List);

            // B組は GROUP_B_INFO なので同じ項目で移し替えて処理する
            if (0 < m_GroupB_Info_List.Count)
            {
                // ConvertAll keeps the order, so copy i matches m_GroupB_Info_List[i] when heat
                // and lane are copied back below; only those two fields return.
                List<GROUP_C_INFO> groupB = m_GroupB_Info_List.ConvertAll(b => new GROUP_C_INFO
                {
                    KUMINO = b.KUMINO, LANE = b.LANE, KYOGISYANO = b.KYOGISYANO,
                    SYOZOKUNO = b.SYOZOKUNO, SYOZOKUTINO = b.SYOZOKUTINO, KIROKU = b.KIROKU
                });
                DispersionSyozokutiForGroup(groupB);
                for (int i = 0; i < groupB.Count; i++)
                {
                    m_GroupB_Info_List[i].KUMINO = groupB[i].KUMINO;
                    m_GroupB_Info_List[i].LANE = groupB[i].LANE;
                }
            }
        }

        private void DispersionSyozokutiForGroup(List<GROUP_C_INFO> group)
        {
            // An empty group skips the search and also the re-sort at the end.
            if (group.Count <= 0)
            {
                return;
            }
            // chkIndex only grows: each pass resumes the search at the next index, so the loop
            // ends after at most group.Count passes.
            int chkIndex = 0;
            while (FindSameSyozokutiForGroup(group, ref chkIndex))
            {
                // Picks the partner with the smallest record gap among members of another heat
                // with a different area whose swap ChkSwapSyozokutiForGroup does not flag. With
                // gaps 12 and 9 the second wins, and because the test is strict a tie keeps the
                // earlier index.
                int minKirokuSa = int.MaxValue;
                int swpIndex = -1;
                for (int loop = 0; loop < group.Count; loop++)
                {
                    if (chkIndex != loop
                    && group[chkIndex].KUMINO != group[loop].KUMINO
                    && group[chkIndex].SYOZOKUTINO != group[loop].SYOZOKUTINO
                    && minKirokuSa > Math.Abs(group[chkIndex].KIROKU - group[loop].KIROKU)
                    && ChkSwapSyozokutiForGroup(group, chkIndex, loop) == false)
                    {
                        // The gap is converted to int before it is kept, so later candidates are
                        // compared against that converted value.
                        minKirokuSa = Convert.ToInt32(Math.Abs(group[chkIndex].KIROKU - group[loop].KIROKU));
                        swpIndex = loop;
                    }
                }
                // When no partner qualifies, the athlete stays where it is and the search moves
                // on.
                if (0 <= swpIndex)
                {
                    // Group positions are mapped to m_List through KYOGISYANO; the swap is then
                    // made in both lists so that later checks, which read heats from m_List, see
                    // the same layout as the group.
                    int motoIndex = m_List.FindIndex(x => (group[chkIndex].KYOGISYANO == x.KYOGISYANO));
                    int hikakuIndex = m_List.FindIndex(x => (group[swpIndex].KYOGISYANO == x.KYOGISYANO));
                    MListSwapSyzokuti(motoIndex, hikakuIndex);
                    SwapGroupC(group, chkIndex, swpIndex);
                }
                chkIndex++;
            }
            // m_List is re-sorted by CompareKumi once per group, after all of that group's swaps.
            m_List.Sort(CompareKumi);
        }

        /// <summary>
        /// Looks from chkIndex for the first group member who shares heat and SYOZOKUTINO with any
        /// other athlete in m_List, not only within the group, and returns that index through
        /// chkIndex.
        /// </summary>
        private bool FindSameSyozokutiForGroup(List<GROUP_C_INFO> group, ref int chkIndex)
        {
            for (int GroupIndex = chkIndex; GroupIndex < group.Count; GroupIndex++)
            {
                for (int loop = 0; loop < m_List.Count; loop++)
                {
                    if ((group[GroupIndex].KYOGISYANO != m_List[loop].KYOGISYANO)
                    && (group[GroupIndex].KUMINO == m_List[loop].KUMI)
                    && (group[GroupIndex].SYOZOKUTINO == m_List[loop].SYOZOKUTINO))
                    {
                        chkIndex = GroupIndex;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when the swap would put either athlete into a heat that already holds a
        /// third athlete of the same area: someone in moto's heat with hikaku's area, or in
        /// hikaku's heat with moto's area. The two athletes themselves are skipped.
        /// </summary>
        private bool ChkSwapSyozokutiForGroup(List<GROUP_C_INFO> group, int motoIndex, int hikakuIndex)
        {
            for (int loop = 0; loop < m_List.Count; loop++)
            {
                if (group[motoIndex].KYOGISYANO != m_List[loop].KYOGISYANO
                    && group[hikakuIndex].KYOGISYANO != m_List[loop].KYOGISYANO)
                {
                    if ((group[motoIndex].KUMINO == m_List[loop].KUMI)
                        && (group[hikakuIndex].SYOZOKUTINO == m_List[loop].SYOZOKUTINO))
                    {
                        return true;
                    }
                    else if ((group[hikakuIndex].KUMINO == m_List[loop].KUMI)
                        && (group[motoIndex].SYOZOKUTINO == m_List[loop].SYOZOKUTINO))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region 組・レーン

        /// <summary>
        /// 表示中の一覧から、指定した組・レーンの行を取得する（無い場合は null）
        /// </summary>
        private DataGridViewRow[] GetRow(int intParamKumi, int intParamLane)
        {
            // Only visible grids whose heat box holds intParamKumi are searched; a row matches
            // when its first cell's text equals the lane number, so several rows can be returned.
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            for (int i = 0; i < m_DataGridViewList.Count; i++)
            {
                DataGridView grid = m_DataGridViewList[i];
                // The empty-text test comes first so Convert.ToInt32 never sees an empty heat box.
                if (!grid.Visible || m_TextBoxList[i].Text.Equals(string.Empty)
                    || Convert.ToInt32(m_TextBoxList[i].Text) != intParamKumi)
                {
                    continue;
                }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.Cells[0].Value != null && row.Cells[0].Value.ToString().Equals(intParamLane.ToString()))
                    {
                        rows.Add(row);
                    }
                }
            }
            return rows.Count == 0 ? null : rows.ToArray();
        }

        /// <summary>
        /// 組全体の移動（0）／入替（1）
        /// </summary>
        /// <param name="intParamFromKumi">移動元の組</param>
        /// <param name="intParamToKumi">移動先の組</param>
        /// <param name="intParamType">0:移動 1:入替</param>
        private void ChangeKumi(int intParamFromKumi, int intParamToKumi, int intParamType)
        {
            // Moving or exchanging a heat with itself does nothing.
            if (intParamFromKumi == intParamToKumi)
            {
                return;
            }
            if (intParamType == 1)
            {
                // 入替：両方の組の競技者の組番号を入れ替える（レーンはそのまま）
                foreach (CM01700DataUnit unit in m_List)
                {
                    // The else-if keeps an athlete switched from the first heat from being
                    // switched back: with heats 2 and 3, 2 becomes 3 and 3 becomes 2.
                    if (unit.KUMI == intParamFromKumi)
                    {
                        unit.KUMI = intParamToKumi;
                    }
                    else if (unit.KUMI == intParamToKumi)
                    {
                        unit.KUMI = intParamFromKumi;
                    }
                }
            }
            else
            {
                // 移動：移動先に競技者がいなければレーンはそのまま、いれば最終レーンの後ろに続ける
                CM01700DataUnit[] toKumi = GetLaneOrder(intParamToKumi);
                CM01700DataUnit[] fromKumi = GetLaneOrder(intParamFromKumi);
                int lastLane = 0;
                foreach (CM01700DataUnit unit in toKumi)
                {
                    lastLane = Math.Max(lastLane, unit.LANE);
                }
                // Sorting by lane first keeps the source order when the lanes are renumbered.
                Array.Sort(fromKumi, (x, y) => x.LANE.CompareTo(y.LANE));
                foreach (CM01700DataUnit unit in fromKumi)
                {
                    unit.KUMI = intParamToKumi;
                    if (toKumi.Length > 0)
                    {
                        unit.LANE = ++lastLane;
                    }
                }
            }
            // After either change m_List is re-sorted and the Clear button's handler is run.
            m_List.Sort(CompareKumi);
            OnClickButtonClear(buttonClear, new EventArgs());
        }

        #endregion

        #region 競技者の追加・修正

        /// <summary>
        /// 選択中の行（組・レーン）を取得する
        /// </summary>
        private bool GetSelectedKumiAndLane(ref int intParamKumi, ref int intParamLane)
        {
            // No slot is selected when no heat was clicked (m_LastClickKumi 0), no grid is known
            // or the grid has no selected row; the lane comes from the first selected row's first
            // cell.
            if ((m_LastClickKumi == 0)
                    || (m_LastClickGrid == null)
                    || (m_LastClickGrid.SelectedRows.Count == 0))
            {
                return false;
            }
            intParamKumi = m_LastClickKumi;
            intParamLane = Convert.ToInt32(m_LastClickGrid.SelectedRows[0].Cells[0].Value);
            return true;
        }

        /// <summary>
        /// 競技者追加の入力確認（選択中の組・レーンに追加する）
        /// </summary>
        private bool ConfirmInputByInsertKyougishaInf(ref int intParamKumi, ref int intParamLane)
        {
            // Adding needs only a selected slot; the slot may be empty.
            return GetSelectedKumiAndLane(ref intParamKumi, ref intParamLane);
        }

        /// <summary>
        /// 競技者修正の入力確認（選択中の組・レーンの競技者を取得する）
        /// </summary>
        private bool ConfirmInputByUpdateKyougishaInf(ref SQL_SELb747 retKyougishaInf, ref int intParamKumi, ref int intParamLane)
        {
            // Local copies keep the caller's ref values unchanged on every failure path.
            int kumi = -1;
            int lane = -1;
            if (!GetSelectedKumiAndLane(ref kumi, ref lane))
            {
                return false;
            }
            CM01700DataUnit unit = m_List.Find(u => u.KUMI == kumi && u.LANE == lane);
            // A slot whose KYOGISYANO is 0 counts as empty, so there is nobody to edit.
            if (unit == null || unit.KYOGISYANO == 0)
            {
                PrimaryGears.ShowWarning("CM01700_MSG23", "該当する競技者が見つかりません。");
                return false;
            }
            SQL_SELb747 ret = CompetitionManagement.ExecuteSQL_SELb747(new SQL_SELb747Parameters
            {
                TAIKAINO = m_TaikaiNo,
                KYOGISYANO = unit.KYOGISYANO
            });
            // The athlete is read again from the database; no row there gives the same warning as
            // an empty slot.
            if (ret.Items.Length == 0)
            {
                PrimaryGears.ShowWarning("CM01700_MSG23", "該当する競技者が見つかりません。");
                return false;
            }
            retKyougishaInf = ret;
            intParamKumi = kumi;
            intParamLane = lane;
            return true;
        }

        /// <summary>
        /// 選手変更ボタン：選択中の競技者を修正する
        /// </summary>
        private void UpdateKyougishaInfFromButton()
        {
            UpdateKyougishaInfWithGrid();
        }

        /// <summary>
        /// 選択中（ダブルクリック）の競技者を修正し、一覧に反映する
        /// </summary>
        private void UpdateKyougishaInfWithGrid()
        {
            CM01700AndCM05000Data Cm05000 = null;
            if (UpdateKyougishaInf(ref Cm05000))
            {
                // UpdateKyougishaInf reports the edited slot through the KUMI and LANE it returns;
                // a slot no longer in m_List is not refreshed.
                CM01700DataUnit unit = m_List.Find(u => u.KUMI == Cm05000.KUMI && u.LANE == Cm05000.LANE);
                if (unit != null)
                {
                    RefreshGridForUpdate(Cm05000, unit, false);
                }
            }
        }

        /// <summary>
        /// 追加した競技者（組分前）を競技者一覧に加える
        /// </summary>
        private void RefreshDataForInsert(CM01700AndCM05000Data CM01700AndCM05000ParamSource)
        {
            CM01700DataUnit unit = new CM01700DataUnit();
            // The new unit is added to m_List before it is filled, so RefreshGridForUpdate works
            // on an item already in the list.
            m_List.Add(unit);
            RefreshGridForUpdate(CM01700AndCM05000ParamSource, unit, false);
        }

        /// <summary>
        /// 追加した競技者を選択中の組・レーンに置き、一覧に反映する
        /// </summary>
        private void RefreshGridForInsert(CM01700AndCM05000Data CM01700AndCM05000ParamSource)
        {
            CM01700DataUnit unit = new CM01700DataUnit();
            // Same as RefreshDataForInsert except for the true third argument passed to
            // RefreshGridForUpdate.
            m_List.Add(unit);
            RefreshGridForUpdate(CM01700AndCM05000ParamSource, unit, true);
        }

        #endregion

        #region シードレーン

        /// <summary>
        /// シードレーン決定区分を種目マスタ（種目マスタ編集で設定する EXTEND1）から取得する
        /// </summary>
        private void SetSeedLaneKetteiKB()
        {
            // Reset first, so a round with no rows or an event absent from the master leaves the
            // category 0.
            m_SeedLaneKetteiKB = 0;
            SQL_SEL0309 round = ProgramOrganization.ExecuteSQL_SEL0309(new SQL_SEL0309Parameters
            {
                TAIKAINO = m_TaikaiNo,
                KYOGINO = m_Data.KYOGINO,
                SUBNO = m_Data.SUBNO
            });
            if (round.Items.Length == 0)
            {
                return;
            }
            // Only the first round row is used, and the first master row with the same SYUMOKUNO
            // wins.
            int syumokuNo = round[0].SYUMOKUNO;
            foreach (SQL_SEL011bUnit unit in MasterMaintenance.ExecuteSQL_SEL011b())
            {
                if (unit.SYUMOKUNO == syumokuNo)
                {
                    m_SeedLaneKetteiKB = unit.EXTEND1;
                    break;
                }
            }
        }

        /// <summary>
        /// シードレーン決定区分がｽﾄﾚｰﾄ・200m の場合、シードは上位３名（それ以外は４名）
        /// </summary>
        private void Check_SeedLaneSuu3()
        {
            // The flag is set only for 2024 seed-lane track events whose category is 1 or 2; any
            // other category clears it.
            m_SeedLane_LaneSuu3_FLG = CommonFunctions.IsTrackSeedLane2024(GetShumokuKB())
                && (m_SeedLaneKetteiKB.Equals(CS_KETTEIKB_1) || m_SeedLaneKetteiKB.Equals(CS_KETTEIKB_2));
        }

        #endregion

        #region 組分条件

        // 組分条件（m_KumiwakeJouken）は CS_SPLIT_KUMIWAKEJOUKEN で区切った
        // 組分方式＠A＠組分グループ＠A＠振り方＠A＠開始レーン＠A＠終了レーン＠A＠所属分散＠A＠所属地分散
        // を、ラウンド拡張（TBL_ROUND_EXTE.EXTEND7）に保存する。

        /// <summary>
        /// 組分した時点の条件を控える
        /// </summary>
        private void SaveMemberKumiewakeJouken()
        {
            // The seven fields must stay in this order, since SetKumiwakeJouken reads them back by
            // position 0 to 6; an unselected combo is saved as -1.
            m_KumiwakeJouken = string.Join(CS_SPLIT_KUMIWAKEJOUKEN, new string[] {
                cmbKumiwakeHoushiki.SelectedIndex.ToString(),
                inputGroupComboBox.SelectedIndex.ToString(),
                inputComboLane.SelectedIndex.ToString(),
                inputStartLane.Text,
                inputLaneNum.Text,
                inputSyozokuBunsan.Checked ? "1" : "0",
                inputSyozokutiBunsan.Checked ? "1" : "0" });
        }

        /// <summary>
        /// 組分登録時に組分条件を保存する
        /// </summary>
        private void SaveKumiewakeJouken()
        {
            // Nothing is written unless SaveMemberKumiewakeJouken has filled the string since it
            // was last reset.
            if (string.IsNullOrEmpty(m_KumiwakeJouken))
            {
                return;
            }
            ProgramOrganization.ExecuteSQL_UPD0331(new SQL_UPD0331Parameters
            {
                TAIKAINO = m_TaikaiNo,
                KYOGINO = m_Data.KYOGINO,
                SUBNO = m_Data.SUBNO,
                ROUNDNO = m_Data.ROUNDNO,
                EXTEND7 = m_KumiwakeJouken
            });
        }

        /// <summary>
        /// 全削除時に組分条件を削除する
        /// </summary>
        private void DeleteKumiwakeJouken()
        {
            m_KumiwakeJouken = string.Empty;
            // Both the remembered string and the stored EXTEND7 are cleared, so a later save
            // writes nothing until conditions are captured again.
            ProgramOrganization.ExecuteSQL_UPD0331(new SQL_UPD0331Parameters
            {
                TAIKAINO = m_TaikaiNo,
                KYOGINO = m_Data.KYOGINO,
                SUBNO = m_Data.SUBNO,
                ROUNDNO = m_Data.ROUNDNO,
                EXTEND7 = string.Empty
            });
        }

        /// <summary>
        /// 保存した組分条件を画面に戻す（組割確定済のラウンドのみ）
        /// </summary>
        private void SetKumiwakeJouken()
        {
            // Cleared first, so a missing or malformed stored value leaves nothing to save back.
            m_KumiwakeJouken = string.Empty;
            if (m_SEL0343_RoundExteInf == null || m_SEL0343_RoundExteInf.Items.Length == 0
                || string.IsNullOrEmpty(m_SEL0343_RoundExteInf[0].EXTEND7))
            {
                return;
            }
            string[] values = m_SEL0343_RoundExteInf[0].EXTEND7.Split(new string[] { CS_SPLIT_KUMIWAKEJOUKEN }, StringSplitOptions.None);
            // A value that does not split into exactly seven parts is ignored, and the screen
            // keeps its current settings.
            if (values.Length != 7)
            {
                return;
            }
            m_KumiwakeJouken = m_SEL0343_RoundExteInf[0].EXTEND7;
            SetSelectedIndex(cmbKumiwakeHoushiki, values[0]);
            SetSelectedIndex(inputGroupComboBox, values[1]);
            SetSelectedIndex(inputComboLane, values[2]);
            // Empty lane texts leave the boxes as they are.
            if (values[3].Length > 0)
            {
                inputStartLane.Text = values[3];
            }
            if (values[4].Length > 0)
            {
                inputLaneNum.Text = values[4];
            }
            inputSyozokuBunsan.Checked = values[5].Equals("1");
            inputSyozokutiBunsan.Checked = values[6].Equals("1");
        }

        private static void SetSelectedIndex(ComboBox combo, string value)
        {
            int index;
            // Unparsable or out-of-range text, including the -1 of a combo that had no selection,
            // leaves the combo unchanged.
            if (int.TryParse(value, out index) && 0 <= index && index < combo.Items.Count)
            {
                combo.SelectedIndex = index;
            }
        }

        #endregion

        #region 検索

        /// <summary>
        /// 検索（ナンバー／競技者名）
        /// A4-011　検索機能
        /// </summary>
        private bool SearchMain()
        {
            // Blank search text returns false without rebuilding the search table.
            if (this.txtSaerchConditions.Text.Trim().Length == 0)
            {
                return false;
            }
            // 検索対象は組分がある競技者
            SetKumiwakeGoInf(true);
            if (this.rdoSearchByNumber.Checked)
            {
                return SearchByNumber();
            }
            return SearchByName();
        }

        /// <summary>
        /// 組分編成情報テーブル（検索・重複チェック用）を現在の競技者一覧から作り直す
        /// </summary>
        /// <param name="blnParamIsKumiwakeOnly">true:組分がある競技者のみ</param>
        private void SetKumiwakeGoInf(bool blnParamIsKumiwakeOnly)
        {
            // The schema is set up before the rows are cleared and refilled from m_List on every
            // call.
            SetTableSchema_KumiwakeGoInf();
            DataTable table = m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO];
            table.Rows.Clear();

            foreach (CM01700DataUnit unit in m_List)
            {
                // Empty slots (KYOGISYANO 0) are never listed; with blnParamIsKumiwakeOnly,
                // athletes with KUMI 0 or less are also left out.
                if (unit.KYOGISYANO == 0 || (blnParamIsKumiwakeOnly && unit.KUMI <= 0))
                {
                    continue;
                }
                DataRow row = table.NewRow();
                row[CS_CULUMNNAME_KUMIWAKEGO_KUMI] = unit.KUMI;
                row[CS_CULUMNNAME_KUMIWAKEGO_LANE] = unit.LANE;
                // The number column joins both parts as text: NUMBER1 1 and NUMBER2 23 give "123".
                row[CS_CULUMNNAME_KUMIWAKEGO_NUMBER] = unit.NUMBER1 + unit.NUMBER2.ToString();
                // 列 3・4 は開くときに競技者名（リレー/マーチ系はチーム名）の名前に付け替えられる
                row[3] = unit.KYOGISYAMEI;
                row[4] = unit.KYOGISYAKANA;
                row[CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI] = unit.SYOZOKUMEI;
                row[CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI_KANA] = unit.SYOZOKUKANA;
                row[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO] = unit.KYOGISYANO;
                row[CS_CULUMNNAME_KUMIWAKEGO_NUMBER_1] = unit.NUMBER1;
                row[CS_CULUMNNAME_KUMIWAKEGO_NUMBER_2] = unit.NUMBER2;
                table.Rows.Add(row);
            }
        }

        #endregion
    }

    /// <summary>
    /// CM01700DataUnitExtender を unit.Of() で取り出す（074 の Of は静的メソッド）
    /// </summary>
    internal static class CM01700DataUnitExtension
    {
        public static CM01700DataUnitExtender Of(this CM01700DataUnit target)
        {
            // Forwards to the static CM01700DataUnitExtender.Of with the same unit.
            return CM01700DataUnitExtender.Of(target);
        }
    }
}
