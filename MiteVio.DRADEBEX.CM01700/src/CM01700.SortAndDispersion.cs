/*
 * Assigns heat numbers (KUMI) to the entrants in m_List and then moves entrants between heats so
 * that entrants sharing an affiliation code (SYOZOKUNO) or a region code (SYOZOKUTINO) do not meet
 * in the same heat. Kumiwake_SortDesc and Kumiwake_SortAsc sort m_List by record (KIROKU) in a
 * direction chosen from the event classification, then cut the sorted list into heats whose sizes
 * differ by at most one. The dispersion passes all follow one loop: find the next index whose heat
 * has a clash, pick the entrant in another heat with the closest record whose exchange would not
 * create a new clash, hand that pair to a swap helper, advance the index, and finally re-sort
 * m_List with CompareKumi. NewDispersionSyozoku runs the same loop over the D, C and B group lists
 * in that order and mirrors each chosen swap into m_List. SameRankingShuffle is separate: it
 * builds a new list ordered by RANKING with the members of each tied rank shuffled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 組合せ処理
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 記録（良い順）組分け処理
        /// </summary>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamLaneSuu">レーン数</param>
        private void Kumiwake_SortDesc(int intParamKumiSuu, int intParamLaneSuu)
        {
            //記録順に昇順・降順ソート
            //種目区分が1:トラックか5:ロードの場合は昇順
            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN) || CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
            {
                // Each classification test is its own if rather than an else-if, so if more than
                // one test held for the same event the last sort applied would decide the final
                // order.
                m_List.Sort(CompareKirokuAsc);
            }
            //種目区分が2:フィールド場合は降順
            if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
            {
                m_List.Sort(CompareKirokuDesc);
            }
            //種目区分が3:混成の場合は種目区分別に組分け
            if (CommonFunctions.IsMixed(m_Data.SYUMOKUKUBUN))
            {
                //最終混成の場合は降順
                if (m_IsLastKonsei)
                {
                    // For a mixed event the final mixed round always sorts descending; otherwise
                    // SUBSYUMOKUKUBUN picks the direction, and if it is neither track nor field
                    // this branch leaves m_List in its incoming order.
                    m_List.Sort(CompareKirokuDesc);
                }
                else
                {
                    //種目区分がトラックの場合は昇順
                    if (CommonFunctions.IsTrack(m_Data.SUBSYUMOKUKUBUN))
                    {
                        m_List.Sort(CompareKirokuAsc);
                    }
                    //種目区分がフィールドの場合は降順
                    if (CommonFunctions.IsField(m_Data.SUBSYUMOKUKUBUN))
                    {
                        m_List.Sort(CompareKirokuDesc);
                    }
                }
            }
            // 組の人数算出)
            int intJyunihan = m_List.Count / intParamKumiSuu;
            // intJyunihan becomes the ceiling of Count / intParamKumiSuu, the size of the largest
            // heats; for example 10 entrants in 3 heats gives 10 / 3 = 3 with remainder 1, so
            // intJyunihan is 4. A heat count of zero makes the division throw.
            int intAmariNinzu = m_List.Count % intParamKumiSuu;
            if (intAmariNinzu > 0)
            {
                intJyunihan++;
            }
            int intJyunindex = 0;
            // Heats are filled from heat 1 upward with consecutive runs of the sorted list, so the
            // first sorted entries land in heat 1. With 10 entrants and 3 heats, heat 1 gets
            // indices 0 to 3, heat 2 gets 4 to 6 and heat 3 gets 7 to 9.
            for (int intKumiZyun = 1; intKumiZyun <= intParamKumiSuu; intKumiZyun++)
            {
                for (int intJyunikai = 1; intJyunikai <= intJyunihan; intJyunikai++)
                {
                    //組値の更新
                    m_List[intJyunindex].KUMI = intKumiZyun;
                    intJyunindex++;
                }
                //余りを減らす(減って０なったときは、組の人数を設定し直す)
                intAmariNinzu--;
                // After the heat that uses up the last leftover entrant, the size drops back to
                // the floor value. With no remainder at the start the counter goes from 0 to -1,
                // never equals 0 again, and every heat keeps the same size, for example 9 entrants
                // in 3 heats gives 3, 3 and 3. With fewer entrants than heats, such as 2 in 3, the
                // sizes come out as 1, 1 and 0.
                if (intAmariNinzu == 0)
                {
                    intJyunihan--;
                }
            }
        }

        /// <summary>
        /// 記録（悪い順）組分け処理
        /// </summary>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamLaneSuu">レーン数</param>
        private void Kumiwake_SortAsc(int intParamKumiSuu, int intParamLaneSuu)
        {
            //記録順に昇順・降順ソート
            //種目区分が1:トラックか5:ロードの場合は昇順
            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN) || CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
            {
                m_List.Sort(CompareKirokuAsc);
            }
            //種目区分が2:フィールド場合は降順
            if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
            {
                m_List.Sort(CompareKirokuDesc);
            }
            //種目区分が3:混成の場合は種目区分別に組分け
            if (CommonFunctions.IsMixed(m_Data.SYUMOKUKUBUN))
            {
                //最終混成の場合は降順
                if (m_IsLastKonsei)
                {
                    m_List.Sort(CompareKirokuDesc);
                }
                else
                {
                    //種目区分がトラックの場合は昇順
                    if (CommonFunctions.IsTrack(m_Data.SUBSYUMOKUKUBUN))
                    {
                        m_List.Sort(CompareKirokuAsc);
                    }
                    //種目区分がフィールドの場合は降順
                    if (CommonFunctions.IsField(m_Data.SUBSYUMOKUKUBUN))
                    {
                        m_List.Sort(CompareKirokuDesc);
                    }
                }
            }
            // 組の人数算出)
            int intJyunihan = m_List.Count / intParamKumiSuu;
            int intAmariNinzu = m_List.Count % intParamKumiSuu;
            if (intAmariNinzu > 0)
            {
                intJyunihan++;
            }
            int intJyunindex = 0;
            // The sort and size arithmetic match Kumiwake_SortDesc, but heat numbers are handed
            // out from intParamKumiSuu down to 1, so the first sorted entries and the larger heats
            // go to the highest-numbered heats. With 10 entrants in 3 heats, heat 3 gets indices 0
            // to 3, heat 2 gets 4 to 6 and heat 1 gets 7 to 9.
            for (int intKumiZyun = intParamKumiSuu; intKumiZyun >= 1; intKumiZyun--)
            {
                for (int intJyunikai = 1; intJyunikai <= intJyunihan; intJyunikai++)
                {
                    //組値の更新
                    m_List[intJyunindex].KUMI = intKumiZyun;
                    intJyunindex++;
                }
                //余りを減らす(減って０なったときは、組の人数を設定し直す)
                intAmariNinzu--;
                if (intAmariNinzu == 0)
                {
                    intJyunihan--;
                }
            }
        }

        /// <summary>
        /// 同順位ランダム処理
        /// </summary>
        /// <param name="lstParamKyoulgishaInf">参加/出場選手情報リスト</param>
        /// <returns>
        /// 戻り値：ランダム処理したListを返します.    <br />
        /// </returns>
        private List<CM01700DataUnit> SameRankingShuffle(List<CM01700DataUnit> lstParamKyoulgishaInf)
        {
            // The result is a new list, and the input list's order is not changed. Every element
            // appears exactly once in it, because each element has a single RANKING and each
            // distinct rank is collected once.
            List<CM01700DataUnit> lstTempList = new List<CM01700DataUnit>();
            List<int> intTempList = new List<int>();
            // Collects each distinct RANKING value once, in order of first appearance, so that
            // each rank group can be pulled out in a single pass.
            for (int loop = 0; loop < lstParamKyoulgishaInf.Count; loop++)
            {
                if (intTempList.Contains(lstParamKyoulgishaInf[loop].RANKING) == false)
                {
                    intTempList.Add(lstParamKyoulgishaInf[loop].RANKING);
                }
            }
            // Sorting the distinct ranks ascending makes the output run from the lowest RANKING
            // value to the highest.
            intTempList.Sort(delegate(int x, int y) { return (x - y); });
            int intSeed = 0;     //乱数シード値
            // 取得した順位毎にDataUnitを抜き取る
            foreach (int rank in intTempList)
            {
                //順位と一致するDataUnitを抜き取る
                List<CM01700DataUnit> lstTemp = lstParamKyoulgishaInf.FindAll(delegate(CM01700DataUnit u) { return (rank == u.RANKING); });
                // A new Random is created for each rank. Adding the increasing intSeed to the tick
                // count gives ranks processed within the same clock tick different seeds, and the
                // cast to int keeps only the low bits of the tick value.
                Random rndRandom = new Random((int)(DateTime.Now.Ticks + intSeed++));
                // For as many rounds as the group has members, a randomly chosen position is
                // exchanged with position 0; a group of one member is left as it is.
                for (int randomLoop = 0; randomLoop < lstTemp.Count; randomLoop++)
                {
                    //シャッフルを行う
                    int intpos = rndRandom.Next(lstTemp.Count);
                    CM01700DataUnit unitTemp = lstTemp[intpos] as CM01700DataUnit;
                    lstTemp[intpos] = lstTemp[0];
                    lstTemp[0] = unitTemp;
                }
                //新規作成したListに挿入
                lstTempList.AddRange(lstTemp.ToArray());
            }
            // Entries are grouped by RANKING in ascending order, and inside each group the order
            // is random.
            return lstTempList;
        }
        /// <summary>
        /// 所属校ばらけ処理
        /// </summary>
        /// <param name="intParamSeed">Seed</param>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamStart">L/S</param>
        /// <param name="intParamLane">レーン数</param>
        private void DispersionSyozoku(int intParamSeed, int intParamKumiSuu, int intParamStart, int intParamLane)
        {
            // i is the index where the search for the next clash starts. Indices below i are not
            // checked again, so a clash created behind i by a later swap stays in place. Because i
            // advances on every pass, the loop ends after at most Count passes.
            int i = 0;
            while (FindSameSyozoku(ref i))
            {
                int minKirokuSa = int.MaxValue;
                int swpIndex = -1;
                for (int j = 0; j < m_List.Count; j++)
                {
                    // Only entrants already in a different heat are swap candidates, since
                    // exchanging with a heat-mate could not remove the clash.
                    if (j != i && m_List[j].KUMI != m_List[i].KUMI)
                    {
                        //SyozokunoSearch CN,JC大会ではばらけを1組1組行う処理に変更 Start
                        if (inputGroupComboBox.SelectedIndex == 1)
                        {
                            // When the group combo box is on index 1 or 2, a candidate is skipped
                            // unless IsGroupingDispersion gives the same result for its LANE as
                            // for the clashing entrant's LANE, so an exchange stays within one
                            // lane partition.
                            if (IsGroupingDispersion(m_List[j].LANE, intParamStart, intParamLane)
                                 != IsGroupingDispersion(m_List[i].LANE, intParamStart, intParamLane))
                            {
                                continue;
                            }
                        }
                        else if (inputGroupComboBox.SelectedIndex == 2)
                        {
                            if (IsGroupingDispersion(m_List[j].LANE, intParamStart, intParamLane)
                                 != IsGroupingDispersion(m_List[i].LANE, intParamStart, intParamLane))
                            {
                                continue;
                            }
                        }
                        //SyozokunoSearch CN,JC大会ではばらけを1組1組行う処理に変更 End
                        if (Math.Abs(m_List[j].KIROKU - m_List[i].KIROKU) < minKirokuSa)
                        {
                            // The candidate with the smallest absolute record difference wins. The
                            // strict comparison keeps the earliest candidate on ties. A candidate
                            // counts only when CanSwapSyozoku returns false, meaning the exchange
                            // would not put either entrant next to a same-affiliation heat-mate.
                            if (CanSwapSyozoku(j, i) == false)
                            {
                                minKirokuSa = Convert.ToInt32(Math.Abs(m_List[j].KIROKU - m_List[i].KIROKU));
                                swpIndex = j;
                            }
                        }
                    }
                }

                // If no candidate qualifies, the clash is left and the loop moves past this index.
                if (swpIndex != -1)
                {
                    Swap(i, swpIndex);
                }
                i++;
            }
            // Re-sorts the whole list with CompareKumi after all swaps, so callers see m_List in
            // the order that comparer defines.
            m_List.Sort(CompareKumi);
        }

        /// <summary>
        /// 所属校コードが同じ組内で重複するDataUnitを探す
        /// </summary>
        /// <param name="n">Find開始位置</param>
        /// <returns>true or false  所属校コードが同じ組内で重複するDataUnitが存在する場合はtrue</returns>
        private bool FindSameSyozoku(ref int n)
        {
            // The scan checks every other entry for each start index, so it costs Count squared
            // comparisons. Because i ranges over the whole list, the later member of a clashing
            // pair is found as well as the earlier one.
            for (int loop = n; loop < m_List.Count; loop++)
            {

                for (int i = 0; i < m_List.Count; i++)
                {
                    //const index の組番号同じ所属校番号確認　同じ所属校番号は同じ組内で重複をなくす。

                    if (loop != i &&
                        m_List[loop].SYOZOKUNO == m_List[i].SYOZOKUNO &&
                         m_List[loop].KUMI == m_List[i].KUMI)
                    {
                        // n is updated only when a clash is found; on false it keeps the caller's
                        // value.
                        n = loop;
                        return true;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// 入替え先の組に同じ所属校コードのDataUnitがあるか確認する
        /// </summary>
        /// <param name="n">入替え先index</param>
        /// <param name="m">入替え元index</param>
        /// <returns>
        /// 入替え先の組に同じ所属校コードのDataUnitが存在する場合はtrue
        /// </returns>
        private bool CanSwapSyozoku(int n, int m)
        {
            // A true result means the exchange is blocked: some third entrant in m's heat shares
            // n's affiliation, or some third entrant in n's heat shares m's affiliation. The
            // callers only swap when this returns false.
            for (int i = 0; i < m_List.Count; i++)
            {
                //consts index loop is not equal to n or m
                if (i != n && i != m)
                {
                    // n and m themselves are skipped, because after the exchange each one leaves
                    // its current heat.
                    if (m_List[i].KUMI == m_List[m].KUMI &&
                        m_List[i].SYOZOKUNO == m_List[n].SYOZOKUNO)
                    {
                        return true;
                    }
                    else if (m_List[i].KUMI == m_List[n].KUMI &&
                             m_List[i].SYOZOKUNO == m_List[m].SYOZOKUNO)
                    {
                        return true;

                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 表彰校ばらけ
        /// G:1 優先　
        /// H:3位 優先　
        /// I:5位 優先
        /// </summary>
        private void NewDispersionSyozoku()
        {
            // The D, C and B lists are processed in that order, and each pass runs only when its
            // list is non-empty. Each pass reads heat numbers already changed by the previous
            // passes, so changing the order changes the result.
            if (0 < m_GroupD_Info_List.Count)
            {
                int chkIndex = 0;
                while (NewFindSameSyozokuForGroupD(ref chkIndex))
                {
                    int minKirokuSa = int.MaxValue;
                    int swpIndex = -1;
                    for (int loop = 0; loop < m_GroupD_Info_List.Count; loop++)
                    {
                        // A candidate must be a different group entry in a different heat (KUMINO)
                        // with a different affiliation, must have a strictly smaller record
                        // difference than the best so far, and must not be blocked by
                        // ChkSwapSyozokuForGroupD.
                        if (chkIndex != loop
                        && m_GroupD_Info_List[chkIndex].KUMINO != m_GroupD_Info_List[loop].KUMINO
                        && m_GroupD_Info_List[chkIndex].SYOZOKUNO != m_GroupD_Info_List[loop].SYOZOKUNO
                        && minKirokuSa > Math.Abs(m_GroupD_Info_List[chkIndex].KIROKU - m_GroupD_Info_List[loop].KIROKU)
                        && ChkSwapSyozokuForGroupD(chkIndex, loop) == false)
                        {
                            minKirokuSa = Convert.ToInt32(Math.Abs(m_GroupD_Info_List[chkIndex].KIROKU - m_GroupD_Info_List[loop].KIROKU));
                            swpIndex = loop;
                        }
                    }
                    if (0 <= swpIndex)
                    {
                        //GroupD_Swap
                        int motoIndex = m_List.FindIndex(x => (m_GroupD_Info_List[chkIndex].KYOGISYANO == x.KYOGISYANO));
                        // Both entrants are located in m_List by KYOGISYANO, and the pair is then
                        // handed to MListSwapSyzoku for m_List and to GroupD_Swap for the group
                        // list. FindIndex yields -1 when an entrant number is missing from m_List.
                        int hikakuIndex = m_List.FindIndex(x => (m_GroupD_Info_List[swpIndex].KYOGISYANO == x.KYOGISYANO));
                        MListSwapSyzoku(motoIndex, hikakuIndex);
                        GroupD_Swap(chkIndex, swpIndex);
                    }
                    chkIndex++;
                }
                // m_List is re-sorted with CompareKumi before the next group's pass reads it.
                m_List.Sort(CompareKumi);
            }
            // The C pass repeats the D logic using the C list and its helper methods.
            if (0 < m_GroupC_Info_List.Count)
            {
                int chkIndex = 0;
                while (NewFindSameSyozokuForGroupC(ref chkIndex))
                {
                    int minKirokuSa = int.MaxValue;
                    int swpIndex = -1;
                    for (int loop = 0; loop < m_GroupC_Info_List.Count; loop++)
                    {
                        if (chkIndex != loop
                        && m_GroupC_Info_List[chkIndex].KUMINO != m_GroupC_Info_List[loop].KUMINO
                        && m_GroupC_Info_List[chkIndex].SYOZOKUNO != m_GroupC_Info_List[loop].SYOZOKUNO
                        && minKirokuSa > Math.Abs(m_GroupC_Info_List[chkIndex].KIROKU - m_GroupC_Info_List[loop].KIROKU)
                        && ChkSwapSyozokuForGroupC(chkIndex, loop) == false)
                        {
                            minKirokuSa = Convert.ToInt32(Math.Abs(m_GroupC_Info_List[chkIndex].KIROKU - m_GroupC_Info_List[loop].KIROKU));
                            swpIndex = loop;
                        }
                    }
                    if (0 <= swpIndex)
                    {
                        //GroupC_Swap
                        int motoIndex = m_List.FindIndex(x => (m_GroupC_Info_List[chkIndex].KYOGISYANO == x.KYOGISYANO));
                        int hikakuIndex = m_List.FindIndex(x => (m_GroupC_Info_List[swpIndex].KYOGISYANO == x.KYOGISYANO));
                        MListSwapSyzoku(motoIndex, hikakuIndex);
                        GroupC_Swap(chkIndex, swpIndex);
                    }
                    chkIndex++;
                }
                m_List.Sort(CompareKumi);
            }


            // The B pass repeats the same logic using the B list and its helper methods.
            if (0 < m_GroupB_Info_List.Count)
            {
                int chkIndex = 0;
                while (NewFindSameSyozokuForGroupB(ref chkIndex))
                {
                    int minKirokuSa = int.MaxValue;
                    int swpIndex = -1;
                    for (int loop = 0; loop < m_GroupB_Info_List.Count; loop++)
                    {
                        if (chkIndex != loop
                        && m_GroupB_Info_List[chkIndex].KUMINO != m_GroupB_Info_List[loop].KUMINO
                        && m_GroupB_Info_List[chkIndex].SYOZOKUNO != m_GroupB_Info_List[loop].SYOZOKUNO
                        && minKirokuSa > Math.Abs(m_GroupB_Info_List[chkIndex].KIROKU - m_GroupB_Info_List[loop].KIROKU)
                        && ChkSwapSyozokuForGroupB(chkIndex, loop) == false)
                        {
                            minKirokuSa = Convert.ToInt32(Math.Abs(m_GroupB_Info_List[chkIndex].KIROKU - m_GroupB_Info_List[loop].KIROKU));
                            swpIndex = loop;
                        }
                    }
                    if (0 <= swpIndex)
                    {
                        //GroupB_Swap
                        int motoIndex = m_List.FindIndex(x => (m_GroupB_Info_List[chkIndex].KYOGISYANO == x.KYOGISYANO));
                        int hikakuIndex = m_List.FindIndex(x => (m_GroupB_Info_List[swpIndex].KYOGISYANO == x.KYOGISYANO));
                        MListSwapSyzoku(motoIndex, hikakuIndex);
                        GroupB_Swap(chkIndex, swpIndex);
                    }
                    chkIndex++;
                }
                m_List.Sort(CompareKumi);
            }
        }

        /// <summary>
        /// D組の所属校コードと同じ組内で一致するDataUnitを探す
        /// </summary>
        /// <param name="chkIndex">Find開始位置</param>
        /// <returns>true or false
        /// D組の所属校コードと同じ組内で一致するDataUnitが存在する場合はtrue
        /// </returns>
        private bool NewFindSameSyozokuForGroupD(ref int chkIndex)
        {
            // A group entry has a clash when any other entrant in the whole of m_List, not only in
            // the group list, has the same heat number as the entry's KUMINO and the same
            // SYOZOKUNO. Entrants are told apart by KYOGISYANO, so the entry does not match
            // itself.
            for (int GroupIndex = chkIndex; GroupIndex < m_GroupD_Info_List.Count; GroupIndex++)
            {
                for (int List_Index = 0; List_Index < m_List.Count; List_Index++)
                {
                    if ((m_GroupD_Info_List[GroupIndex].KYOGISYANO != m_List[List_Index].KYOGISYANO)
                    && (m_GroupD_Info_List[GroupIndex].KUMINO == m_List[List_Index].KUMI)
                    && (m_GroupD_Info_List[GroupIndex].SYOZOKUNO == m_List[List_Index].SYOZOKUNO))
                    {
                        chkIndex = GroupIndex;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Groupの所属確認
        /// </summary>
        /// <param name="motoIndex"></param>
        /// <param name="hikakuIndex"></param>
        /// <returns></returns>
        private bool ChkSwapSyozokuForGroupD(int motoIndex, int hikakuIndex)
        {
            // Works like CanSwapSyozoku, but takes heat and affiliation from the two group entries
            // and scans all of m_List, skipping both entrants by KYOGISYANO. A true result blocks
            // the exchange.
            for (int loop = 0; loop < m_List.Count; loop++)
            {
                if (m_GroupD_Info_List[motoIndex].KYOGISYANO != m_List[loop].KYOGISYANO
                    && m_GroupD_Info_List[hikakuIndex].KYOGISYANO != m_List[loop].KYOGISYANO)
                {
                    if ((m_GroupD_Info_List[motoIndex].KUMINO == m_List[loop].KUMI)
                        && (m_GroupD_Info_List[hikakuIndex].SYOZOKUNO == m_List[loop].SYOZOKUNO))
                    {
                        return true;
                    }
                    else if ((m_GroupD_Info_List[hikakuIndex].KUMINO == m_List[loop].KUMI)
                        && (m_GroupD_Info_List[motoIndex].SYOZOKUNO == m_List[loop].SYOZOKUNO))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// C組の所属校コードと同じ組内で一致するDataUnitを探す
        /// </summary>
        /// <param name="chkIndex">Find開始位置</param>
        /// <returns>true or false
        /// C組の所属校コードと同じ組内で一致するDataUnitが存在する場合はtrue
        /// </returns>
        private bool NewFindSameSyozokuForGroupC(ref int chkIndex)
        {
            // Does the same clash search as NewFindSameSyozokuForGroupD, but over
            // m_GroupC_Info_List. chkIndex is changed only when a clash is found.
            for (int GroupIndex = chkIndex; GroupIndex < m_GroupC_Info_List.Count; GroupIndex++)
            {
                for (int loop = 0; loop < m_List.Count; loop++)
                {
                    if ((m_GroupC_Info_List[GroupIndex].KYOGISYANO != m_List[loop].KYOGISYANO)
                    && (m_GroupC_Info_List[GroupIndex].KUMINO == m_List[loop].KUMI)
                    && (m_GroupC_Info_List[GroupIndex].SYOZOKUNO == m_List[loop].SYOZOKUNO))
                    {
                        chkIndex = GroupIndex;
                        return true;
                    }


                }
            }
            return false;
        }

        /// <summary>
        /// Groupの所属確認
        /// </summary>
        /// <param name="motoIndex"></param>
        /// <param name="hikakuIndex"></param>
        /// <returns></returns>
        private bool ChkSwapSyozokuForGroupC(int motoIndex, int hikakuIndex)
        {
            // Does the same blocking check as ChkSwapSyozokuForGroupD for two C-list entries; a
            // true result means the exchange would create a clash in one of the two heats.
            for (int loop = 0; loop < m_List.Count; loop++)
            {
                if (m_GroupC_Info_List[motoIndex].KYOGISYANO != m_List[loop].KYOGISYANO
                    && m_GroupC_Info_List[hikakuIndex].KYOGISYANO != m_List[loop].KYOGISYANO)
                {
                    if ((m_GroupC_Info_List[motoIndex].KUMINO == m_List[loop].KUMI)
                        && (m_GroupC_Info_List[hikakuIndex].SYOZOKUNO == m_List[loop].SYOZOKUNO))
                    {
                        return true;
                    }
                    else if ((m_GroupC_Info_List[hikakuIndex].KUMINO == m_List[loop].KUMI)
                        && (m_GroupC_Info_List[motoIndex].SYOZOKUNO == m_List[loop].SYOZOKUNO))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// B組の所属校コードと同じ組内で一致するDataUnitを探す
        /// </summary>
        /// <param name="chkIndex">Find開始位置</param>
        /// <returns>true or false
        /// B組の所属校コードと同じ組内で一致するDataUnitが存在する場合はtrue
        /// </returns>
        private bool NewFindSameSyozokuForGroupB(ref int chkIndex)
        {
            // Does the same clash search as NewFindSameSyozokuForGroupD, but over
            // m_GroupB_Info_List. chkIndex is changed only when a clash is found.
            for (int GroupIndex = chkIndex; GroupIndex < m_GroupB_Info_List.Count; GroupIndex++)
            {
                for (int loop = 0; loop < m_List.Count; loop++)
                {
                    if ((m_GroupB_Info_List[GroupIndex].KYOGISYANO != m_List[loop].KYOGISYANO)
                    && (m_GroupB_Info_List[GroupIndex].KUMINO == m_List[loop].KUMI)
                    && (m_GroupB_Info_List[GroupIndex].SYOZOKUNO == m_List[loop].SYOZOKUNO))
                    {
                        chkIndex = GroupIndex;
                        return true;
                    }


                }
            }
            return false;
        }

        /// <summary>
        /// Groupの所属確認
        /// </summary>
        /// <param name="motoIndex"></param>
        /// <param name="hikakuIndex"></param>
        /// <returns></returns>
        private bool ChkSwapSyozokuForGroupB(int motoIndex, int hikakuIndex)
        {
            // Does the same blocking check as ChkSwapSyozokuForGroupD for two B-list entries; a
            // true result means the exchange would create a clash in one of the two heats.
            for (int loop = 0; loop < m_List.Count; loop++)
            {
                if (m_GroupB_Info_List[motoIndex].KYOGISYANO != m_List[loop].KYOGISYANO
                    && m_GroupB_Info_List[hikakuIndex].KYOGISYANO != m_List[loop].KYOGISYANO)
                {
                    if ((m_GroupB_Info_List[motoIndex].KUMINO == m_List[loop].KUMI)
                        && (m_GroupB_Info_List[hikakuIndex].SYOZOKUNO == m_List[loop].SYOZOKUNO))
                    {
                        return true;
                    }
                    else if ((m_GroupB_Info_List[hikakuIndex].KUMINO == m_List[loop].KUMI)
                        && (m_GroupB_Info_List[motoIndex].SYOZOKUNO == m_List[loop].SYOZOKUNO))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 所属地ばらけ処理
        /// </summary>
        /// <param name="intParamSeed">Seed</param>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamStart">L/S</param>
        /// <param name="intParamLane">レーン数</param>
        private void DispersionSyozokuti(int intParamSeed, int intParamKumiSuu, int intParamStart, int intParamLane)
        {
            // Uses the same loop as DispersionSyozoku but compares region codes (SYOZOKUTINO). i
            // only advances, so each clashing index is handled at most once and indices behind i
            // are not checked again.
            int i = 0;

            while (FindSameSyozokuti(ref i))
            {
                int minKirokuSa = int.MaxValue;
                int swpIndex = -1;
                for (int j = 0; j < m_List.Count; j++)
                {
                    // Candidates must be in a different heat. With the group combo box on index 1
                    // or 2, they must also get the same IsGroupingDispersion result for their lane
                    // as the clashing entrant.
                    if (j != i && m_List[j].KUMI != m_List[i].KUMI)
                    {
                        //SyozokunoSearch CN,JC大会ではばらけを1組1組行う処理に変更 Start
                        if (inputGroupComboBox.SelectedIndex == 1)
                        {
                            if (IsGroupingDispersion(m_List[j].LANE, intParamStart, intParamLane)
                                 != IsGroupingDispersion(m_List[i].LANE, intParamStart, intParamLane))
                            {
                                continue;
                            }
                        }
                        else if (inputGroupComboBox.SelectedIndex == 2)
                        {
                            if (IsGroupingDispersion(m_List[j].LANE, intParamStart, intParamLane)
                                 != IsGroupingDispersion(m_List[i].LANE, intParamStart, intParamLane))
                            {
                                continue;
                            }
                        }
                        //SyozokunoSearch CN,JC大会ではばらけを1組1組行う処理に変更 End
                        if (Math.Abs(m_List[j].KIROKU - m_List[i].KIROKU) < minKirokuSa)
                        {
                            // The closest record wins with ties going to the earliest index, and
                            // only when CanSwapSyozokuti returns false, meaning no third entrant
                            // in either heat would then share a region code.
                            if (CanSwapSyozokuti(j, i) == false)
                            {
                                minKirokuSa = Convert.ToInt32(Math.Abs(m_List[j].KIROKU - m_List[i].KIROKU));
                                swpIndex = j;
                            }

                        }

                    }
                }
                if (swpIndex != -1)
                {
                    Swap(i, swpIndex);
                }
                i++;
            }
            // The final CompareKumi sort puts m_List in that comparer's order after the
            // region-code swaps.
            m_List.Sort(CompareKumi);
        }

        /// <summary>
        /// 所属地コードが同じ組内で重複するDataUnitを探す
        /// </summary>
        /// <param name="n">Find開始位置</param>
        /// <returns>true or false  所属地コードが同じ組内で重複するDataUnitが存在する場合はtrue</returns>
        private bool FindSameSyozokuti(ref int n)
        {
            // Searches from n onward for an entry that shares both SYOZOKUTINO and KUMI with any
            // other entry. n is set only when a match is found, and the scan costs Count squared
            // comparisons.
            for (int loop = n; loop < m_List.Count; loop++)
            {

                for (int i = 0; i < m_List.Count; i++)
                {
                    if (loop != i && m_List[loop].SYOZOKUTINO == m_List[i].SYOZOKUTINO
                        && m_List[loop].KUMI == m_List[i].KUMI)
                    {
                        n = loop;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 入替え先の組に同じ所属地コードのDataUnitがあるか確認する
        /// </summary>
        /// <param name="n">入替え先index</param>
        /// <param name="m">入替え元index</param>
        /// <returns>
        /// 入替え先の組に同じ所属地コードのDataUnitが存在する場合はtrue
        /// </returns>
        private bool CanSwapSyozokuti(int n, int m)
        {
            // A true result blocks the exchange: a third entrant in m's heat has n's region code,
            // or a third entrant in n's heat has m's region code. The two entrants being exchanged
            // are excluded.
            for (int loop = 0; loop < m_List.Count; loop++)
            {
                if (loop != n && loop != m)
                {
                    if (m_List[loop].KUMI == m_List[m].KUMI &&
                        m_List[loop].SYOZOKUTINO == m_List[n].SYOZOKUTINO)
                    {
                        return true;

                    }
                    else if (m_List[loop].KUMI == m_List[n].KUMI &&
                             m_List[loop].SYOZOKUTINO == m_List[m].SYOZOKUTINO)
                    {
                        return true;

                    }
                }
            }
            return false;
        }
    }
}
