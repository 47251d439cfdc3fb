/*
 * Sorts the integer event-kind codes (種目区分) used by the print utility into the categories its
 * reports switch on: lane grouping, sort order, timing kind, lane column title, judge kind,
 * roll-call grouping, ranking layout and report type, plus whether wind and lap columns show. Each
 * classifier compares its argument with the code the inherited GetCode returns for the string ID
 * constants, testing branches top to bottom so the first match wins, and falls back to a NotFound
 * member or a default. An instance is built by handing the "AthleticEvents" group title to the
 * inherited GetXmlList. Category IDs and recording units are read instead from the static
 * AthleticEventMap, keyed by either an ID string or an int code.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    internal class AthleticEvents : XmlGroup
    {
        //種目
        private const string GroupTitle = "AthleticEvents";

        /// <summary>
        /// String keys passed to GetCode; every classifier below compares its argument with the
        /// codes these keys yield, so changing a value changes which code each branch matches.
        /// </summary>
        internal const string ID_TrackInWindy = "TrackInWindy";       //風有トラック
        internal const string ID_TrackInWindless = "TrackInWindless";       //風無トラック
        internal const string ID_TrackWithLap = "TrackWithLap";     //走種目(走行距離)
        internal const string ID_Relay = "Relay";                   //リレー
        internal const string ID_JumpOfHeight = "JumpOfHeight";           //跳種目(高さ)
        internal const string ID_JumpOfLength = "JumpOfLength";           //跳種目(長さ)
        internal const string ID_Throwing = "Throwing";                 //投種目
        internal const string ID_Mixed = "Mixed";                       //混成
        internal const string ID_RoadRace = "RoadRace";                 //ﾛｰﾄﾞﾚｰｽ
        internal const string ID_WalkingRace = "WalkingRace";             //競歩種目
        internal const string ID_LongRelayRace = "LongRelayRace";         //駅伝

        /// <summary>
        /// The key text is "TrackLapSeparate", not the member name. It shares lap visibility with
        /// TrackWithLap but, unlike it, gets LANE column titles and a fixed lane type in
        /// GetLaneTypeForProgram.
        /// </summary>
        internal const string ID_TrackInWindlessLap = "TrackLapSeparate";  //ﾄﾗｯｸ種目（風無し_周回別）

        /// <summary>
        /// Any exception from GetXmlList is rethrown, so construction fails instead of yielding an
        /// instance.
        /// </summary>
        internal AthleticEvents()
        {
            try
            {
                GetXmlList(GroupTitle);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 競技イベント
        /// </summary>
        internal enum ChyohyoTYPE
        {
            /// <summary>
            /// Report type chosen by GetChyohyoTYPE; all four track keys share Track while Relay
            /// has its own member, and NotFound ends up as 8 because members count on from Track =
            /// 0.
            /// </summary>
            Track = 0,                      //トラック
            Relay,                      //リレー
            JumpOfHeight,               //跳種目(高さ)
            JumpOfLength,               //跳種目(長さ)
            Throwing,                 //投種目
            Mixed,                    //混成
            RoadRaceOrWalkingRace,    //ﾛｰﾄﾞﾚｰｽ、競歩
            LongRelayRace,           //駅伝
            NotFound            //見つからず
        }

        /// <summary>
        /// 競技カテゴリーID(Id)の取得
        /// </summary>
        /// <param name="id">競技ID名</param>
        /// <returns>競技カテゴリーID</returns>
        internal string GetEventCategory(string id)
        {
            try
            {
                // Looks up the event entry for the ID string and returns the Id of its Category;
                // anything thrown by the lookup or the property reads is rethrown to the caller.
                AthleticEventValue eventValue = AthleticEventMap.GetValue(id);
                GenericCodeValue categoryValue = eventValue.Category;
                return categoryValue.Id;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 競技カテゴリーID(Id)の取得
        /// </summary>
        /// <param name="Code">競技コード</param>
        /// <returns>競技カテゴリーID</returns>
        internal string GetEventCategory(int Code)
        {
            try
            {
                // Same lookup as the string overload, keyed by the int event code instead.
                AthleticEventValue eventValue = AthleticEventMap.GetValue(Code);
                GenericCodeValue categoryValue = eventValue.Category;
                return categoryValue.Id;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 記録単位の取得
        /// </summary>
        /// <param name="id">競技ID</param>
        /// <returns>記録単位名</returns>
        internal List<string> GetRecordingUnits(string id)
        {
            try
            {
                // A new list is built on each call, holding the Title of each recording unit in
                // the order RecordingUnits enumerates them; an entry with no units gives an empty
                // list.
                List<string> lst = new List<string>();
                AthleticEventValue eventValue = AthleticEventMap.GetValue(id);
                foreach (GenericCodeValue v in eventValue.RecordingUnits)
                {
                    lst.Add(v.Title);
                }
                return lst;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        #region 表示フラグ

        /// <summary>
        /// 風速の表示可否
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <returns>true...表示する　false...表示しない</returns>
        internal bool GetKazeVisible(int SyumokuKbn)
        {
            // Wind speed shows only for the TrackInWindy and JumpOfLength codes; every other code,
            // known or not, returns false.
            try
            {
                //風速を表示する種目
                if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_JumpOfLength))
                {
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region 種目区分から取得

        /// <summary>
        /// レーングループタイプの取得
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <returns>レーングループタイプ</returns>
        internal LANETYPE GetLaneType(int SyumokuKbn)
        {
            // Fixed lanes (KOTEI) for windy and windless track and relay; variable (HENDOU) for
            // the rest of the known kinds, including lap-separated windless track. Example: the
            // code for "TrackLapSeparate" returns HENDOU here but KOTEI from
            // GetLaneTypeForProgram.
            try
            {
                //固定型
                if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_TrackInWindless) || SyumokuKbn == GetCode(ID_Relay))
                {
                    return LANETYPE.KOTEI;
                }
                //可変型
                else if (SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_TrackInWindlessLap) || SyumokuKbn == GetCode(ID_JumpOfHeight) || SyumokuKbn == GetCode(ID_JumpOfLength) || SyumokuKbn == GetCode(ID_Throwing) || SyumokuKbn == GetCode(ID_Mixed) || SyumokuKbn == GetCode(ID_RoadRace)
                    || SyumokuKbn == GetCode(ID_WalkingRace) || SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return LANETYPE.HENDOU;
                }

                // Reached for codes matching none of the twelve keys.
                return LANETYPE.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// レーングループタイプの取得(プログラム用)
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <returns>レーングループタイプ</returns>
        internal LANETYPE GetLaneTypeForProgram(int SyumokuKbn)
        {
            // Same split as GetLaneType except that TrackInWindlessLap moves into the fixed group.
            try
            {
                //固定型
                if (SyumokuKbn == GetCode(ID_TrackInWindy) ||
                    SyumokuKbn == GetCode(ID_TrackInWindless) ||
                    SyumokuKbn == GetCode(ID_TrackInWindlessLap) ||
                    SyumokuKbn == GetCode(ID_Relay))
                {
                    return LANETYPE.KOTEI;
                }
                //可変型
                else if (SyumokuKbn == GetCode(ID_TrackWithLap) ||
                        SyumokuKbn == GetCode(ID_JumpOfHeight) ||
                        SyumokuKbn == GetCode(ID_JumpOfLength) ||
                        SyumokuKbn == GetCode(ID_Throwing) ||
                        SyumokuKbn == GetCode(ID_Mixed) ||
                        SyumokuKbn == GetCode(ID_RoadRace) ||
                        SyumokuKbn == GetCode(ID_WalkingRace) ||
                        SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return LANETYPE.HENDOU;
                }

                return LANETYPE.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Explicit values 0 to 2 keep KOTEI, HENDOU and NotFound numerically fixed even if members
        /// are reordered.
        /// </summary>
        internal enum LANETYPE
        {
            KOTEI = 0,          //固定
            HENDOU = 1,         //変動
            NotFound = 2        //見つからず
        }

        /// <summary>
        /// ソートタイプの取得
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <returns>ソートタイプ</returns>
        internal SortType GetSortType(int SyumokuKbn)
        {
            // All five track kinds, relay included, sort as Track; throwing shares a sort with
            // long jumps, and high jump sorts alone. Mixed has no branch and returns NotFound.
            try
            {
                if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_TrackInWindless) || SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_TrackInWindlessLap) || SyumokuKbn == GetCode(ID_Relay))
                {
                    return SortType.Track;
                }
                else if (SyumokuKbn == GetCode(ID_JumpOfHeight))
                {
                    return SortType.JumpOfHeight;
                }
                else if (SyumokuKbn == GetCode(ID_Throwing) || SyumokuKbn == GetCode(ID_JumpOfLength))
                {
                    return SortType.ThrowingOrJumpOfLength;
                }
                else if (SyumokuKbn == GetCode(ID_RoadRace) || SyumokuKbn == GetCode(ID_WalkingRace))
                {
                    return SortType.RoadRaceOrWalkingRace;
                }
                else if (SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return SortType.LongRelayRace;
                }

                return SortType.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal enum SortType
        {
            Track = 0,
            JumpOfHeight,
            ThrowingOrJumpOfLength,
            RoadRaceOrWalkingRace,
            LongRelayRace,
            NotFound
        }

        /// <summary>
        /// Timing kind: the five track kinds give Track, while road race, race walk and long relay
        /// give Load; jumps, throws and Mixed fall through to NotFound.
        /// </summary>
        internal RecTime GetRecTime(int SyumokuKbn)
        {
            try
            {
                if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_TrackInWindless) || SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_TrackInWindlessLap) || SyumokuKbn == GetCode(ID_Relay))
                {
                    return RecTime.Track;
                }
                else if (SyumokuKbn == GetCode(ID_RoadRace) || SyumokuKbn == GetCode(ID_WalkingRace) || SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return RecTime.Load;
                }

                return RecTime.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal enum RecTime
        {
            Track = 0,
            Load,
            NotFound
        }

        /// <summary>
        /// Column title: fixed-lane track kinds get LANE, TrackWithLap and the road kinds get ORD,
        /// jumps and throws get SIGIJUN, and Mixed has its own. TrackInWindlessLap is in the LANE
        /// group even though TrackLapVisible also returns true for it.
        /// </summary>
        internal LaneTitle GetLaneTitle(int SyumokuKbn)
        {
            try
            {
                if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_TrackInWindless) || SyumokuKbn == GetCode(ID_Relay) || SyumokuKbn == GetCode(ID_TrackInWindlessLap))
                {
                    return LaneTitle.LANE;
                }
                else if (SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_RoadRace) || SyumokuKbn == GetCode(ID_WalkingRace) || SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return LaneTitle.ORD;
                }
                else if (SyumokuKbn == GetCode(ID_JumpOfHeight) || SyumokuKbn == GetCode(ID_JumpOfLength) || SyumokuKbn == GetCode(ID_Throwing))
                {
                    return LaneTitle.SIGIJUN;
                }
                else if (SyumokuKbn == GetCode(ID_Mixed))
                {
                    return LaneTitle.Mixed;
                }

                return LaneTitle.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal enum LaneTitle
        {
            LANE,
            ORD,
            SIGIJUN,
            Mixed,
            NotFound
        }

        /// <summary>
        /// Judge grouping: track kinds including relay map to TRACK and both jumps to JUMP; road
        /// race and long relay share KYOSO, while race walk alone gets KYOHO.
        /// </summary>
        internal Sinpan GetSinpan(int SyumokuKbn)
        {
            try
            {
                if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_TrackInWindless) || SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_TrackInWindlessLap) || SyumokuKbn == GetCode(ID_Relay))
                {
                    return Sinpan.TRACK;
                }
                else if (SyumokuKbn == GetCode(ID_JumpOfHeight) || SyumokuKbn == GetCode(ID_JumpOfLength))
                {
                    return Sinpan.JUMP;
                }
                else if (SyumokuKbn == GetCode(ID_Throwing))
                {
                    return Sinpan.THROW;
                }
                else if (SyumokuKbn == GetCode(ID_Mixed))
                {
                    return Sinpan.KONSEI;
                }
                else if (SyumokuKbn == GetCode(ID_RoadRace) || SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return Sinpan.KYOSO;
                }
                else if (SyumokuKbn == GetCode(ID_WalkingRace))
                {
                    return Sinpan.KYOHO;
                }

                return Sinpan.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal enum Sinpan
        {
            TRACK,
            JUMP,
            THROW,
            KONSEI,
            KYOSO,
            KYOHO,
            NotFound
        }

        /// <summary>
        /// Only road race and race walk group by KUMI; every other code, including one matching no
        /// key, falls through to ROUND, since this enum has no NotFound member.
        /// </summary>
        internal RollCallOutTh GetRollCallOutTh(int SyumokuKbn)
        {
            try
            {
                if (SyumokuKbn == GetCode(ID_RoadRace) || SyumokuKbn == GetCode(ID_WalkingRace))
                {
                    return RollCallOutTh.KUMI;
                }

                return RollCallOutTh.ROUND;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal enum RollCallOutTh
        {
            KUMI,
            ROUND
        }

        /// <summary>
        /// Relay and long relay are tested first and get team layouts; the ten remaining known
        /// kinds share KYOGISYA.
        /// </summary>
        internal RollCallCyohyo GetRollCallCyohyo(int SyumokuKbn)
        {
            try
            {
                if (SyumokuKbn == GetCode(ID_Relay))
                {
                    return RollCallCyohyo.TEAMRELAY;
                }
                else if (SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return RollCallCyohyo.TEAMEKIDEN;
                }
                else if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_TrackInWindless) || SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_TrackInWindlessLap) || SyumokuKbn == GetCode(ID_JumpOfHeight) || SyumokuKbn == GetCode(ID_JumpOfLength) || SyumokuKbn == GetCode(ID_RoadRace) || SyumokuKbn == GetCode(ID_Throwing) || SyumokuKbn == GetCode(ID_WalkingRace) || SyumokuKbn == GetCode(ID_Mixed))
                {
                    return RollCallCyohyo.KYOGISYA;
                }

                return RollCallCyohyo.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal enum RollCallCyohyo
        {
            KYOGISYA,
            TEAMRELAY,
            TEAMEKIDEN,
            NotFound
        }

        /// <summary>
        /// True only for the TrackWithLap and TrackLapSeparate codes.
        /// </summary>
        internal bool TrackLapVisible(int SyumokuKbn)
        {
            try
            {
                if (SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_TrackInWindlessLap))
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Unlike GetRollCallCyohyo, Mixed is split off into MIXED here, while relay and long relay
        /// share one TEAM member.
        /// </summary>
        internal RankingListCyohyo GetRankingListCyohyo(int SyumokuKbn)
        {
            try
            {
                if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_TrackInWindless) || SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_TrackInWindlessLap) || SyumokuKbn == GetCode(ID_JumpOfHeight) || SyumokuKbn == GetCode(ID_JumpOfLength) || SyumokuKbn == GetCode(ID_Throwing) || SyumokuKbn == GetCode(ID_RoadRace) || SyumokuKbn == GetCode(ID_WalkingRace))
                {
                    return RankingListCyohyo.KYOGISYA;
                }
                else if (SyumokuKbn == GetCode(ID_Relay) || SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return RankingListCyohyo.TEAM;
                }
                else if (SyumokuKbn == GetCode(ID_Mixed))
                {
                    return RankingListCyohyo.MIXED;
                }

                return RankingListCyohyo.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal enum RankingListCyohyo
        {
            KYOGISYA,
            TEAM,
            MIXED,
            NotFound
        }

        #endregion

        /// <summary>
        /// チョウヒョウタイプの取得
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <returns>チョウヒョウタイプ</returns>
        internal ChyohyoTYPE GetChyohyoTYPE(int SyumokuKbn)
        {
            // Unlike GetSortType, relay is split from the track kinds and given its own report
            // type; road race and race walk share one type, and long relay has its own.
            try
            {
                if (SyumokuKbn == GetCode(ID_TrackInWindy) || SyumokuKbn == GetCode(ID_TrackInWindless) || SyumokuKbn == GetCode(ID_TrackWithLap) || SyumokuKbn == GetCode(ID_TrackInWindlessLap))
                {
                    return ChyohyoTYPE.Track;
                }
                else if (SyumokuKbn == GetCode(ID_Relay))
                {
                    return ChyohyoTYPE.Relay;
                }
                else if (SyumokuKbn == GetCode(ID_JumpOfHeight))
                {
                    return ChyohyoTYPE.JumpOfHeight;
                }
                else if (SyumokuKbn == GetCode(ID_JumpOfLength))
                {
                    return ChyohyoTYPE.JumpOfLength;
                }
                else if (SyumokuKbn == GetCode(ID_Throwing))
                {
                    return ChyohyoTYPE.Throwing;
                }
                else if (SyumokuKbn == GetCode(ID_Mixed))
                {
                    return ChyohyoTYPE.Mixed;
                }
                else if (SyumokuKbn == GetCode(ID_RoadRace) || SyumokuKbn == GetCode(ID_WalkingRace))
                {
                    return ChyohyoTYPE.RoadRaceOrWalkingRace;
                }
                else if (SyumokuKbn == GetCode(ID_LongRelayRace))
                {
                    return ChyohyoTYPE.LongRelayRace;
                }

                // Reached only when the code equals none of the twelve keys' codes.
                return ChyohyoTYPE.NotFound;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
