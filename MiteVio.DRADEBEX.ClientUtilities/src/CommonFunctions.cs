/*
 * Static helpers for a client program. They classify integer event and round codes against named
 * entries in AthleticEventMap and GenericCodeMap, turn comma-separated comment keys into tooltip
 * text, assign rankings, check and format strings, write confirm and unconfirm log rows, and
 * resolve group names. The class keeps no state beyond constants, so its methods can be called in
 * any order. The two ranking routines change the caller's ComFuncRankingData in place, fetching
 * attempt rows from the database and ordering them with the private comparers below. Group-name
 * helpers build on each other: GetKumiMeiByShutsuryokuKB checks IsKumiMeiON before calling
 * GetKumiMei, and GetKumiMeiDefault uses IsTrack, IsField and ToKumiAlpha.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using Microsoft.VisualBasic;

namespace MiteVio.DRADEBEX.ClientUtilities
{
    /// <summary>
    /// NANS２１クライアント唯一のstaticライブラリ
    /// </summary>
    public static class CommonFunctions
    {
        #region const

        /// <summary>置き換え文字列</summary>
        private const string CNST_REPLACE_STR = "-";

        /// <summary>欠番測定時の組名称出力区分</summary>
        private const string CS_ROUND_EXTE_COLUMN_NAME_SHUTSURYOKU_KB = "EXTEND1";

        /// <summary>組出力区分（F01-20-010）　EXTEND2列　組名称の列</summary>
        private const string CS_KUMI_EXTE_COLUMN_NAME_KUMIMEI = "KUMIMEI";

        /// <summary>Encoding.GetEncodingに指定するキャラクタセットをShift-JISにする</summary>
        private const string CS_ENCOD_SJIS = "Shift_JIS";

        /// <summary>シード決定区分　未設定　大会FORMの予選・決勝に該当する</summary>
        public const int CS_SEED_LANE_KETTEI_KB_MISETTEI = 0;

        /// <summary>シード決定区分　直線</summary>
        public const int CS_SEED_LANE_KETTEI_KB_STRAIGHT = 1;

        /// <summary>シード決定区分　   200回り</summary>
        public const int CS_SEED_LANE_KETTEI_KB_200M = 2;

        /// <summary>シード決定区分　   400回り</summary>
        public const int CS_SEED_LANE_KETTEI_KB_400M = 3;

        /// <summary>シード決定区分　   800回り</summary>
        public const int CS_SEED_LANE_KETTEI_KB_800M = 4;

        /// <summary>シード決定区分　　リレー</summary>
        public const int CS_SEED_LANE_KETTEI_KB_RELAY = 5;

        /// <summary>直線を表す文字列</summary>
        private const string CS_SEEDLANE_STRAIGHT = "ｽﾄﾚｰﾄ";

        /// <summary>200を表す文字列</summary>
        private const string CS_SEEDLANE_200 = "200m";

        /// <summary>400を表す文字列</summary>
        private const string CS_SEEDLANE_400 = "400m";

        /// <summary>800を表す文字列</summary>
        private const string CS_SEEDLANE_800 = "800m";

        /// <summary>リレーを表す文字列</summary>
        private const string CS_SEEDLANE_RELAY = "ﾘﾚｰ";

        #endregion

        #region public static method

		/// <summary>
		/// パラメータの値がトラック競技かどうかを返します。
		/// </summary>
		/// <param name="n">競技のコード値</param>
		/// <returns>トラック競技ならtrueを返します。</returns>
		/// <remarks>
		/// 風力計付、風力計なし、周回カウント付、リレー
		/// </remarks>
		public static bool IsTrack(int n)
		{
			// True for five event kinds: wind-measured track, windless track, track with lap
			// count, relay and separate-lap track. Each code is looked up by name on every call
			// rather than cached, so the result follows whatever the map holds at that moment.
			if(n == AthleticEventMap.GetValue("TrackInWindy").Code ||
				n == AthleticEventMap.GetValue("TrackInWindless").Code ||
				n == AthleticEventMap.GetValue("TrackWithLap").Code ||
				n == AthleticEventMap.GetValue("Relay").Code ||
                n == AthleticEventMap.GetValue("TrackLapSeparate").Code )
			{
				return true;
			}
			else
			{
				return false;
			}
		}

        /// <summary>
        /// パラメータの値がトラック競技（短距離のみ）かどうかを返します。
        /// </summary>
        /// <param name="n">競技のコード値</param>
        /// <returns>トラック競技ならtrueを返します。</returns>
        /// <remarks>
		/// 風力計付、風力計なし
		/// </remarks>
        public static bool IsTrackSS(int n)
        {
            // Narrower than IsTrack: only the wind-measured and windless track kinds are accepted.
            // Lap, separate-lap and relay codes give false.
            if(n == AthleticEventMap.GetValue("TrackInWindy").Code ||
                n == AthleticEventMap.GetValue("TrackInWindless").Code)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// パラメータの値がシード処理をするトラック競技かどうかを返します。
        /// </summary>
        /// <param name="n">競技のコード値</param>
        /// <returns>シード処理が出来るトラック競技ならtrueを返します。</returns>
        /// <remarks>
        /// 風力計付、風力計なし、ﾘﾚｰ、周回カウント(分離)
        /// </remarks>
        public static bool IsTrackSeedLane2024(int n)
        {
            // Same set as IsTrack without the track-with-lap kind. Wind, windless, relay and
            // separate-lap codes return true, so a lap-counted track code is the one track kind
            // that gives false here.
            if(n == AthleticEventMap.GetValue("TrackInWindy").Code ||
                n == AthleticEventMap.GetValue("TrackInWindless").Code ||
                n == AthleticEventMap.GetValue("Relay").Code ||
                n == AthleticEventMap.GetValue("TrackLapSeparate").Code)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		/// <summary>
		/// パラメータの値がフィールド競技かどうかを返します。
		/// </summary>
		/// <param name="n">競技のコード値</param>
		/// <returns>フィールド競技ならtrueを返します。</returns>
		public static bool IsField(int n)
		{
			// High jump, length jump and throwing codes are accepted. Every other code, including
			// all track and road kinds, gives false.
			if(n == AthleticEventMap.GetValue("JumpOfHeight").Code ||
				n == AthleticEventMap.GetValue("JumpOfLength").Code ||
				n == AthleticEventMap.GetValue("Throwing").Code)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// パラメータの値がロード競技かどうかを返します。
		/// </summary>
		/// <param name="n">競技のコード値</param>
		/// <returns>ロード競技ならtrueを返します。</returns>
		public static bool IsRoad(int n)
		{
			// Road race, walking race and long relay race codes count as road events. These three
			// are also part of the set that IsLapSyumoku accepts.
			if(n == AthleticEventMap.GetValue("RoadRace").Code ||
				n == AthleticEventMap.GetValue("WalkingRace").Code ||
				n == AthleticEventMap.GetValue("LongRelayRace").Code)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

        /// <summary>
        /// 男女混合の内訳として使用できる競技かを返します。
        /// </summary>
        /// <param name="n">競技のコード値</param>
        /// <returns>男女混合の内訳として使用できる競技ならtrueを返します。</returns>
        public static bool IsMixedUchiwakeSyumoku(int n)
        {
            // Every track kind that IsTrack accepts except Relay, plus the three field kinds from
            // IsField, is accepted. Road kinds and the Mixed code itself give false.
            if (n == AthleticEventMap.GetValue("TrackInWindy").Code ||
                n == AthleticEventMap.GetValue("TrackInWindless").Code ||
                n == AthleticEventMap.GetValue("TrackWithLap").Code ||
                n == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
                n == AthleticEventMap.GetValue("JumpOfHeight").Code ||
				n == AthleticEventMap.GetValue("JumpOfLength").Code ||
				n == AthleticEventMap.GetValue("Throwing").Code)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 周回競技かを返します。
        /// </summary>
        /// <param name="n">競技のコード値</param>
        /// <returns>周回競技ならtrueを返します。</returns>
        public static bool IsLapSyumoku(int n)
        {
            // Accepts both lap-counted track kinds and all three road kinds. Plain track, relay
            // and field codes give false.
            if (n == AthleticEventMap.GetValue("TrackWithLap").Code ||
                n == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
                n == AthleticEventMap.GetValue("RoadRace").Code ||
                n == AthleticEventMap.GetValue("WalkingRace").Code ||
                n == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 競技区分が「男女混合」かを判定する。
        /// </summary>
        /// <param name="n">競技のコード値</param>
        /// <returns>男女混合ならtrueを返します。</returns>
        public static bool IsMixed(int n)
        {
            bool isMixed = false;

            // Only the single Mixed entry matches. GetKumiMeiDefault compares against this same
            // code to decide that the sub-event code should be classified instead.
            if (n == AthleticEventMap.GetValue("Mixed").Code)
            {
                isMixed = true;
            }

            return isMixed;
        }

        /// <summary>
        /// 「決勝」、「準決勝」、「準々決勝」のいずれかかを返します。
		/// 予選以降のラウンドの場合はtrueを返す
        /// </summary>
        /// <param name="n">ラウンドコード値</param>
        /// <returns>いずれかの場合はtrueを返します。</returns>
        public static bool IsMoreThanPreliminary(int n)
        {
            // Quarterfinal, semifinal and final codes return true. Any other round code, including
            // one for a preliminary round, returns false. The RoundCode group is looked up again
            // for each comparison.
            if (GenericCodeMap.GroupOf("RoundCode").GetValue("Quarterfinal").Code == n ||
                GenericCodeMap.GroupOf("RoundCode").GetValue("Semifinal").Code == n ||
                GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code == n )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		/// <summary>
		/// 表示用コメントNo値からツールチップ用コメント情報を取得する
		/// </summary>
		/// <param name="strParamCommentNo">ｺﾒﾝﾄNO</param>
		/// <param name="sel060aCommentInf">コメント略称データセット</param>
		/// <returns>ツールチップ用コメント情報</returns>
		public static string GetCommentForToolTipsByNo(string strParamCommentNo, SQL_SEL060a sel060aCommentInf)
		{
			// 返却用
			string retCommentNo = string.Empty;
			// Null or empty input skips all work, and the empty string is returned.
			if (strParamCommentNo != null && strParamCommentNo.Length > 0)
			{
				// Keys are split on commas without trimming. Empty tokens produced by doubled or
				// trailing commas are skipped below.
				string[] arrCommentNo = strParamCommentNo.Split(',');
				StringBuilder sbCommentRyaku = new StringBuilder();
				for (int i = 0; i < arrCommentNo.Length; i++)
				{
					// Each remaining token is converted again for every unit it is compared
					// against. A non-numeric token therefore throws FormatException as soon as the
					// set holds at least one unit.
					if (!string.IsNullOrEmpty(arrCommentNo[i]))
					{
						foreach (SQL_SEL060aUnit unit in sel060aCommentInf)
						{
							// Only the first unit with a matching number is used, because of the
							// break below. A token with no match adds nothing, and a repeated
							// token adds its text again.
							if(unit.COMMENTNO == Convert.ToInt32(arrCommentNo[i]))
							{
								// Each entry is prefixed with a space so that entries end up
								// space-separated. Example: keys "1,,3" with units 1 → (A, alpha)
								// and 3 → (C, gamma) give "A：alpha C：gamma" once the first space
								// is removed.
								sbCommentRyaku.Append(" ");
								sbCommentRyaku.Append(string.Format("{0}：{1}", unit.COMMENTRYAKU, unit.COMMENTMEI));
                                break;
							}
						}
					}
				}

				retCommentNo = sbCommentRyaku.ToString();
				// Removes the leading separator space. The guard is needed because nothing may
				// have been appended when no token matched.
				if (retCommentNo.Length != 0) retCommentNo = retCommentNo.Remove(0, 1);
			}

			return retCommentNo;
		}

		/// <summary>
		/// 表示用コメント略称値からツールチップ用コメント情報を取得する
		/// </summary>
		/// <param name="strParamCommentRyaku">ｺﾒﾝﾄ略称</param>
		/// <param name="sel060aCommentInf">コメント略称データセット</param>
		/// <returns>ツールチップ用コメント情報</returns>
		public static string GetCommentForToolTipsByRyaku(string strParamCommentRyaku, SQL_SEL060a sel060aCommentInf)
		{
			// 返却用
			string retCommentNo = string.Empty;
			if (strParamCommentRyaku != null && strParamCommentRyaku.Length > 0)
			{
				// Same flow as GetCommentForToolTipsByNo, but tokens are matched against
				// COMMENTRYAKU with an ordinal, case-sensitive Equals rather than by number, so no
				// numeric conversion takes place.
				string[] arrCommentRyaku = strParamCommentRyaku.Split(',');
				StringBuilder sbCommentRyaku = new StringBuilder();
				for (int i = 0; i < arrCommentRyaku.Length; i++)
				{
					if (!string.IsNullOrEmpty(arrCommentRyaku[i]))
					{
						foreach (SQL_SEL060aUnit unit in sel060aCommentInf)
						{
							// Tokens are not trimmed, so the second part of "A, B" is " B". It
							// does not equal "B" and adds nothing.
							if(unit.COMMENTRYAKU.Equals(arrCommentRyaku[i]))
							{
								sbCommentRyaku.Append(" ");
								sbCommentRyaku.Append(string.Format("{0}：{1}", unit.COMMENTRYAKU, unit.COMMENTMEI));
                                break;
							}
						}
					}
				}

				retCommentNo = sbCommentRyaku.ToString();
				// Removes the space that was added before the first matched entry.
				if (retCommentNo.Length != 0) retCommentNo = retCommentNo.Remove(0, 1);
			}

			return retCommentNo;
		}

        /// <summary>
        /// 表彰記録設定で使用。
        /// 記録(時間の長さ）に対して順位を設定する。
        /// </summary>
        /// <param name="data"></param>
        /// <param name="rank"></param>
        public static void GetRankedByOrder(ref ComFuncRankingData data, ref int rank) {

            // keep holds the record value of the last tie group that was fully handled. It starts
            // at 0, so an entry whose KIROKU is 0 is skipped until a tie group has set keep to
            // another value.
            decimal keep = 0;

            // rank is shared with the caller through ref. Each newly placed entry increments it,
            // and the caller sees the last rank used. Entries are visited in list order, and a
            // unique record simply gets the next rank, so the result follows the list's order
            // rather than sorting by value.
            for (int i = 0; i < data.KYOGISYA_INFO_LIST.Count; i++)
            {
                decimal kiroku = data.KYOGISYA_INFO_LIST[i].KIROKU;
                if(kiroku != keep)
                {
                    // Collects every entry in the whole list with the same record, not only
                    // neighbouring ones. A group of one means there is no tie.
                    List<ComFuncRankingData.RANKING_KYOGISYA_INFO> sameRankingList = data.KYOGISYA_INFO_LIST.FindAll(
                        delegate(ComFuncRankingData.RANKING_KYOGISYA_INFO info)
                        {
                            return kiroku == info.KIROKU;
                        }
                    );

                    // A unique record takes the next rank. keep is left unchanged here, so only
                    // tie groups move it.
                    if(sameRankingList.Count <= 1)
                    {
                        rank += 1;
                        data.KYOGISYA_INFO_LIST[i].RANKING = rank;
                    }
                    else
                    {
                        // フィールド競技では「成績の比較」（レーンの比較ではない）
                        if (data.SYUMOKUKUBUN != AthleticEventMap.GetValue("JumpOfHeight").Code)
                        {
                            // 直近の試技中でもっとも高い成績を順に取得して並び替え
                            List<SQL_SELf149> sigiKirokuList = new List<SQL_SELf149>();
                            // This block runs only when the event code is not JumpOfHeight. For
                            // that code a tie group gets no RANKING here and rank is not advanced,
                            // though keep is still set below. One SELf149 query per tied entry
                            // fetches its attempt rows by meet, event, sub, round, group and lane.
                            for (int j = 0; j < sameRankingList.Count; j++)
                            {
                                SQL_SELf149Parameters paramsTmp = new SQL_SELf149Parameters();
                                paramsTmp.TAIKAINO = data.TAIKAINO;
                                paramsTmp.KYOGINO = data.KYOGINO;
                                paramsTmp.SUBNO = data.SUBNO;
                                paramsTmp.ROUNDNO = data.ROUNDNO;
                                paramsTmp.KUMINO = sameRankingList[j].KUMI;
                                paramsTmp.LANE = sameRankingList[j].LANE;

                                // The whole query result is kept. Its Items array is read
                                // afterwards as the entry's attempt rows, indexed from 0.
                                SQL_SELf149 execSQLLF149 = Core.ExecuteSQL_SELf149(paramsTmp);

                                sigiKirokuList.Add(execSQLLF149);
                            }

                            // Sorts the tied entries by their attempt rows in descending order
                            // through comperSigiKiroku, so the entry with the best deciding
                            // attempt comes first.
                            sigiKirokuList.Sort(comperSigiKiroku);

                            // retv carries the Items[1] KIROKU of the last placed entry and is
                            // compared with the next entry to detect a continuing tie. A value of
                            // 0 means the previous entry left no such value.
                            decimal retv = 0;
                            for (int k = 0; k < sigiKirokuList.Count; k++)
                            {
                                // The first entry of the sorted group always takes a new rank. Its
                                // lane is read from Items[1] when there are at least two rows,
                                // otherwise from Items[0].
                                if (k == 0)
                                {
                                    if (sigiKirokuList[k].Items.Length > 1)
                                    {
                                        retv = sigiKirokuList[k].Items[1].KIROKU;
                                    }

                                    int lane_v = sigiKirokuList[k].Items[sigiKirokuList[k].Items.Length > 1 ? 1 : 0].LANE;
                                        
                                    // The competitor is located by lane alone across the whole
                                    // list. FindIndex returns the first entry with that lane, and
                                    // a result of -1 leaves both rank and RANKING untouched.
                                    int num = data.KYOGISYA_INFO_LIST.FindIndex(delegate(ComFuncRankingData.RANKING_KYOGISYA_INFO info)
                                    {
                                        return lane_v == info.LANE;
                                    });

                                    if (0 <= num)
                                    {
                                        rank += 1;
                                        data.KYOGISYA_INFO_LIST[num].RANKING = rank;
                                    }
                                }
                                else
                                {
                                    // For later entries with at least two rows, Items[1].KIROKU is
                                    // compared with retv. An equal value may keep the same rank; a
                                    // different value takes the next rank.
                                    if(sigiKirokuList[k].Items.Length > 1)
                                    {
                                        if(retv == sigiKirokuList[k].Items[1].KIROKU)
                                        {
                                            // When a third row exists, Items[2] of this entry and
                                            // of the previous sorted entry decide the outcome.
                                            // Equal values keep the current rank without
                                            // incrementing it; different values advance it.
                                            // Example: if the previous entry was placed at 3 with
                                            // rows 1.80 and 1.75 at Items[1] and Items[2], then
                                            // 1.80 and 1.75 here also gets 3, while 1.80 and 1.70
                                            // gets 4.
                                            if(sigiKirokuList[k].Items.Length > 2)
                                            {
                                                // 次の試技も同じ記録なら同順
                                                if(sigiKirokuList[k-1].Items[2].KIROKU == sigiKirokuList[k].Items[2].KIROKU)
                                                {

                                                    int lane_v = sigiKirokuList[k].Items[1].LANE;
                                        
                                                    int num = data.KYOGISYA_INFO_LIST.FindIndex(delegate(ComFuncRankingData.RANKING_KYOGISYA_INFO info)
                                                    {
                                                        return lane_v == info.LANE;
                                                    });

                                                    if (0 <= num)
                                                    {
                                                        data.KYOGISYA_INFO_LIST[num].RANKING = rank;
                                                        retv = sigiKirokuList[k].Items[1].KIROKU;
                                                    }
                                                }
                                                else
                                                {

                                                    int lane_v = sigiKirokuList[k].Items[1].LANE;
                                        
                                                    int num = data.KYOGISYA_INFO_LIST.FindIndex(delegate(ComFuncRankingData.RANKING_KYOGISYA_INFO info)
                                                    {
                                                        return lane_v == info.LANE;
                                                    });

                                                    if (0 <= num)
                                                    {
                                                        rank += 1;
                                                        data.KYOGISYA_INFO_LIST[num].RANKING = rank;
                                                        retv = sigiKirokuList[k].Items[1].KIROKU;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Equal Items[1] with only two rows: the entry
                                                // shares the current rank, its lane is read from
                                                // Items[0], and retv is reset to 0. The next entry's
                                                // Items[1] then matches only if it is also 0.
                                                int lane_v = sigiKirokuList[k].Items[0].LANE;
                                        
                                                int num = data.KYOGISYA_INFO_LIST.FindIndex(delegate(ComFuncRankingData.RANKING_KYOGISYA_INFO info)
                                                {
                                                    return lane_v == info.LANE;
                                                });

                                                if (0 <= num)
                                                {
                                                    data.KYOGISYA_INFO_LIST[num].RANKING = rank;
                                                    retv = 0;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Items[1] differs from retv, so this entry takes the
                                            // next rank and its value becomes the new retv.
                                            int lane_v = sigiKirokuList[k].Items[1].LANE;
                                        
                                            int num = data.KYOGISYA_INFO_LIST.FindIndex(delegate(ComFuncRankingData.RANKING_KYOGISYA_INFO info)
                                            {
                                                return lane_v == info.LANE;
                                            });

                                            if (0 <= num)
                                            {
                                                rank += 1;
                                                data.KYOGISYA_INFO_LIST[num].RANKING = rank;
                                                retv = sigiKirokuList[k].Items[1].KIROKU;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With a single row, the entry shares the current rank
                                        // without incrementing it, and retv is cleared.
                                        int lane_v = sigiKirokuList[k].Items[0].LANE;
                                        
                                        int num = data.KYOGISYA_INFO_LIST.FindIndex(delegate(ComFuncRankingData.RANKING_KYOGISYA_INFO info)
                                        {
                                            return lane_v == info.LANE;
                                        });

                                        if (0 <= num)
                                        {
                                            data.KYOGISYA_INFO_LIST[num].RANKING = rank;
                                            retv = 0;
                                        }
                                        
                                    }
                                }
                            }
                        }
                        // Marks this record value as handled. The remaining members of the same
                        // tie group are met again later in the loop and are skipped by the kiroku
                        // != keep test until another tie group changes keep.
                        keep = data.KYOGISYA_INFO_LIST[i].KIROKU;
                    }
                }
            }
        }

        /// <summary>
        /// 記録ソートに使用。直近の試技を比較する。
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static int comperSigiKiroku(SQL_SELf149 x, SQL_SELf149 y)
        {
            // Walks the attempts pair by pair. The first position where both records are 0 or
            // below ends the comparison as equal. A higher record sorts first (-1), so the list
            // ends up in descending order. The loop stops at the shorter of the two.
            int retv = 0;
            // Example: x rows 1.80, 1.75 and y rows 1.80, 1.70. Position 0 is equal and position 1
            // has x higher, so the result is -1 and x sorts first.
            for (int i = 0; i < x.Items.Length && i < y.Items.Length; i++)
            {
                if(x[i].KIROKU <= 0 && y[i].KIROKU <= 0) { return retv; }
                retv = -1;
                if(x[i].KIROKU > y[i].KIROKU) { return retv; }
                retv = 1;
                if(x[i].KIROKU < y[i].KIROKU) { return retv; }
                retv = 0;
            }

            return retv;
        }

        /// <summary>
        /// 記録ソートに使用
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static int comperMukouSigiSu(ComFuncRankingData.RANKING_KYOGISYA_INFO x, ComFuncRankingData.RANKING_KYOGISYA_INFO y)
        {
            // Fewer MUKOU_SIGI_SU sorts first, then the lower KUMI, then the lower LANE.
            int retv = 0;

            retv = x.MUKOU_SIGI_SU - y.MUKOU_SIGI_SU;
            if (retv == 0) { retv = x.KUMI - y.KUMI; }
            if (retv == 0) { retv = x.LANE - y.LANE; }

            return retv;
        }

        /// <summary>
        /// 文字列に含まれる文字の出現回数をカウントする
        /// </summary>
        /// <param name="s">対象文字列</param>
        /// <param name="c">出現回数をカウントする文字</param>
        /// <returns>文字 c が文字列 s の中で出現した回数を返す</returns>
        public static int CountChar(string s, char c)
        {
            // Removing every occurrence and subtracting the two lengths gives the count. Example:
            // "1221" with '2' gives 4 − 2 = 2. A null s throws NullReferenceException.
            return s.Length - s.Replace(c.ToString(), "").Length;
        }
        
        /// <summary>
        /// 記録ソートに使用
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static int CompareByKiroku(ComFuncRankingData.RANKING_KYOGISYA_INFO x, ComFuncRankingData.RANKING_KYOGISYA_INFO y) {
            // 記録の比較
            int retv = 0;

            // y minus x puts higher records first. Scaling by 1000 before Convert.ToInt32 compares
            // to three decimal places, and because the conversion rounds to the nearest integer,
            // differences below 0.0005 count as equal. Example: x 6.50 and y 6.52 give 6520 − 6500
            // = 20, which is positive, so y sorts before x.
            retv = Convert.ToInt32((y.KIROKU * 1000) - (x.KIROKU * 1000));

            // 無効試技数の比較
            if(retv == 0) { retv = x.MUKOU_SIGI_SU - y.MUKOU_SIGI_SU; }

            // 試技記録の比較
            if(retv == 0) {
                // After equal records, fewer MUKOU_SIGI_SU sorts first (x − y). Attempts are then
                // compared position by position up to the longer list. A missing position, or a
                // value of 0 or less, counts as 0, and the higher value at the first differing
                // position sorts first.
                int xCnt = 0;
                int yCnt = 0;
                int maxSigi = 0;
                // 調べる試技回数（大きい方）
                xCnt = x.SIGILIST.Count;
                yCnt = y.SIGILIST.Count;
                if(xCnt >= yCnt) { maxSigi = xCnt; } else { maxSigi = yCnt; }

                for(int i = 0;i < maxSigi;i++) {
                    int xV = 0;
                    // Example: x attempts 6.10, −1 and y attempts 6.10, 5.90. Position 0 is equal;
                    // position 1 gives 0 against 5900, so y sorts first.
                    if(xCnt > i) { if(0 < x.SIGILIST[i]) { xV = Convert.ToInt32(x.SIGILIST[i] * 1000); } }
                    int yV = 0;
                    if(yCnt > i) { if(0 < y.SIGILIST[i]) { yV = Convert.ToInt32(y.SIGILIST[i] * 1000); } }

                    retv = yV - xV;
                    if(retv != 0) { break; }
                }
            }

            // kumi lane の比較
            if(retv == 0) {
                // Competitors that are otherwise equal fall back to ascending group, then
                // ascending lane, so entries with distinct KUMI and LANE pairs always get a
                // definite order.
                retv = x.KUMI - y.KUMI;
                if(retv == 0) { retv = x.LANE - y.LANE; }
            }

            return retv;
        }

        /// <summary>
        /// 記録が同順かを判定
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static bool IsSameRanking(ComFuncRankingData.RANKING_KYOGISYA_INFO x, ComFuncRankingData.RANKING_KYOGISYA_INFO y)
        {
            // Repeats the first three steps of CompareByKiroku with the operands swapped, which
            // does not matter because only equality is tested. KUMI and LANE are left out, so two
            // competitors tie when their records to three decimals, MUKOU_SIGI_SU and every
            // attempt value agree.
            int retv = 0;

            // 記録の比較
            retv = Convert.ToInt32((x.KIROKU * 1000) - (y.KIROKU * 1000));

            // 無効試技数の比較
            if(retv == 0) { retv = x.MUKOU_SIGI_SU - y.MUKOU_SIGI_SU; }

            // 試技記録の比較
            if(retv == 0) {
                int xCnt = 0;
                int yCnt = 0;
                int maxSigi = 0;
                // 調べる試技回数（大きい方）
                xCnt = x.SIGILIST.Count;
                yCnt = y.SIGILIST.Count;
                if(xCnt >= yCnt) { maxSigi = xCnt; } else { maxSigi = yCnt; }

                for(int i = 0;i < maxSigi;i++) {
                    int xV = 0;
                    if(xCnt > i) { if(0 < x.SIGILIST[i]) { xV = Convert.ToInt32(x.SIGILIST[i] * 1000); } }
                    int yV = 0;
                    if(yCnt > i) { if(0 < y.SIGILIST[i]) { yV = Convert.ToInt32(y.SIGILIST[i] * 1000); } }

                    retv = xV - yV;
                    if(retv != 0) { break; }
                }
            }

            if(retv == 0) { return true; }

            return false;
        }

        /// <summary>
        /// パラメータのデータから記録順に順位を決定する。
        /// 等記録の場合は同順。
        /// 
        /// IsQ(TRUE記録決勝)の場合は、12名として順位を決める
        /// </summary>
        /// <param name="data">計算するデータ</param>
        /// <param name="IsQ">記録決勝の計算か</param>
        /// <param name="ninzu">人数</param>
        public static void GetRankedByRecord_new(ref ComFuncRankingData data, bool IsQ, int ninzu) {
            // Holds working copies. Only qualifying entries are copied in and ranked, and their
            // PLUS and RANKING are written back to the caller's list by KYOGISYANO at the end.
            List<ComFuncRankingData.RANKING_KYOGISYA_INFO> kyogisyaInfoList = new List<ComFuncRankingData.RANKING_KYOGISYA_INFO>();

            // 欠場者以外を、記録・組・レーン、競技者情報に設定する
            for(int i = 0;i < data.KYOGISYA_INFO_LIST.Count;i++) {
                // An entry is excluded when KIROKU is 0, when OPENFLG is anything other than 0 or
                // int.MinValue, or when attendance is not the Presence code. Excluded entries keep
                // whatever RANKING and PLUS they already had.
                if(data.KYOGISYA_INFO_LIST[i].KIROKU == 0) { continue; }
                if(data.KYOGISYA_INFO_LIST[i].OPENFLG == 0 || data.KYOGISYA_INFO_LIST[i].OPENFLG == int.MinValue) {
                } else { continue; }
                if(data.KYOGISYA_INFO_LIST[i].SYUKKETU != GenericCodeMap.GroupOf("Attendance").GetValue("Presence").Code) { continue; }

                // 表彰記録設定で使用するデータの設定
                ComFuncRankingData.RANKING_KYOGISYA_INFO kyogisyaInfo = new ComFuncRankingData.RANKING_KYOGISYA_INFO();
                kyogisyaInfo.KYOGISYANO = data.KYOGISYA_INFO_LIST[i].KYOGISYANO;
                kyogisyaInfo.KUMI = data.KYOGISYA_INFO_LIST[i].KUMI;
                kyogisyaInfo.LANE = data.KYOGISYA_INFO_LIST[i].LANE;
                kyogisyaInfo.KIROKU = data.KYOGISYA_INFO_LIST[i].KIROKU;
                kyogisyaInfo.SYUKKETU = data.KYOGISYA_INFO_LIST[i].SYUKKETU;
                kyogisyaInfo.PLUS = data.KYOGISYA_INFO_LIST[i].PLUS;
                kyogisyaInfo.OPENFLG = data.KYOGISYA_INFO_LIST[i].OPENFLG;

                // 競技者毎の詳細
                SQL_SELf14cParameters paramSQLF14c = new SQL_SELf14cParameters();
                paramSQLF14c.TAIKAINO = data.TAIKAINO;
                paramSQLF14c.KYOGINO = data.KYOGINO;
                paramSQLF14c.SUBNO = data.SUBNO;
                paramSQLF14c.ROUNDNO = data.ROUNDNO;
                paramSQLF14c.KUMINO = data.KYOGISYA_INFO_LIST[i].KUMI;
                paramSQLF14c.LANE = data.KYOGISYA_INFO_LIST[i].LANE;
                // One SELf14c query per qualifying competitor returns its attempt rows for this
                // meet, event, sub, round, group and lane.
                SQL_SELf14c execSQLF14c = Core.ExecuteSQL_SELf14c(paramSQLF14c);

                // 表彰記録設定で使用する試技の設定
                List<decimal> sigiList = new List<decimal>();
                int tmpuwagaki = 0;
                foreach (SQL_SELf14cUnit item in execSQLF14c) {
                    // For the JumpOfHeight code, SIGILIST stays empty and the rows feed
                    // MUKOU_SIGI_SU instead. For every other code, each row's SIGIKIROKU is
                    // appended in query order and MUKOU_SIGI_SU stays 0.
                    if(data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code) {

                        // Only rows with an empty EXTEND2 are counted. Each '2' character in
                        // EXTEND1 weighs 1000 on a row whose SIGIKIROKU equals the competitor's
                        // KIROKU and 1 on a row below it; rows above KIROKU add nothing. Example:
                        // two at the KIROKU row plus three on lower rows give 2003. The ascending
                        // comparison therefore decides on the KIROKU-row count first, as long as
                        // lower-row counts stay under 1000.
                        if (string.IsNullOrEmpty(item.EXTEND2)) {
                            if (item.KIROKU == item.SIGIKIROKU) {
                                tmpuwagaki += CountChar(item.EXTEND1, '2') * 1000;
                            }
                            else if (item.KIROKU > item.SIGIKIROKU) {
                                tmpuwagaki += CountChar(item.EXTEND1, '2');
                            }
                        }
                    }
                    else {
                        sigiList.Add(item.SIGIKIROKU);

                    }
                }
                // SIGILIST and MUKOU_SIGI_SU are the values CompareByKiroku and IsSameRanking read
                // after the record itself.
                kyogisyaInfo.SIGILIST = sigiList;
                kyogisyaInfo.MUKOU_SIGI_SU = tmpuwagaki;
                kyogisyaInfoList.Add(kyogisyaInfo);
            }

            //  記録の内容で並び替えをする
            kyogisyaInfoList.Sort(CompareByKiroku);
            {
                if(kyogisyaInfoList.Count > 0) {

                    // 記録決勝を計算している場合は12名で計算
                    if (IsQ) {
                        // With IsQ set, the ninzu passed in is ignored and ranking starts at 1.
                        ninzu = 12;
                    }

                    // The first rank is 12 − ninzu + 1. Example: ninzu 8 gives a first rank of 5,
                    // and ninzu 12 gives 1. A ninzu of 13 or more starts at 0 or below.
                    int zekken_no = (12 - ninzu) + 1;
                    int rank = zekken_no;
                    int jun = rank;
                    // rank counts positions, while jun is the rank that gets written out. jun
                    // catches up with rank only when IsSameRanking says an entry differs from the
                    // one before, which gives shared ranks followed by gaps. Example from rank 1:
                    // four entries where only the second and third are equal under IsSameRanking
                    // get 1, 2, 2, 4.
                    for(int i = 0;i < kyogisyaInfoList.Count;i++) {
                        // 順位を付ける（等記録の場合には同順）
                        if(i > 0) {
                            rank += 1;
                            if(IsSameRanking(kyogisyaInfoList[i],kyogisyaInfoList[i - 1])) {
                                // 等記録とみなせる
                            }
                            else {
                                // 等記録でなければ順位を進める
                                jun = rank;
                            }
                        }
                        kyogisyaInfoList[i].RANKING = jun;
                        // Outside IsQ, every entry ranked 12 or better is marked with the
                        // RankedByRecord advancing code. All other entries keep the PLUS copied
                        // from the input.
                        if(!IsQ && jun < 13) {
                            kyogisyaInfoList[i].PLUS = GenericCodeMap.GroupOf("AdvancingType").GetValue("RankedByRecord").Code;
                        }
                    }

                }
                // Writes back by KYOGISYANO, stopping at the first match. This loop runs even when
                // no one qualified, in which case nothing changes.
                for(int i = 0;i < data.KYOGISYA_INFO_LIST.Count;i++) {
                    for(int n = 0;n < kyogisyaInfoList.Count;n++) {
                        if(data.KYOGISYA_INFO_LIST[i].KYOGISYANO == kyogisyaInfoList[n].KYOGISYANO) {
                            data.KYOGISYA_INFO_LIST[i].PLUS = kyogisyaInfoList[n].PLUS;
                            data.KYOGISYA_INFO_LIST[i].RANKING = kyogisyaInfoList[n].RANKING;
                            break;
                        }
                    }
                }
            }
        }

        #region BASEBAL機能連携 CheckHankakuEisu追加
        /// <summary>
        /// 半角英数である文字列であるかを返します。
        /// </summary>
        /// <param name="strParamSource">判定する文字列</param>
        /// <returns>適切ならtrue</returns>
        public static bool IsValidHankakuEisu(string strParamSource)
        {
            bool blnIs_HankakuEisu = false;
            // Counts bytes with EUC-JP and returns true when that count differs from the character
            // count, that is, when at least one character takes more than one byte. Example: "abc"
            // gives 3 and 3, so false; "aあ" gives 2 characters and 3 bytes, so true. Null input
            // throws NullReferenceException at Length.
            System.Text.Encoding sjenc = System.Text.Encoding.GetEncoding("EUC-JP");
            if (strParamSource.Length != sjenc.GetByteCount(strParamSource))
            {
                blnIs_HankakuEisu = true;
            }

            return blnIs_HankakuEisu;
        }

        /// <summary>
        /// 正規表現にて半角英数字以外に文字列があるかをチェックいたします。
        /// </summary>
        /// <param name="strParamSource">判定する文字列</param>
        /// <returns>半角英数字以外ならtrue</returns>
        public static bool IsValidHankakuEisu_Regex(string strParamSource)
        {

            // 返却用
            bool blnIs_HankakuEisu = false;

            // 「半角英数字以外」を判定する正規表現
            Regex regex = new Regex("[^0-9a-zA-Z!-~ ]");

            // 判定文字列を指定し、マッチを取得
            Match m = regex.Match(strParamSource);

            // The class excludes digits, letters, the range ! to ~ (every printable ASCII
            // character from 0x21 to 0x7E) and the space. A match therefore means at least one
            // character outside printable ASCII, and true is returned. Example: "A-1 b" gives
            // false, and full-width "Ａ" gives true. Null input makes Regex.Match throw
            // ArgumentNullException.
            if (m.Success)
            {
                blnIs_HankakuEisu = true;
            }

            return blnIs_HankakuEisu;

        }

        /// <summary>
        /// 文字列が指定したバイト数以内で収まるかを検査する
        /// </summary>
        /// <param name="target">検査対象の文字列</param>
        /// <param name="maxLength">指定バイト数</param>
        /// <returns>bool型 
        /// バイト数以内ならTrue バイト数を超える場合はFalse</returns>
        /// <exception cref="ArgumentNullException">
        /// targetの値がNULL参照または空文字の場合</exception>
        /// <exception cref="ArgumentException">
        /// maxLengthの値が0以下の場合</exception>
        public static bool CheckByteCounts(string target, int maxLength)
        {
            // An empty string is rejected as well as null, both with ArgumentNullException, so
            // callers must handle empty text before calling.
            if (string.IsNullOrEmpty(target))
            {
                throw new ArgumentNullException("target", "引数 target がNULL参照です。");
            }
            if (maxLength <= 0)
            {
                throw new ArgumentException("引数 maxLength には1以上の値を渡して下さい。",
                    "maxLength");
            }

            // Counts Shift_JIS bytes: ASCII and half-width katakana take one byte each, and most
            // full-width characters take two. Example: "あa" is 3 bytes, so it passes with
            // maxLength 3 and fails with 2.
            return Encoding.GetEncoding(CS_ENCOD_SJIS).GetByteCount(target) <= maxLength;
        }

        /// <summary>
        /// 該当者決定をおこなう条件判定をするメソッド
        /// </summary>
        /// <param name="intParamSokuteiKB_Rekidai">歴代の計測区分</param>
        /// <param name="intParamSokuteiKB_Kiroku">記録の計測区分</param>
        /// <returns>条件に合致したか</returns>
        public static bool IsRekidaiHanteiTaishou(int intParamSokuteiKB_Rekidai, int intParamSokuteiKB_Kiroku)
        {
            bool blnSokuteiKB_Rekidai_KirokuGhannteiMatch = false;

            // An exact match of the two measurement codes always qualifies. Otherwise only a
            // Manual historical code combined with an Auto record code qualifies; the reverse,
            // Auto historical against a Manual record, gives false.
            if (intParamSokuteiKB_Rekidai.Equals(intParamSokuteiKB_Kiroku))
            {
                blnSokuteiKB_Rekidai_KirokuGhannteiMatch = true;
            }
            // 計測区分（歴代）が手計測の場合は自動計測の記録も判定対象にする
            else if ((intParamSokuteiKB_Rekidai.Equals(GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code)) &&
                    (intParamSokuteiKB_Kiroku.Equals(GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto").Code)))
            {
                blnSokuteiKB_Rekidai_KirokuGhannteiMatch = true;
            }

            return blnSokuteiKB_Rekidai_KirokuGhannteiMatch;
        }

        /// <summary>
        /// 性年と月日の文字列を連結して返却するメソッド
        /// </summary>
        /// <param name="seinen">性年</param>
        /// <param name="gappi">月日</param>
        /// <returns>連結した文字列</returns>
        public static string ConcatSeinenGappi(string seinen, string gappi)
        {
            // 返却用
            string retGappi = string.Empty;

            // A null or empty seinen drops the year part. Otherwise seinen is followed by 年 and
            // then the formatted month and day. Example: seinen "5" with gappi "0000" gives "5年".
            if (String.IsNullOrEmpty(seinen))
            {
                retGappi = SetFormatGappi(gappi);
            }
            else
            {
                retGappi = String.Format("{0}年", seinen) + SetFormatGappi(gappi);
            }

            return retGappi;
        }

        /// <summary>
        /// 月日のフォーマットを整形する
        /// </summary>
        /// <param name="gappi"></param>
        /// <returns></returns>
        private static string SetFormatGappi(string gappi)
        {
            // 返却用
            string retGappi = string.Empty;
            #region 月日
            // When gappi is neither empty nor "0000", it must start with four digits. The first
            // two are the month and the next two the day, and each is parsed to drop leading
            // zeros. A shorter value throws ArgumentOutOfRangeException, and non-digits throw
            // FormatException.
            if (!string.IsNullOrEmpty(gappi) && !gappi.Equals("0000"))
            {
                string tsuki = gappi.Substring(0, 2);
                string nichi = gappi.Substring(2, 2);
                int tmp_i = Convert.ToInt32(tsuki);
                tsuki = tmp_i.ToString();
                nichi = Convert.ToInt32(nichi).ToString();
                // 月と日を整形
                if (!tsuki.Equals("0")) 
                { 
                    retGappi = string.Format("{0}月", tsuki); 
                }
                if (!nichi.Equals("0")) 
                { 
                    retGappi += string.Format("{0}日", nichi); 
                }
            }
            #endregion

            return retGappi; 
        }

        /// <summary>
        /// ファイル名として使用できない文字を変換して返却するメソッド
        /// </summary>
        /// <param name="strParam"></param>
        /// <returns></returns>
        public static string DeleteNotUsedStr(string strParam)
        {
            // 返却用
            string retFileName = strParam;
            #region \ / : * ? " < > |
            // Replaces each of the nine characters \ / : * ? " < > | with "-". Null or empty input
            // is returned unchanged. Example: "a/b:c" becomes "a-b-c".
            if (!String.IsNullOrEmpty(retFileName))
            {
                retFileName = retFileName.Replace("\\", CNST_REPLACE_STR);
                retFileName = retFileName.Replace("/", CNST_REPLACE_STR);
                retFileName = retFileName.Replace(":", CNST_REPLACE_STR);
                retFileName = retFileName.Replace("*", CNST_REPLACE_STR);
                retFileName = retFileName.Replace("?", CNST_REPLACE_STR);
                retFileName = retFileName.Replace("\"", CNST_REPLACE_STR);
                retFileName = retFileName.Replace("<", CNST_REPLACE_STR);
                retFileName = retFileName.Replace(">", CNST_REPLACE_STR);
                retFileName = retFileName.Replace("|", CNST_REPLACE_STR);
            }
            #endregion

            return retFileName;
        }

        /// <summary>
        /// パラメータで受け取ったLong型の数値を日時文字列に変換して返却するメソッド
        /// </summary>
        /// <param name="intParamSource"></param>
        /// <returns></returns>
        public static string LongDateTimeToDateTimeString(long intParamSource)
        {
            string sEndTime = intParamSource.ToString();
            // Only a value with exactly 14 digits is reformatted, as yyyy/MM/dd followed directly
            // by HHmmss with no separator. Any other length, including a negative number, comes
            // back as the plain number text.
            if (sEndTime.Length == 14)
            {
                string sYear = sEndTime.Substring(0, 4);
                string sMonth = sEndTime.Substring(4, 2);
                string sDay = sEndTime.Substring(6, 2);
                string sHour = sEndTime.Substring(8, 2);
                string sMinute = sEndTime.Substring(10, 2);
                string sSecond = sEndTime.Substring(12, 2);

                sEndTime = String.Format("{0}/{1}/{2}{3}{4}{5}", sYear, sMonth, sDay, sHour, sMinute, sSecond);
            }
            return sEndTime;
        }

        /// <summary>
        /// パラメータで受け取ったDateTime型をLong型に変換して返却するメソッド
        /// </summary>
        /// <param name="dtmParaSource"></param>
        /// <returns></returns>
        public static long DateTimeToLongDateTime(DateTime dtmParaSource)
        {
            // 返却用
            long retVAl = 0;
            // Packs the date and time into a 14-digit number in yyyyMMddHHmmss order, the form
            // LongDateTimeToDateTimeString expects. Fractions of a second are dropped.
            retVAl = Convert.ToInt64(dtmParaSource.ToString("yyyyMMddHHmmss"));
            return retVAl;
        }
        #endregion

        /// <summary>
        /// 組確定登録時のロギングを行うメソッド
        /// </summary>
        /// <param name="intParamTaikaiNo">大会コード</param>
        /// <param name="intParamKyougiNo">競技コード</param>
        /// <param name="intParamSubNo">種目コード</param>
        /// <param name="intParamRoundNo">ラウンドコード</param>
        /// <param name="intParamKumiNo">組コード</param>
        /// <returns>成功した場合は0以上。失敗したら0。</returns>
        public static int LoggingForKakutei(
            int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo)
        {
            // 成否判断用
            int iRet = 0;

            // Builds a log row with the KekkaTouroku function category and the Kakutei operation,
            // passing -1 for the two trailing ids, then inserts it through SQL_INSf12b and
            // commits. Any exception is swallowed. The method then returns 0 if the insert did not
            // complete, or the insert's result if only Commit failed.
            try
            {
                // 引数を作成
                SQL_INSf12bParameters ParmsIfHyojikirokuSettei = new SQL_INSf12bParameters();

                // 共通部分作成
                PrimaryGears.SetDefaultLogInf_Result(
                    GenericCodeMap.GroupOf("KinouCategoryKB")["KekkaTouroku"].Code,
                    GenericCodeMap.GroupOf("SousaKB")["Kakutei"].Code,
                    string.Empty,
                    intParamTaikaiNo, intParamKyougiNo, intParamSubNo, intParamRoundNo, intParamKumiNo, -1, -1,
                    ref ParmsIfHyojikirokuSettei);

                // SQLを設定
                SQL_INSf12b execSQLIfHyojikirokuSettei = new SQL_INSf12b(ParmsIfHyojikirokuSettei);

                // SQLを発行して実行
                iRet = DataAccessClient.Evaluate(execSQLIfHyojikirokuSettei);
                DataAccessClient.Commit();
            }
            catch (Exception)
            {
            }

            return iRet;
        }

        /// <summary>
        /// 組確定解除時のロギングを行うメソッド
        /// </summary>
        /// <param name="intParamKinouCategoryKB">機能区分</param>
        /// <param name="intParamTaikaiNo">大会コード</param>
        /// <param name="intParamKyougiNo">競技コード</param>
        /// <param name="intParamSubNo">種目コード</param>
        /// <param name="intParamRoundNo">ラウンドコード</param>
        /// <param name="intParamKumiNo">組コード</param>
        /// <returns>成功した場合は0以上。失敗したら0。</returns>
        public static int LoggingForKakuteiKaijo(
            int intParamKinouCategoryKB, 
            int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo)
        {
            // 成否判断用
            int iRet = 0;

            // Same steps as LoggingForKakutei, except that the function category comes from the
            // caller and the operation is KakuteiKaijo.
            try
            {
                // 引数を作成
                SQL_INSf12bParameters ParmsIfHyojikirokuSettei = new SQL_INSf12bParameters();

                // 共通部分作成
                PrimaryGears.SetDefaultLogInf_Result(
                    intParamKinouCategoryKB,
                    GenericCodeMap.GroupOf("SousaKB")["KakuteiKaijo"].Code, 
                    string.Empty,
                    intParamTaikaiNo, intParamKyougiNo, intParamSubNo, intParamRoundNo, intParamKumiNo, -1, -1,
                    ref ParmsIfHyojikirokuSettei);

                // SQLを設定
                SQL_INSf12b execSQLIfHyojikirokuSettei = new SQL_INSf12b(ParmsIfHyojikirokuSettei);

                // SQLを発行して実行
                iRet = DataAccessClient.Evaluate(execSQLIfHyojikirokuSettei);
                DataAccessClient.Commit();
            }
            catch (Exception)
            {
            }

            return iRet;
        }
       
        /// <summary>
        /// 文字列が整数として解釈できるかを判定するメソッド
        /// </summary>
        /// <param name="strParamSource"></param>
        /// <returns></returns>
        public static bool IsNumeric(string strParamSource)
        {
            bool blnIsNumeric = false;
            int tmpInt = 0;
            // Uses int.TryParse with default styles, so surrounding whitespace and a leading sign
            // are accepted. Null, empty, decimals such as "1.5" and values outside the int range
            // give false.
            blnIsNumeric = int.TryParse(strParamSource, out tmpInt);
            return blnIsNumeric;
        }

        // 組出力区分関連
        /// <summary>
        /// 組出力区分がONかを判定して返却するメソッド
        /// </summary>
        /// <param name="intParamTaikaiNo">大会コード</param>
        /// <param name="intParamKyougiNo">競技コード</param>
        /// <param name="intParamSubNo">種目コード</param>
        /// <param name="intParamRoundNo">ラウンドコード</param>
        /// <returns></returns>
        public static bool IsKumiMeiON(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo)
        {
            bool blnIsOn = false;
            SQL_SEL0343Parameters paramsTmp = new SQL_SEL0343Parameters();
            paramsTmp.TAIKAINO = intParamTaikaiNo;
            paramsTmp.SUBNO = intParamSubNo;
            paramsTmp.KYOGINO = intParamKyougiNo;
            paramsTmp.ROUNDNO = intParamRoundNo;
            SQL_SEL0343 execSQL0343 = ProgramOrganization.ExecuteSQL_SEL0343(paramsTmp);
            // Only the first row of the first table is read. The flag is on when its EXTEND1
            // column parses as an integer greater than 0; no rows, a non-numeric value, 0 or a
            // negative value all give false.
            if (execSQL0343.ResultSet.Tables[0].Rows.Count > 0)
            {
                int kumiShutsuryokuKB = -1;
                if (IsNumeric(execSQL0343.ResultSet.Tables[0].Rows[0][CS_ROUND_EXTE_COLUMN_NAME_SHUTSURYOKU_KB].ToString()))
                {
                    kumiShutsuryokuKB = Convert.ToInt32(execSQL0343.ResultSet.Tables[0].Rows[0][CS_ROUND_EXTE_COLUMN_NAME_SHUTSURYOKU_KB].ToString());
                    // 組出力区分がONなら返却
                    if (kumiShutsuryokuKB > 0)
                    {
                        blnIsOn = true;
                    }
                }
            }
            return blnIsOn;
        }
        
        // 組名称取得関連
        /// <summary>
        /// データベースから組名称を取得して返却するメソッド
        /// </summary>
        /// <param name="intParamTaikaiNo">大会コード</param>
        /// <param name="intParamKyougiNo">競技コード</param>
        /// <param name="intParamSubNo">種目コード</param>
        /// <param name="intParamRoundNo">ラウンドコード</param>
        /// <param name="intParamKumiNo">取得する組のコード値</param>
        /// <param name="blnParamIsKumiMei">組名称がONか</param>
        /// <returns></returns>
        public static string GetKumiMei(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo, out bool blnParamIsKumiMei)
        {
            // Starts from the group number as text and a false flag. Both stay that way unless the
            // query yields a usable name.
            string retKumiMei = intParamKumiNo.ToString();
            blnParamIsKumiMei = false;
            SQL_SELb790Parameters param = new SQL_SELb790Parameters();
            param.TAIKAINO = intParamTaikaiNo;
            param.SUBNO = intParamSubNo;
            param.KYOGINO = intParamKyougiNo;
            param.ROUNDNO = intParamRoundNo;
            param.KUMINO = intParamKumiNo;
            SQL_SELb790 execSQLb790 = new SQL_SELb790(param);
            // The query object is run through DataAccessClient.Evaluate, and its ResultSet is read
            // afterwards. A null ResultSet or an empty first table keeps the fallback.
            DataAccessClient.Evaluate(execSQLb790);
            if (execSQLb790.ResultSet != null && execSQLb790.ResultSet.Tables[0].Rows.Count > 0)
            {
                // Any non-zero integer in KUMISHUTSURYOKU_KB enables the name, negatives included.
                // IsKumiMeiON, by contrast, requires a value greater than zero.
                if (IsNumeric(execSQLb790.ResultSet.Tables[0].Rows[0]["KUMISHUTSURYOKU_KB"].ToString()) &&
                    Convert.ToInt32(execSQLb790.ResultSet.Tables[0].Rows[0]["KUMISHUTSURYOKU_KB"]) != 0)
                {
                    retKumiMei = execSQLb790.ResultSet.Tables[0].Rows[0][CS_KUMI_EXTE_COLUMN_NAME_KUMIMEI].ToString();
                    // A name that is blank after trimming falls back to the group number.
                    // Otherwise the untrimmed name is returned and the out flag is set.
                    if (retKumiMei.Trim().Equals(string.Empty))
                    {
                        retKumiMei = intParamKumiNo.ToString();
                    }
                    else
                    {
                        blnParamIsKumiMei = true;
                    }
                }
            }
            return retKumiMei;
        }

        // 組名称取得関連
        /// <summary>
        /// データベースから組名称を取得して、組名称がない場合は「n組」の形に整形して返却するメソッド
        /// </summary>
        /// <param name="intParamTaikaiNo">大会コード</param>
        /// <param name="intParamKyougiNo">競技コード</param>
        /// <param name="intParamSubNo">種目コード</param>
        /// <param name="intParamRoundNo">ラウンドコード</param>
        /// <param name="intParamKumiNo">取得する組のコード値</param>
        /// <param name="blnParamIsKumiMei">組名称がONか</param>
        /// <returns></returns>
        public static string GetKumiMeiToFormat(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo, out bool blnParamIsKumiMei)
        {
            string retKumiMei = intParamKumiNo.ToString();
            blnParamIsKumiMei = false;
            // This call replaces the initial assignments, and only a fallback number gets the 組
            // suffix. Example: group 3 with no stored name gives "3組"; a stored name is returned
            // as is.
            retKumiMei = GetKumiMei(intParamTaikaiNo, intParamKyougiNo, intParamSubNo, intParamRoundNo, intParamKumiNo, out blnParamIsKumiMei);
            if (!blnParamIsKumiMei)
            {
                retKumiMei = string.Format("{0}組", retKumiMei);
            }
            return retKumiMei;
        }

        // 組名称整形関連
        /// <summary>
        /// 組出力区分で組名称整形して返却するメソッド
        /// </summary>
        /// <param name="intParamKumiNo">取得する組のコード値</param>
        /// <param name="strParamKumiMei">組名称が入ったstring</param>
        /// <param name="blnParamIsKumiMei">組名称がONか</param>
        /// <returns></returns>
        public static string GetKumiMeiToSheetMeiFormat(int intParamKumiNo, string strParamKumiMei, bool blnParamIsKumiMei)
        {
            // Example: group 3 with the flag off gives "3組"; with the flag on and name "A" it
            // gives "A（3組）" with full-width parentheses. strParamKumiMei is not read when the flag
            // is off.
            string retKumiMei = string.Format("{0}組", intParamKumiNo);
            if (blnParamIsKumiMei)
            {
                retKumiMei = string.Format("{0}（{1}組）", strParamKumiMei, intParamKumiNo);
            }
            return retKumiMei;
        }

        // 組名称取得関連
        /// <summary>
        /// パラメータ判断して組名称を取得して返却するメソッド
        /// 組出力区分がONの場合に組名称を返却する。
        /// </summary>
        /// <param name="intParamTaikaiNo">大会コード</param>
        /// <param name="intParamKyougiNo">競技コード</param>
        /// <param name="intParamSubNo">種目コード</param>
        /// <param name="intParamRoundNo">ラウンドコード</param>
        /// <param name="intParamKumiNo">取得する組のコード値</param>
        /// <returns></returns>
        public static string GetKumiMeiByShutsuryokuKB(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo)
        {
            // Runs two queries when the round-level flag is on: IsKumiMeiON first, then
            // GetKumiMei. When the flag is off or no usable name exists, the plain group number is
            // returned without the 組 suffix.
            string retKumiMei = string.Empty;
            bool blnIsKumiMei = false;
			// 組出力区分がONの場合に組名称を返却する。
			if(IsKumiMeiON(intParamTaikaiNo, intParamKyougiNo, intParamSubNo, intParamRoundNo))
			{
				retKumiMei = GetKumiMei(intParamTaikaiNo, intParamKyougiNo, intParamSubNo, intParamRoundNo, intParamKumiNo, out blnIsKumiMei);
			}

			// 組名称が取得出来なかった場合は、組コードの値を返却
			if(!blnIsKumiMei)
			{
                retKumiMei = intParamKumiNo.ToString();
            }
			return retKumiMei;
        }
        
        // 組名称デフォルト関連
        /// <summary>
        /// 該当の組名称がない場合のデフォルトを算出するメソッド
        /// 組名称が存在しない場合はデフォルトの組名称を算出して返却する。
        /// </summary>
        /// <param name="intParamShumokuNo">種目コード</param>
        /// <param name="intParamSubNo">種目コード</param>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamKumiNo">該当の組のコード値</param>
        /// <returns></returns>
        public static string GetKumiMeiDefault(int intParamShumokuNo, int intParamSubNo, int intParamKumiSuu, int intParamKumiNo)
        {
            int kumiNo = 0;
            int syumokkuNo = intParamShumokuNo;
            int hosei = 0;
            string strKumiMei = intParamKumiNo.ToString();
            // Group numbers above 26 stay numeric. Otherwise, when there are more than 26 groups,
            // hosei reduces the count to 26 so that letters are assigned within that range.
            if (intParamKumiNo > 26)
            {
                strKumiMei = intParamKumiNo.ToString();
            }
            else
            {
                if (intParamKumiSuu > 26)
                {
                    hosei = intParamKumiSuu - 26;
                }
                // For the Mixed event code, the sub-event code is classified instead.
                if (AthleticEventMap.GetValue("Mixed").Code.Equals(intParamShumokuNo))
                {
                    syumokkuNo = intParamSubNo;
                }
                if (IsTrack(syumokkuNo))
                {
                    // Track groups are lettered from the last group backwards. Example: with 4
                    // groups, group 1 gets 3 → D and group 4 gets 0 → A. With 30 groups hosei is
                    // 4, so group 1 gets 25 → Z. A group number larger than the effective count
                    // gives a negative value, which ToKumiAlpha leaves as a number.
                    kumiNo = ((intParamKumiSuu - hosei) - intParamKumiNo);
                    strKumiMei = ToKumiAlpha(kumiNo);
                }
                else
                {
                    // Other events letter forward from A, so group 1 becomes A. Field events add
                    // the "Group " prefix, while other non-track codes such as road get the bare
                    // letter. Group 0 gives -1, which is returned as "-1".
                    kumiNo = intParamKumiNo - 1;
                    strKumiMei = ToKumiAlpha(kumiNo);
                    if (IsField(syumokkuNo))
                    {
                        strKumiMei = String.Format("Group {0}", strKumiMei);
                    }
                }
            }
            return strKumiMei;
        }

        // 組名称デフォルト関連
        /// <summary>
        /// 組名称のデフォルト値を算出するための値をasciiで返却するメソッド
        /// </summary>
        /// <param name="intParamHoseiValue"></param>
        /// <returns></returns>
        public static string ToKumiAlpha(int intParamHoseiValue)
        {
            string retStr = intParamHoseiValue.ToString();
            // Values 0 through 26 inclusive become the character 65 + value, so 0 gives A and 2
            // gives C. Any other value is returned as its number text.
            if (intParamHoseiValue >= 0 && intParamHoseiValue <= 26)
            {
                retStr = ((char)(65 + intParamHoseiValue)).ToString();

            }
            return retStr;
        }

		/// <summary>
		/// 文字列のバイト数(Shift_JISのバイト数)を求めます。
		/// </summary>
		/// <param name="strParamSource"></param>
		/// <returns></returns>
		public static int GetByteCountEncodingSJIS(string strParamSource)
		{
			int iRet = 0;

			Encoding enc = Encoding.GetEncoding(CS_ENCOD_SJIS);
			// Null input throws ArgumentNullException from GetByteCount. This is the same
			// Shift_JIS byte count that CheckByteCounts compares against its limit.
			iRet = enc.GetByteCount(strParamSource);

			return iRet;
		}

        /// <summary>
        /// Maps the seed-lane codes 1 to 5 to their short labels. Code 0
        /// (CS_SEED_LANE_KETTEI_KB_MISETTEI) and any unknown code give an empty string.
        /// </summary>
        public static string GetSeedLaneKubunStr(int intParamSeedLaneKbn)
        {
            //シード名称（直線／ 200m／ 400m／ 800m／ﾘﾚｰ） 
            string retVal = string.Empty;
            switch (intParamSeedLaneKbn) 
            {
                case CS_SEED_LANE_KETTEI_KB_STRAIGHT:
                    retVal = CS_SEEDLANE_STRAIGHT;
                    break;
                case CS_SEED_LANE_KETTEI_KB_200M:
                    retVal = CS_SEEDLANE_200;
                    break;
                case CS_SEED_LANE_KETTEI_KB_400M:
                    retVal = CS_SEEDLANE_400;
                    break;
                case CS_SEED_LANE_KETTEI_KB_800M:
                    retVal = CS_SEEDLANE_800;
                    break;
                case CS_SEED_LANE_KETTEI_KB_RELAY:
                    retVal = CS_SEEDLANE_RELAY;
                    break;
                default:
                    break;
            }
            return retVal;
        }

        #endregion
    }
}
