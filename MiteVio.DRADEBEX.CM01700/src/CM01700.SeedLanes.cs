/*
 * Assigns lanes within one heat by seeding. Each grouping method either builds a table of lane
 * groups from the lane count or picks a fixed one, with lanes counted from the start lane.
 * SeedLane then ranks the heat's athletes with CompareRanking, fills the groups in order from the
 * top, and draws lanes inside each group through MakeRandom. Each placed athlete is also copied
 * into the B, C or D list by the index of its group. IsGroupingDispersion answers whether a lane
 * is one of the centre four seed lanes.
 */
namespace MiteVio.DRADEBEX.CM01700
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    #endregion

    /// <summary>
    /// Page - CM01700 組分（シードレーンによるレーン決め）
    /// (NewGrouping2-5, IsGroupingDispersion and InsertKyougishaInfForTeam stand in no piece: written
    /// from their callers in SetKumiwake / DispersionSyozoku / InsertKyougishaInf*, the sibling lane
    /// methods LaneAsc / LaneRandom and AppendSeedLaneAttribute (4 seeds, 3 for the 2024 straight and
    /// 200m). The lane tables below are the ones this port uses; no piece holds the originals.)
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region シードレーン表（レーン位置は開始レーンを１とした番号。先頭の組ほど上位の抽選枠）

        // ２０２４改正（８レーン。９レーン目は最後の抽選枠に入る）
        private static readonly int[][] CS_SEEDLANE_2024_STRAIGHT = { new[] { 3, 4, 5 }, new[] { 2, 6 }, new[] { 1, 7, 8 } };
        /// <summary>
        /// Slot counts add up to eight (3+3+2), one slot per lane, and the first group takes the
        /// three best-ranked athletes.
        /// </summary>
        private static readonly int[][] CS_SEEDLANE_2024_200M = { new[] { 5, 6, 7 }, new[] { 3, 4, 8 }, new[] { 1, 2 } };
        /// <summary>
        /// The top four share four lanes here (4+2+2). With nine or more lanes, WithLaneNine turns
        /// the last group into {1, 2, 9}.
        /// </summary>
        private static readonly int[][] CS_SEEDLANE_2024_400M = { new[] { 4, 5, 6, 7 }, new[] { 3, 8 }, new[] { 1, 2 } };

        // WA:9レーン対応（開始レーン１・終了レーン９）
        private static readonly int[][] CS_SEEDLANE_WA9_STRAIGHT = { new[] { 4, 5, 6 }, new[] { 3, 7 }, new[] { 2, 8 }, new[] { 1, 9 } };
        /// <summary>
        /// Four groups of 3+2+2+2 cover nine lanes, so the athletes from both of the last two
        /// groups go to the D list.
        /// </summary>
        private static readonly int[][] CS_SEEDLANE_WA9_200M = { new[] { 5, 6, 7 }, new[] { 4, 8 }, new[] { 3, 9 }, new[] { 1, 2 } };
        private static readonly int[][] CS_SEEDLANE_WA9_400M = { new[] { 4, 5, 6, 7 }, new[] { 3, 8 }, new[] { 2, 9 }, new[] { 1 } };

        #endregion

        /// <summary>
        /// シードレーン（改正前）：上位４名を中央４レーンに、残りを外側のレーンに抽選で振る
        /// </summary>
        private void NewGrouping2(int intParamKumi, int intParamLaneSuu, int intParamStart, int intParamInOut, int intParamRoundNo)
        {
            // With 8 lanes, center is 3, so seed holds lanes 3-6 and others holds 1, 2, 7 and 8.
            int center = GetSeedCenterLane(intParamLaneSuu);
            List<int> seed = new List<int>();
            List<int> others = new List<int>();
            for (int lane = 1; lane <= intParamLaneSuu; lane++)
            {
                if (center <= lane && lane < center + 4) seed.Add(lane); else others.Add(lane);
            }
            // These lanes are positions counted from the start lane, and SeedLane adds
            // intParamStart to turn them into actual lane numbers.
            SeedLane(intParamKumi, intParamStart, new[] { seed.ToArray(), others.ToArray() });
        }

        /// <summary>
        /// シードレーン（２００８改正）：上位４名を中央４レーン、５・６位をその外側２レーン、残りを内側のレーンに抽選で振る
        /// </summary>
        private void NewGrouping3(int intParamKumi, int intParamLaneSuu, int intParamStart, int intParamInOut, int intParamRoundNo)
        {
            int center = GetSeedCenterLane(intParamLaneSuu);
            List<int> seed = new List<int>();
            List<int> outside = new List<int>();
            List<int> inside = new List<int>();
            for (int lane = 1; lane <= intParamLaneSuu; lane++)
            {
                // Lanes from center+6 upward also fall into inside. With 9 lanes, center is 3,
                // which gives seed 3-6, outside 7-8 and inside 1, 2 and 9.
                if (center <= lane && lane < center + 4) seed.Add(lane);
                else if (center + 4 <= lane && lane < center + 6) outside.Add(lane);
                else inside.Add(lane);
            }
            SeedLane(intParamKumi, intParamStart, new[] { seed.ToArray(), outside.ToArray(), inside.ToArray() });
        }

        /// <summary>
        /// シードレーン（２０２４改正）直線
        /// </summary>
        private void NewGrouping4_Straight(int intParamKumi, int intParamLaneSuu, int intParamStart, int intParamInOut, int intParamRoundNo)
        {
            // Below nine lanes, the shared static table itself is passed, and SeedLane only reads
            // it.
            SeedLane(intParamKumi, intParamStart, WithLaneNine(CS_SEEDLANE_2024_STRAIGHT, intParamLaneSuu));
        }

        /// <summary>
        /// シードレーン（２０２４改正）200m
        /// </summary>
        private void NewGrouping4_200m(int intParamKumi, int intParamLaneSuu, int intParamStart, int intParamInOut, int intParamRoundNo)
        {
            SeedLane(intParamKumi, intParamStart, WithLaneNine(CS_SEEDLANE_2024_200M, intParamLaneSuu));
        }

        /// <summary>
        /// シードレーン（２０２４改正）400m・800m・リレー
        /// </summary>
        private void NewGrouping4_400m(int intParamKumi, int intParamLaneSuu, int intParamStart, int intParamInOut, int intParamRoundNo)
        {
            SeedLane(intParamKumi, intParamStart, WithLaneNine(CS_SEEDLANE_2024_400M, intParamLaneSuu));
        }

        /// <summary>
        /// シードレーン（WA:9レーン対応）直線
        /// </summary>
        private void NewGrouping5_Straight(int intParamKumi)
        {
            // The nine-lane WA tables skip WithLaneNine and are always counted from
            // CS_STARTLANE_1.
            SeedLane(intParamKumi, CS_STARTLANE_1, CS_SEEDLANE_WA9_STRAIGHT);
        }

        /// <summary>
        /// シードレーン（WA:9レーン対応）200m
        /// </summary>
        private void NewGrouping5_200m(int intParamKumi)
        {
            SeedLane(intParamKumi, CS_STARTLANE_1, CS_SEEDLANE_WA9_200M);
        }

        /// <summary>
        /// シードレーン（WA:9レーン対応）400m・800m・リレー
        /// </summary>
        private void NewGrouping5_400m(int intParamKumi)
        {
            SeedLane(intParamKumi, CS_STARTLANE_1, CS_SEEDLANE_WA9_400M);
        }

        /// <summary>
        /// ばらけ処理で、レーンがシードレーン（中央４レーン）かどうか
        /// （シードレーンの競技者はシードレーンの競技者とだけ入れ替える）
        /// </summary>
        private bool IsGroupingDispersion(int intParamLane, int intParamStart, int intParamLaneSuu)
        {
            int center = GetSeedCenterLane(intParamLaneSuu);
            // Converts the actual lane to a position from the start lane. For example, start 2 and
            // lane 5 give position 4, which with 8 lanes (center 3) is a seed lane.
            int lane = intParamLane - intParamStart + 1;
            return center <= lane && lane < center + 4;
        }

        /// <summary>
        /// 中央４レーンの先頭位置（８レーンなら３、９レーンなら３、６レーンなら２）
        /// </summary>
        private static int GetSeedCenterLane(int intParamLaneSuu)
        {
            // Centres the four seed lanes and rounds towards the inside on odd counts. For
            // example, 7 lanes give (7-4)/2+1 = 2, so lanes 2-5 are seeded, and 4 or fewer lanes
            // start at 1.
            return intParamLaneSuu <= 4 ? 1 : (intParamLaneSuu - 4) / 2 + 1;
        }

        /// <summary>
        /// ８レーンの表に９レーン目を最後の抽選枠として加える
        /// </summary>
        private static int[][] WithLaneNine(int[][] lanePattern, int intParamLaneSuu)
        {
            if (intParamLaneSuu < 9)
            {
                return lanePattern;
            }
            // Array.Clone copies only the outer array, so the last group is replaced with a new
            // array instead of being changed, and the static table stays intact for later calls.
            int[][] result = (int[][])lanePattern.Clone();
            List<int> last = new List<int>(result[result.Length - 1]);
            // Only lane 9 is appended, even for ten or more lanes. For example, the straight
            // table's last group becomes {1, 7, 8, 9}.
            last.Add(9);
            result[result.Length - 1] = last.ToArray();
            return result;
        }

        /// <summary>
        /// 組内の競技者を順位順に抽選枠へ入れ、枠のレーンを抽選で振る。
        /// 第１枠はB組、第２枠はC組、それ以降はD組として、所属ばらけの入替え対象に控える
        /// </summary>
        private void SeedLane(int intParamKumi, int intParamStart, int[][] lanePattern)
        {
            // Sorting a new list leaves the order of what GetLaneOrder returned untouched.
            List<CM01700DataUnit> lstKyougishaInf = new List<CM01700DataUnit>(GetLaneOrder(intParamKumi));
            // An empty heat returns before any draw and adds nothing to the group lists.
            if (lstKyougishaInf.Count == 0) return;
            lstKyougishaInf.Sort(CompareRanking);

            int index = 0;
            // Groups fill one after another in ranking order. The loop stops once the athletes run
            // out, and athletes beyond the table's total slots get no lane here.
            for (int group = 0; group < lanePattern.Length && index < lstKyougishaInf.Count; group++)
            {
                int[] lanes = lanePattern[group];
                // 抽選は枠の全レーンで行う（人数が枠より少なければ、空くレーンも抽選で決まる）
                int[] randoms = MakeRandom(lanes.Length);
                for (int i = 0; i < lanes.Length && index < lstKyougishaInf.Count; i++, index++)
                {
                    CM01700DataUnit unit = lstKyougishaInf[index];
                    // Each MakeRandom value is used as a 1-based index into the group. For
                    // example, start 2, group {3, 4, 5} and a draw of 2 pick position 4, so LANE =
                    // 2 + 4 - 1 = 5.
                    unit.LANE = intParamStart + lanes[randoms[i] - 1] - 1;
                    // This runs after LANE is set, so the group entry carries the drawn lane.
                    AddSeedGroupInfo(group, intParamKumi, unit);
                }
            }
        }

        /// <summary>
        /// Copies KUMINO, LANE, KYOGISYANO, SYOZOKUNO, SYOZOKUTINO and KIROKU into a GROUP_B_INFO
        /// for group 0. Otherwise it fills a GROUP_C_INFO, which goes to m_GroupC_Info_List for
        /// group 1 and to m_GroupD_Info_List for any later group.
        /// </summary>
        private void AddSeedGroupInfo(int group, int intParamKumi, CM01700DataUnit unit)
        {
            if (group == 0)
            {
                GROUP_B_INFO gb = new GROUP_B_INFO();
                gb.KUMINO = intParamKumi;
                gb.LANE = unit.LANE;
                gb.KYOGISYANO = unit.KYOGISYANO;
                gb.SYOZOKUNO = unit.SYOZOKUNO;
                gb.SYOZOKUTINO = unit.SYOZOKUTINO;
                gb.KIROKU = unit.KIROKU;
                m_GroupB_Info_List.Add(gb);
                return;
            }
            GROUP_C_INFO gc = new GROUP_C_INFO();
            gc.KUMINO = intParamKumi;
            gc.LANE = unit.LANE;
            gc.KYOGISYANO = unit.KYOGISYANO;
            gc.SYOZOKUNO = unit.SYOZOKUNO;
            gc.SYOZOKUTINO = unit.SYOZOKUTINO;
            gc.KIROKU = unit.KIROKU;
            (group == 1 ? m_GroupC_Info_List : m_GroupD_Info_List).Add(gc);
        }

        /// <summary>
        /// チーム競技に出場する競技者（チーム）情報の追加。
        /// チーム用の登録画面はどこにも無いため、個人と同じ競技者情報画面（CM01300）で登録する
        /// </summary>
        private bool InsertKyougishaInfForTeam(ref CM01700AndCM05000Data CM01700AndCM05000ParamKyougishaSelectInf)
        {
            // Passes on the same ref, so whatever InsertKyougishaInf changes reaches the caller,
            // and returns its result unchanged.
            return InsertKyougishaInf(ref CM01700AndCM05000ParamKyougishaSelectInf);
        }
    }
}
