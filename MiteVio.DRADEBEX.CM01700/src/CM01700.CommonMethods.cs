/*
 * Ranks the competitors held in m_List by record and fills the group-assignment combo box with the
 * options the event type allows. It also wraps the database calls the screen needs: the
 * group-confirmed flag update, reads of wind and Sigi data for a group, existence checks, and
 * inserts of placeholder result rows. Ranking normalizes unset values (decimal.MinValue,
 * int.MinValue) to 0 before sorting, and the Compare* methods push 0 records to the end.
 * GetFuuryoku returns decimal.MaxValue for "no wind", which InsertResult reads as "leave EXTEND1
 * empty". GetSigiData fills a Hashtable keyed 0, 1, 2…, which InsertResultSigi reads back by those
 * same integer keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;


namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 組合確定登録画面(CM01700) のクラスの実装です。
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region ローカルメソッド

        #region 2008年改正・記録上位下位 取得順位設定

        /// <summary>
        /// 記録確定後の取得順位を記録の高い順に行う
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        private void SetRankingForFirstRound(int intParamShumokuKB)
        {
            //未設定の記録・記録フラグを０にする
            for (int intI = 0; intI < this.m_List.Count; intI++)
            {
                // decimal.MinValue marks an unset record; turning it into 0 lets the comparers and
                // the tie check below treat every unrecorded row the same way.
                if (this.m_List[intI].KIROKU == decimal.MinValue)
                {
                    this.m_List[intI].KIROKU = 0;
                }

                if (this.m_List[intI].KIROKUFLG == int.MinValue)
                {
                    this.m_List[intI].KIROKUFLG = 0;
                }
            }

            //記録の良い順に並び替えを行う
            if (CommonFunctions.IsField(intParamShumokuKB) || (AthleticEventMap.GetValue("Mixed")).Code == intParamShumokuKB)
            {
                // Field and Mixed events sort descending on records truncated to thousandths, so
                // 7.2159 counts as 7215. Zero records fall below every positive record and end up
                // last.
                this.m_List.Sort(CompareKirokuDesc);
            }
            else if (CommonFunctions.IsTrack(intParamShumokuKB) || CommonFunctions.IsRoad(intParamShumokuKB))
            {
                // Track and road events sort ascending on the converted value. CompareKirokuAsc2
                // turns a 0 into int.MaxValue, so rows without a record sink to the end.
                this.m_List.Sort(CompareKirokuAsc2);
            }
            else
            {
                // For any other event code the list is not sorted, but ranks are still handed out
                // below in the list's current order.
                LogSender.SendTraceLog(TraceType.ERROR_LOG, "種目区分が不正です。[" + intParamShumokuKB.ToString() + "]");
            }

            //取得順位を設定する
            int intRank = 0;
            // intRank holds the 1-based position of the previous row, so a row that differs from
            // the one before it gets its own position, and ties share a rank. Example: 10.50,
            // 10.50, 10.62 gives i=0 rank 1 (intRank 1); i=1 equal, so rank 1 (intRank 2); i=2
            // differs, so rank 3.
            for (int intI = 0; intI < this.m_List.Count; intI++)
            {
                if (intI > 0)
                {
                    decimal decRecordNew = 0;
                    decimal decRecordDefore = 0;

                    // Track rows are compared after the same RecordConverter round trip
                    // (KIROKUKUBUN plus each row's flag) that CompareKirokuAsc2 sorts on, with
                    // negative records clamped to 0. Road rows fall to the raw comparison in the
                    // else branch.
                    if (CommonFunctions.IsTrack(intParamShumokuKB))
                    {
                        int flgNew = this.m_List[intI].KIROKUFLG;
                        int flgDefore = this.m_List[intI - 1].KIROKUFLG;
                        decRecordNew = ConvertToRecordForRanking(m_Data.KIROKUKUBUN, flgNew, this.m_List[intI].KIROKU < 0 ? 0 : this.m_List[intI].KIROKU);
                        decRecordDefore = ConvertToRecordForRanking(m_Data.KIROKUKUBUN, flgDefore, this.m_List[intI - 1].KIROKU < 0 ? 0 : this.m_List[intI - 1].KIROKU);
                    }
                    else
                    {
                        decRecordNew = this.m_List[intI].KIROKU;
                        decRecordDefore = this.m_List[intI - 1].KIROKU;
                    }

                    // This is exact decimal equality, so any difference at all after conversion
                    // gives a new rank.
                    if (decRecordNew == decRecordDefore)
                    {
                        this.m_List[intI].RANKING = this.m_List[intI - 1].RANKING;
                    }
                    else
                    {
                        this.m_List[intI].RANKING = intRank + 1;
                    }

                    intRank = intI + 1;
                }
                else
                {
                    // The first row after sorting always gets rank 1.
                    this.m_List[intI].RANKING = intI + 1;
                    intRank = intI + 1;
                }

            }
        }

        /// <summary>
        /// 混成（記録あり）の取得順位を記録の高い順に行う
        /// </summary>
        private void SetRankingForMixedUchiwakeKiroku()
        {
            //未設定の記録・記録フラグを０にする
            for (int intI = 0; intI < this.m_List.Count; intI++)
            {
                if (this.m_List[intI].KIROKU == decimal.MinValue)
                {
                    this.m_List[intI].KIROKU = 0;
                }

                if (this.m_List[intI].KIROKUFLG == int.MinValue)
                {
                    this.m_List[intI].KIROKUFLG = 0;
                }
            }

            //記録の大きい順に並び替えを行う
            if (CommonFunctions.IsField(m_Data.SUBSYUMOKUKUBUN))
            {
                // The branch is chosen from the sub-event code (SUBSYUMOKUKUBUN), not the main
                // event code. A field sub-event sorts descending like SetRankingForFirstRound.
                this.m_List.Sort(CompareKirokuDesc);
            }
            else
            {
                //トラックは小さい順。
                this.m_List.Sort(CompareKirokuAsc);
            }
            //取得順位を設定する
            int intRank = 0;
            for (int intI = 0; intI < this.m_List.Count; intI++)
            {
                if (intI > 0)
                {
                    decimal decRecordNew = 0;
                    decimal decRecordDefore = 0;

                    // For a track sub-event, records are converted with SUBKIROKUKUBUN, but only
                    // when they are positive. A row with no record keeps 0, so all unrecorded rows
                    // compare equal and share one rank. The sort above used the raw records
                    // through CompareKirokuAsc, not these converted values.
                    if (CommonFunctions.IsTrack(m_Data.SUBSYUMOKUKUBUN))
                    {
                        int flgNew = this.m_List[intI].KIROKUFLG;
                        int flgDefore = this.m_List[intI - 1].KIROKUFLG;

                        //記録が補助種目トラックなら、時間に変換してランキングを取りなおす
                        if (this.m_List[intI].KIROKU > 0)
                            decRecordNew = ConvertToRecordForRanking(m_Data.SUBKIROKUKUBUN, flgNew, this.m_List[intI].KIROKU < 0 ? 0 : this.m_List[intI].KIROKU);
                        if (this.m_List[intI -1].KIROKU > 0)
                            decRecordDefore = ConvertToRecordForRanking(m_Data.SUBKIROKUKUBUN, flgDefore, this.m_List[intI - 1].KIROKU < 0 ? 0 : this.m_List[intI - 1].KIROKU);

                    }
                    else
                    {
                        decRecordNew = this.m_List[intI].KIROKU;
                        decRecordDefore = this.m_List[intI - 1].KIROKU;
                    }

                    // Equal values inherit the previous row's rank. Otherwise the row takes its
                    // position, as in SetRankingForFirstRound.
                    if (decRecordNew == decRecordDefore)
                    {
                        this.m_List[intI].RANKING = this.m_List[intI - 1].RANKING;
                    }
                    else
                    {
                        this.m_List[intI].RANKING = intRank + 1;
                    }

                    intRank = intI + 1;
                }
                else
                {
                    this.m_List[intI].RANKING = intI + 1;
                    intRank = intI + 1;
                }

            }
        }

        /// <summary>
        /// 組合せ確定ボタンのプルダウンリストを設定
        /// </summary>
        private void SetInputGroupCombobox()
        {
            // The current text is kept so the same option can be re-selected after the items are
            // rebuilt below.
            string preValue = inputGroupComboBox.Text;

            this.inputGroupComboBox.Items.Clear();
            // The random option is always the first item, which makes index 0 the default.
            this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_RANDOM);
            // Seed-lane options appear only for track events, or for Mixed events whose sub-event
            // is track.
            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN) ||
            (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code 
            && CommonFunctions.IsTrack(m_Data.SUBSYUMOKUKUBUN)))
            {
                this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE);
                this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2008);

                //2024年改正・2026年改正まで、シードレーン決定区分は無し
                this.lblSeedLaneKetteiKB_Title.Visible = false;
                this.lblSeedLaneKetteiKB.Visible = false;

                    // The 2024 and 2026 options and the seed-lane decision label are added only
                    // when the main event, or a Mixed event's sub-event, passes
                    // IsTrackSeedLane2024.
                    if (CommonFunctions.IsTrackSeedLane2024(m_Data.SYUMOKUKUBUN)
                    || (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code
                    && CommonFunctions.IsTrackSeedLane2024(m_Data.SUBSYUMOKUKUBUN)))
                    {
                        this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2024);

                        //2026年改正
                        this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2026_WA9LANE);

                        //センター寄をコンボボックスに追加（WA競技規則ではレーンの並び替え表記はないため、コンボボックスにのみ表記）
                        if (this.inputComboLane.Items.Contains(CS_FURIKATACOMBO_INDEX_NAME_CENTER) == false)
                        {
                            // inputComboLane is not cleared in this method, so the Contains check
                            // keeps repeated calls from adding the centre option twice.
                            this.inputComboLane.Items.Add(CS_FURIKATACOMBO_INDEX_NAME_CENTER);
                        }

                        //2024年改正の場合：シードレーン決定区分は表示する
                        this.lblSeedLaneKetteiKB_Title.Visible = true;
                        this.lblSeedLaneKetteiKB.Visible = true;

                        // m_SeedLaneKetteiKB is turned into display text. A null or empty result
                        // shows the placeholder instead of a blank label.
                        string strSeedLaneKetteiKB = CommonFunctions.GetSeedLaneKubunStr(m_SeedLaneKetteiKB);
                        if (string.IsNullOrEmpty(strSeedLaneKetteiKB))
                        {
                            //がゼロの場合があるので、データがないだけか不正だったら未設定にしておく
                            strSeedLaneKetteiKB = "未設定";
                        }
                        this.lblSeedLaneKetteiKB.Text = strSeedLaneKetteiKB;
                    }
                
                // For track events the two record-based options come after the seed-lane options.
                // Otherwise, in the else branch, they follow the random option directly.
                this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_KIROKUJOUI);
                this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_KIROKUKAI);
            }
            else
            {
                this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_KIROKUJOUI);
                this.inputGroupComboBox.Items.Add(CS_GROUPCOMBO_INDEX_NAME_KIROKUKAI);
            }

            // Selects random first. The loop then switches to the previous option only if it still
            // exists in the rebuilt list.
            this.inputGroupComboBox.SelectedIndex = 0;

            foreach (string item in this.inputGroupComboBox.Items)
            {
                if (item.Equals(preValue))
                {
                    this.inputGroupComboBox.Text = item;
                    break;
                }
            }
        }

        /// <summary>
        /// 取得順位設定用に記録を変換する
        /// </summary>
        private decimal ConvertToRecordForRanking(int intParamRecordUnit, int intParamRecordMethod,decimal dcmParamRecord)
        {
            // Turns the decimal into RecordConverter's string parts for the given unit and method,
            // then parses those parts back. A null or empty array yields 0, which the comparers
            // treat as "no record".
            string[] strRecords = RecordConverter.ConvertToStringArray(intParamRecordUnit, intParamRecordMethod, dcmParamRecord);
            if (strRecords == null || strRecords.Length == 0)
            {
                return 0;
            }
            return RecordConverter.ConvertToDecimal(intParamRecordUnit, intParamRecordMethod, strRecords);
        }
        #endregion

        #region 以下、共通メソッド

        /// <summary>
        /// 長距離リレーマラソン判定
        /// </summary>
        /// <returns>True or False</returns>
        private bool IsRelayRoadrace()
        {
            return m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code;
        }

        /// <summary>
        /// トラック周回制判定
        /// </summary>
        /// <returns>True or False</returns>
        private bool IsTrackLapSeparate()
        {
            // True for the lap-separate track event itself, or for a Mixed event whose sub-event
            // is lap-separate.
            return (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                || (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code
                && m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code));
        }

        /// <summary>
        /// レーン有判定(振は除く)
        /// ・隣記録：なし
        /// </summary>
        private bool IsLaneAri()
        {
            bool blnLaneAri = false;

            // For Mixed events the decision rests on the sub-event code. Any other event uses its
            // own code.
            if (IsTrackEX(m_Data.SYUMOKUKUBUN) ||
                (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && IsTrackEX(m_Data.SUBSYUMOKUKUBUN))
                )
            {
                blnLaneAri = true;
            }
            return blnLaneAri;
        }

        /// <summary>
        /// トラック判定(振は除く)
        /// ・隣記録：なし
        /// </summary>
        /// <param name="syumokukubun">種目区分</param>
        private bool IsTrackEX(int syumokukubun)
        {

            // Exactly four event codes count: the two plain track kinds, relay, and lap-separate
            // track.
            if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code ||   // トラック
                syumokukubun == AthleticEventMap.GetValue("TrackInWindless").Code ||   // トラック（無風）
                syumokukubun == AthleticEventMap.GetValue("Relay").Code ||   // リレー
                syumokukubun == AthleticEventMap.GetValue("TrackLapSeparate").Code)    // トラック周回制

            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// ランダムなNの配列を作成する
        /// </summary>
        private int[] MakeRandom(int n)
        {
            // Zero or negative n returns an empty array instead of throwing when the array is
            // allocated.
            if (n <= 0)
            {
                return new List<int>().ToArray();
            }
            int[] intRandomArray = new int[n];

            //毎回同じレーンの順に並ばないようにシードに現在時刻を加えます
            int seed = Environment.TickCount + m_Random_n;

            //乱数のインスタンス
            m_Random_n++;

            // The seed adds m_Random_n, which grows on every call, so two calls in the same tick
            // still get different seeds.
            Random rand = new Random(seed);

            // Starts from the identity permutation 1..n, so the result always holds each number
            // from 1 to n exactly once.
            for (int i = 0; i < n; i++)
            {
                intRandomArray[i] = i + 1;
            }

            // Performs n swaps of two randomly chosen positions, which may be the same position.
            // Example for n=3: swapping positions 0 and 2 turns [1,2,3] into [3,2,1].
            for (int i = 1; i <= n; i++)
            {
                int nrand = rand.Next(0, n);
                int nrand2 = rand.Next(0, n);
                int tmp = intRandomArray[nrand];
                intRandomArray[nrand] = intRandomArray[nrand2];
                intRandomArray[nrand2] = tmp;
            }

            return intRandomArray;
        }

        #region 組情報更新

        /// <summary>
        /// 組確定情報更新
        /// </summary>
        private int UpdateKumiwakeFlg(int intParamKumiwakeFlag)
        {
            // The row is identified by m_TaikaiNo and the current m_Data event, sub and round
            // numbers. The flag value comes from the caller, and ExecuteSQL_UPD0310's return value
            // is passed back unchanged.
            SQL_UPD0310Parameters paramData = new SQL_UPD0310Parameters();
            paramData.TAIKAINO = m_TaikaiNo;
            paramData.KYOGINO = m_Data.KYOGINO;
            paramData.SUBNO = m_Data.SUBNO;
            paramData.ROUNDNO = m_Data.ROUNDNO;
            paramData.KUMIWAKEFLG = intParamKumiwakeFlag;
            return ProgramOrganization.ExecuteSQL_UPD0310(paramData);
        }
        #endregion

        #region 組比較
        /// <summary>
        /// 組、レーンを昇順で整列する
        /// </summary>
        private int CompareKumi(CM01700DataUnit x, CM01700DataUnit y)
        {
            // Orders by group first, then by lane within the group. Both are plain differences, so
            // the sign alone gives the order.
            int result = 0;

            // 組で昇順で整列する
            result = x.KUMI - y.KUMI;
            if (result != 0)
            {
                return result;
            }

            // 組が同じ場合、レーンで昇順で整列する
            return x.LANE - y.LANE;
        }
        /// <summary>
        /// 記録を昇順で整列する
        /// </summary>
        private int CompareKirokuAsc(CM01700DataUnit x, CM01700DataUnit y)
        {
            // Unset records become 0, and others are truncated to thousandths (10.5678 becomes
            // 10567). Convert.ToInt32 throws OverflowException when the scaled value exceeds the
            // int range.
            int iKirokuX = (x.KIROKU == decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000M));
            int iKirokuY = (y.KIROKU == decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000M));

            // A 0 record becomes int.MaxValue so unrecorded rows sort after every real record.
            // CompareTo is used here, so the comparison cannot overflow.
            if ((iKirokuX) == 0)
            {
                iKirokuX = int.MaxValue;
            }
            if ((iKirokuY) == 0)
            {
                iKirokuY = int.MaxValue;
            }

            return iKirokuX.CompareTo(iKirokuY);
        }

        /// <summary>
        /// Orders ascending on the RecordConverter value (KIROKUKUBUN plus each row's flag) instead
        /// of the raw record. Negative records are clamped to 0 before conversion, and the MinValue
        /// check is still made on the raw record.
        /// </summary>
        private int CompareKirokuAsc2(CM01700DataUnit x, CM01700DataUnit y)
        {
            decimal conX = ConvertToRecordForRanking(m_Data.KIROKUKUBUN, x.KIROKUFLG, x.KIROKU < 0 ? 0 : x.KIROKU);
            decimal conY = ConvertToRecordForRanking(m_Data.KIROKUKUBUN, y.KIROKUFLG, y.KIROKU < 0 ? 0 : y.KIROKU);

            int iKirokuX = (x.KIROKU == decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(conX * 1000M));
            int iKirokuY = (y.KIROKU == decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(conY * 1000M));

            if ((iKirokuX) == 0)
            {
                iKirokuX = int.MaxValue;
            }
            if ((iKirokuY) == 0)
            {
                iKirokuY = int.MaxValue;
            }

            // Both inputs are non-negative or int.MaxValue, so the difference keeps the right
            // sign. Two unrecorded rows give 0.
            return iKirokuX - iKirokuY;
        }

        /// <summary>
        /// 記録を降順で整列する
        /// </summary>
        private int CompareKirokuDesc(CM01700DataUnit x, CM01700DataUnit y)
        {
            // Anything at or below int.MinValue, which includes decimal.MinValue, counts as 0.
            // Other values are truncated to thousandths.
            int iKirokuX = x.KIROKU <= Convert.ToDecimal(int.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000M));
            int iKirokuY = y.KIROKU <= Convert.ToDecimal(int.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000M));

            // y minus x gives descending order. Example: x=7.21 and y=6.98 give 6980-7210 < 0, so
            // x comes first.
            return iKirokuY - iKirokuX;
        }

        /// <summary>
        /// 順位を昇順で整列する
        /// </summary>
        private int CompareRanking(CM01700DataUnit x, CM01700DataUnit y)
        {
            // A rank of 0 means unranked. Replacing it with int.MaxValue puts unranked rows last.
            int result = 0;
            int intValX = x.RANKING;
            int intValY = y.RANKING;

            if (intValX == 0)
            {
                intValX = int.MaxValue;
            }

            if (intValY == 0)
            {
                intValY = int.MaxValue;
            }
            // Two unranked rows give 0 and fall through to the competitor-number tiebreak.
            result = intValX - intValY;
            if (result != 0)
            {
                return result;
            }

            // 同じ順位の場合、競技者番号で昇順で整列する
            return x.KYOGISYANO - y.KYOGISYANO;
        }

        #endregion

        #region 計測結果取得

        /// <summary>
        /// 風力情報取得
        /// </summary>
        private decimal GetFuuryoku(SQL_DEL0601Parameters del601ParamData)
        {
            bool blnPlus = true;
            // decimal.MaxValue is the "no wind value" result. InsertResult checks for exactly this
            // value.
            decimal dcmFuuryoku = decimal.MaxValue;
            string strPlusOrMinus = string.Empty;

            SQL_SEL0340 sql_Sel340Rtn = null;
            SQL_SEL0340Unit sql_Sel340Data = null;

            try
            {
                // Reads the stored result for the group named in the delete parameters.
                sql_Sel340Rtn = GetReaultDataForAlterData(
                    del601ParamData.TAIKAINO,
                    del601ParamData.KYOGINO,
                    del601ParamData.SUBNO,
                    del601ParamData.ROUNDNO,
                    del601ParamData.KUMINO
                    );

                // Only the first returned row is used. With no rows, or an empty EXTEND1, the
                // sentinel is returned.
                if (sql_Sel340Rtn.ResultSet.Tables[0].Rows.Count > 0)
                {
                    sql_Sel340Data = sql_Sel340Rtn.Items[0];

                    // EXTEND1 holds the wind as signed text such as "+1.2" or "-0.5".
                    if (!sql_Sel340Data.EXTEND1.Equals(string.Empty))
                    {
                        // マイナスの場合
                        if (sql_Sel340Data.EXTEND1.IndexOf("-") >= 0)
                        {
                            // The sign is taken from any '-' in the text. Both sign characters are
                            // then stripped before parsing.
                            blnPlus = false;
                        }

                        // 符号削除
                        strPlusOrMinus = sql_Sel340Data.EXTEND1.Replace("+", string.Empty);
                        strPlusOrMinus = strPlusOrMinus.Replace("-", string.Empty);

                        // Convert.ToDecimal parses with the current culture and throws
                        // FormatException on non-numeric text. Example: "-0.5" becomes 0.5, then
                        // -0.5 below.
                        dcmFuuryoku = Convert.ToDecimal(strPlusOrMinus);

                        // マイナスの場合はマイナスに
                        if (!blnPlus)
                        {
                            dcmFuuryoku *= -1;
                        }
                    }
                }
            }
            finally
            {
                sql_Sel340Rtn = null;
            }

            return dcmFuuryoku;
        }

        /// <summary>
        /// シギデータを取得
        /// </summary>
        private int GetSigiData(SQL_DEL0602Parameters del602ParamData, ref Hashtable htbParamSigi)
        {
            // intRtn is never changed, so the method always returns -1. The data reaches the
            // caller only through htbParamSigi.
            int intRtn = -1;
            int intSigiNo = 0;

            SQL_SEL0341 sql_Sel341Rtn = null;

            try
            {
                sql_Sel341Rtn = GetReaultSigiDataForAlterData(
                    del602ParamData.TAIKAINO,
                    del602ParamData.KYOGINO,
                    del602ParamData.SUBNO,
                    del602ParamData.ROUNDNO,
                    del602ParamData.KUMINO
                    );

                // Keys are 0, 1, 2… in the order of Items. Hashtable.Add throws ArgumentException
                // if the caller's table already holds one of these keys.
                foreach (SQL_SEL0341Unit sql_Sel0341 in sql_Sel341Rtn.Items)
                {
                    htbParamSigi.Add(intSigiNo, sql_Sel0341.KIROKU);
                    intSigiNo++;
                }
            }
            finally
            {
                sql_Sel341Rtn = null;
            }

            return intRtn;
        }

        /// <summary>
        /// 記録テーブル情報取得(設定修正用)
        /// </summary>
        private SQL_SEL0340 GetReaultDataForAlterData(int intParamTaikaiNo, int intParamKyogiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo)
        {
            // Builds the SEL0340 key from the five numbers and returns the executed query object.
            SQL_SEL0340Parameters paramData = new SQL_SEL0340Parameters();
            SQL_SEL0340 rtnData = null;

            try
            {
                paramData.TAIKAINO = intParamTaikaiNo;
                paramData.KYOGINO = intParamKyogiNo;
                paramData.SUBNO = intParamSubNo;
                paramData.ROUNDNO = intParamRoundNo;
                paramData.KUMINO = intParamKumiNo;

                rtnData = ProgramOrganization.ExecuteSQL_SEL0340(paramData);
            }
            finally
            {
                paramData = null;
            }

            return rtnData;
        }

        /// <summary>
        /// シギデータ情報取得(設定修正用)
        /// </summary>
        private SQL_SEL0341 GetReaultSigiDataForAlterData(int intParamTaikaiNo, int intParamKyogiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo)
        {
            // Same as GetReaultDataForAlterData, but for SEL0341 (Sigi data).
            SQL_SEL0341Parameters paramData = new SQL_SEL0341Parameters();
            SQL_SEL0341 rtnData = null;

            try
            {
                paramData.TAIKAINO = intParamTaikaiNo;
                paramData.KYOGINO = intParamKyogiNo;
                paramData.SUBNO = intParamSubNo;
                paramData.ROUNDNO = intParamRoundNo;
                paramData.KUMINO = intParamKumiNo;

                rtnData = ProgramOrganization.ExecuteSQL_SEL0341(paramData);
            }
            finally
            {
                paramData = null;
            }

            return rtnData;
        }
        #endregion

        #region 各種テーブルのデータ存在チェック
        /// <summary>
        /// 指定した組の記録が存在するか
        /// </summary>
        /// <param name="intParamKumi">組番号</param>
        /// <returns>
        /// True : 存在する
        /// False : 存在しない
        /// </returns>
        private bool IsResultAri(int intParamKumi)
        {
            bool blnRtn = false;

            SQL_SEL0342 sql_Sel342Rtn = null;
            SQL_SEL0342Parameters paramData = new SQL_SEL0342Parameters();

            try
            {
                // Checks the current tournament, event, sub and round with the given group number.
                // Any returned row means the result exists.
                paramData.TAIKAINO = m_TaikaiNo;
                paramData.KYOGINO = m_Data.KYOGINO;
                paramData.SUBNO = m_Data.SUBNO;
                paramData.ROUNDNO = m_Data.ROUNDNO;
                paramData.KUMINO = intParamKumi;

                sql_Sel342Rtn = ProgramOrganization.ExecuteSQL_SEL0342(paramData);
                if (sql_Sel342Rtn.ResultSet.Tables[0].Rows.Count > 0)
                {
                    blnRtn = true;
                }
            }
            finally
            {
                paramData = null;
                sql_Sel342Rtn = null;
            }

            return blnRtn;
        }
        #endregion

        #region 記録データ登録処理
        /// <summary>
        /// 記録情報登録
        /// </summary>
        private int InsertResult(SQL_INS0301Parameters Ins0301ParamData, decimal dcmParamFuuryoku)
        {
            int intRtn = 0;

            string strFuuryoku = string.Empty;
            SQL_INS0606Parameters paramData = new SQL_INS0606Parameters();

            try
            {
                // The sentinel decimal.MaxValue leaves strFuuryoku empty, so EXTEND1 is stored
                // blank.
                if (dcmParamFuuryoku != decimal.MaxValue)
                {
                    // Zero and negative winds use default decimal formatting, so -0.5 stays
                    // "-0.5".
                    strFuuryoku = dcmParamFuuryoku.ToString();
                    if (dcmParamFuuryoku > 0)
                    {
                        // Positive winds get an explicit "+" and one decimal place. For example,
                        // 1.2 is stored as "+1.2".
                        strFuuryoku ="+" + dcmParamFuuryoku.ToString("0.0");
                    }
                }

                paramData.TAIKAINO = Ins0301ParamData.TAIKAINO;
                paramData.KYOGINO = Ins0301ParamData.KYOGINO;
                paramData.SUBNO = Ins0301ParamData.SUBNO;
                paramData.ROUNDNO = Ins0301ParamData.ROUNDNO;
                paramData.KUMINO = Ins0301ParamData.KUMINO;
                paramData.LANE = Ins0301ParamData.LANE;
                // All result columns except wind and position are stored as 0 or empty. The method
                // always returns 0.
                paramData.KIROKU = 0;
                paramData.JYUNI = 0;
                paramData.RCOMMENT = string.Empty;
                paramData.PLUS = 0;
                paramData.RANK = 0;
                paramData.SANKOKIROKU = string.Empty;
                paramData.EXTEND1 = strFuuryoku;
                paramData.EXTEND2 = string.Empty;
                paramData.EXTEND3 = string.Empty;
                paramData.EXTEND4 = string.Empty;
                paramData.EXTEND5 = string.Empty;

                ResultRegistration.ExecuteSQL_INS0606(paramData);
            }
            finally
            {
                paramData = null;
            }

            return intRtn;
        }

        /// <summary>
        /// シギ記録情報登録
        /// </summary>
        private int InsertResultSigi(SQL_INS0301Parameters Ins0301ParamData, Hashtable htbParamResult)
        {
            int intRtn = 0;
            // One parameter object is reused for every row, and every field is reassigned on each
            // pass.
            SQL_INS0608Parameters paramData = new SQL_INS0608Parameters();

            try
            {
                // Reads the table by the integer keys 0..Count-1, the same layout GetSigiData
                // builds. A missing key gives null, which Convert.ToDecimal turns into 0.
                for (int iCount = 0; iCount < htbParamResult.Count; iCount++)
                {
                    paramData.TAIKAINO = Ins0301ParamData.TAIKAINO;
                    paramData.KYOGINO = Ins0301ParamData.KYOGINO;
                    paramData.SUBNO = Ins0301ParamData.SUBNO;
                    paramData.ROUNDNO = Ins0301ParamData.ROUNDNO;
                    paramData.KUMINO = Ins0301ParamData.KUMINO;
                    paramData.LANE = Ins0301ParamData.LANE;
                    // SIGINO is 1-based, while EXTEND3 is the 0-based index padded to four digits.
                    // For example, iCount 3 stores SIGINO 4 and EXTEND3 "0003".
                    paramData.SIGINO = iCount + 1;
                    paramData.KIROKU = Convert.ToDecimal(htbParamResult[iCount]);
                    paramData.EXTEND1 = string.Empty;
                    paramData.EXTEND2 = string.Empty;
                    paramData.EXTEND3 = string.Format("{0:D4}", iCount);
                    paramData.EXTEND4 = string.Empty;
                    paramData.EXTEND5 = string.Empty;

                    ResultRegistration.ExecuteSQL_INS0608(paramData);
                }
            }
            finally
            {
                paramData = null;
            }

            return intRtn;
        }
        #endregion

        #region　その他共通メソッド

        /// <summary>
        /// テキストボックスをクリックしたら全選択状態にする
        /// </summary>
        public void SelectAllTextBox(object sender, EventArgs e)
        {
            // Meant as an event handler. Senders that are not TextBoxes are ignored.
            TextBox txtBox = sender as TextBox;

            if (txtBox == null) return;

            // Pumps messages until the left button is released, so the selection is applied after
            // the click has finished.
            while ((Control.MouseButtons & MouseButtons.Left) != 0)
            {
                Application.DoEvents();
            }
            txtBox.SelectAll();
        }


        /// <summary>
        /// モード変更
        /// </summary>
        private void SetControlModeByChecked(RadioButton rdoParamTarget)
        {
            // Convert.ToInt32 turns a null Tag into 0. Only tags 1 and 2 have an effect, and any
            // other value changes nothing.
            int intTag = Convert.ToInt32(rdoParamTarget.Tag);

            // IME制御なし
            if (intTag.Equals(1))
            {
                // Focuses and clears the search box before the IME mode changes. Tag 2 below does
                // the same but switches to Hiragana.
                this.txtSaerchConditions.Focus();
                txtSaerchConditions.Text = string.Empty;
                this.txtSaerchConditions.ImeMode = ImeMode.NoControl;
            }

            // IMEひらがな
            if (intTag.Equals(2))
            {
                this.txtSaerchConditions.Focus();
                txtSaerchConditions.Text = string.Empty;
                this.txtSaerchConditions.ImeMode = ImeMode.Hiragana;
            }
        }

        /// <summary>
        /// 団体競技かどうか
        /// </summary>
        private bool IsTeamKyougi()
        {
            bool blnRtn = false;

            // Only the main event code is checked. A Mixed event is never treated as a team event
            // here.
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                blnRtn = true;
            }
            return blnRtn;
        }

        /// <summary>
        /// 組追加ボタン有効制御
        /// </summary>
        private void SetAddKumiButtonEnabled()
        {
            // ラウンド構成数が１以下の場合のみ有効
            this.btnAddKumi.Enabled = IsRoundCount1();
        }

        /// <summary>
        /// 競技のラウンド構成数が１かどうか
        /// </summary>
        private bool IsRoundCount1()
        {
            // A missing row leaves the result false, so the add-group button is disabled.
            bool blnRtn = false;
            SQL_SELb755 sql_SelbRtn = null;
            SQL_SELb755Parameters paramData = new SQL_SELb755Parameters();

            try
            {
                paramData.TAIKAINO = m_TaikaiNo;
                paramData.KYOGINO = m_Data.KYOGINO;
                paramData.SUBNO = m_Data.SUBNO;

                sql_SelbRtn = ProgramOrganization.ExecuteSQL_SELb755(paramData);

                if (sql_SelbRtn.ResultSet.Tables[0].Rows.Count > 0)
                {
                    // A ROUNDCOUNT of 1 or less counts as true.
                    if (Convert.ToInt32(sql_SelbRtn.ResultSet.Tables[0].Rows[0]["ROUNDCOUNT"]) <= 1)
                    {
                        blnRtn = true;
                    }
                }
            }
            finally
            {
                sql_SelbRtn = null;
            }

            return blnRtn;
        }

        /// <summary>
        /// テーブル存在確認（個別に対応パターン）
        /// </summary>
        private bool ExistsTable(string strParamTableName)
        {
            bool blnRtn = false;
            // Runs SELb717 directly through DataAccessClient with the table name. Any returned row
            // means the table exists.
            SQL_SELb717 paramData = new SQL_SELb717(new SQL_SELb717Parameters() { TABLENAME = strParamTableName });

            DataAccessClient.Evaluate(paramData);
            if (paramData.ResultSet.Tables[0].Rows.Count > 0)
            {
                blnRtn = true;
            }

            return blnRtn;
        }

        /// <summary>
        /// 競技者番号によるレーン侵害情報の取得
        /// </summary>
        private void GetLaneShingaiKyogisyaInfo()
        {
            // The list is cleared first, so each call replaces its contents instead of appending.
            m_LaneShingaiKyogisyaInfoList.Clear();

            // 大会の競技者情報を取得
            SQL_SELb775Parameters paramData = new SQL_SELb775Parameters();
            paramData.TAIKAINO = m_TaikaiNo;

            // Loads every competitor of the current tournament.
            var Selb775Rtn = ResultRegistration.ExecuteSQL_SELb775(paramData);

            foreach (SQL_SELb775Unit sql_Selb775 in Selb775Rtn)
            {
                // Only the competitor number and EXTEND7 are copied into each entry.
                var shingaiInfo = new CM01700.LaneShingaiKyogisyaInfo();
                shingaiInfo.KYOGISYANO = sql_Selb775.KYOGISYANO;
                shingaiInfo.EXTEND7 = sql_Selb775.EXTEND7;
                m_LaneShingaiKyogisyaInfoList.Add(shingaiInfo);
            }
        }
        #endregion

        #endregion

        #endregion ローカルメソッド
    }
}
