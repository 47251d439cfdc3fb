/*
 * Works out per-leg times for a road race or relay from a race start given as a clock time and
 * checkpoint passes given as seconds since that start. Checkpoints are kept sorted by id. Each
 * GetSection call walks them from the first up to the requested one, taking each leg's start from
 * the previous checkpoint's registered next-start clock time, or else from its pass time. A leg
 * with missing times breaks the running total for every later leg.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// ロードレース・駅伝の記録 － スタート時刻（時刻の秒数）と各地点の通過記録（スタートからの秒数）から区間ごとの記録を求めます。
    /// </summary>
    /// <remarks>
    /// RegisterCheckPoint で地点（区間の終わり）ごとに通過記録と、次の区間のスタート時刻（繰上げスタートの時刻）を登録します
    /// （CM05100 などは TBL_RESULT_SIGI の通過 KIROKU = スタートからの記録、次区間スタート = STARTTIME + 通過記録 を渡します）。
    /// 区間 n のスタートは、前の地点に次区間のスタート時刻が登録されていればその時刻、なければ前の地点の通過時
    /// （最初の区間はレースのスタート）です。前の地点の通過時と異なるスタートは繰上げ（IsAdvancing）です。
    /// 時刻 0 と -1 は記録なしです。
    /// </remarks>
    public class RoadraceRecord
    {
        private readonly decimal startTime;
        /// <summary>
        /// Sorted by id, so list position is course order and ids need not be consecutive.
        /// Registering an id again replaces its entry.
        /// </summary>
        private readonly SortedList<int, CheckPoint> checkPoints = new SortedList<int, CheckPoint>();

        private class CheckPoint
        {
            public decimal PassTime;
            /// <summary>
            /// This is a clock time, not an offset; GetSection subtracts startTime from it.
            /// </summary>
            public decimal? NextStartTime;
        }

        /// <param name="startTime">レースのスタート時刻（秒）</param>
        public RoadraceRecord(decimal startTime)
        {
            this.startTime = startTime;
        }

        /// <param name="startTime">レースのスタート時刻（秒）</param>
        public RoadraceRecord(int startTime)
            : this((decimal)startTime)
        {
        }

        /// <summary>地点の通過記録（スタートからの秒数）を登録します。</summary>
        public void RegisterCheckPoint(int id, decimal passTime)
        {
            RegisterCheckPoint(id, passTime, null);
        }

        /// <summary>地点の通過記録（スタートからの秒数）と、次の区間のスタート時刻を登録します。</summary>
        public void RegisterCheckPoint(int id, decimal passTime, decimal? nextStartTime)
        {
            checkPoints[id] = new CheckPoint { PassTime = passTime, NextStartTime = nextStartTime };
        }

        /// <summary>
        /// 地点の数にスタート（地点 0）を加えた数です（地点が無ければ 0）。呼び出し元は登録した地点番号 n を
        /// n &lt; SectionCount（CM05100, MN01903）や n &lt;= SectionCount（CM05101, CSV 出力）で確かめます。
        /// </summary>
        public int SectionCount
        {
            // For example, checkpoints 1, 2 and 3 give 4, which also counts the leg after
            // checkpoint 3.
            get { return checkPoints.Count == 0 ? 0 : checkPoints.Count + 1; }
        }

        /// <summary>
        /// 地点番号を指定して区間の記録を取得します。最後の地点の次の区間は通過記録なしで、スタート（繰上げ）だけが分かります。
        /// ほかの登録されていない地点は null です。
        /// </summary>
        public RoadraceSection GetSection(int id)
        {
            int index = checkPoints.IndexOfKey(id);
            // The id one past the last key stands for the leg after the final checkpoint. It gets
            // an entry with no pass time below, so only its start and IsAdvancing carry
            // information.
            if (index < 0 && checkPoints.Count > 0 && id == checkPoints.Keys[checkPoints.Count - 1] + 1) index = checkPoints.Count;
            if (index < 0) return null;

            decimal realRecord = 0;
            bool chainValid = true;
            RoadraceSection section = null;
            // Every earlier leg is recomputed because validity and the accumulated real record
            // depend on all of them. Only the section built in the last iteration is returned.
            for (int i = 0; i <= index; i++)
            {
                CheckPoint point = i < checkPoints.Count ? checkPoints.Values[i] : new CheckPoint { PassTime = -1 };
                decimal legStart;
                bool advancing = false;
                bool startKnown;
                if (i == 0)
                {
                    legStart = 0;
                    // The first leg starts at offset 0, and a race start time of 0 still counts as
                    // known here, since only a negative value fails this check.
                    startKnown = startTime >= 0;
                }
                else
                {
                    CheckPoint previous = checkPoints.Values[i - 1];
                    if (previous.NextStartTime.HasValue && HasTime(previous.NextStartTime.Value))
                    {
                        legStart = previous.NextStartTime.Value - startTime;
                        // Example: with a start of 36000, checkpoint 1 passed at 3600 and a next
                        // start at 39900, the leg start is 3900, so the leg is advancing. A pass
                        // at 7500 for checkpoint 2 then gives a section record of 3600 and a real
                        // record of 3600 + 3600 = 7200, against a RecordTime of 7500.
                        advancing = legStart != previous.PassTime;
                    }
                    else
                    {
                        legStart = previous.PassTime;
                    }
                    startKnown = HasTime(legStart);
                }

                bool valid = HasTime(point.PassTime) && startKnown;
                decimal sectionRecord = valid ? point.PassTime - legStart : -1m;
                decimal recordTime = HasTime(point.PassTime) ? point.PassTime : -1m;
                chainValid = chainValid && valid;
                // Once a leg is invalid the chain stays broken, and from then on the real record
                // is just the registered pass time, or -1 when there is none.
                realRecord = chainValid ? realRecord + sectionRecord : recordTime;

                section = new RoadraceSection(recordTime, chainValid ? realRecord : recordTime, sectionRecord, valid, advancing);
            }
            return section;
        }

        private static bool HasTime(decimal time)
        {
            // decimal.MinValue is a NULL time as the query evaluators read it
            return time != 0 && time != -1 && time != decimal.MinValue;
        }
    }

    /// <summary>
    /// ロードレース・駅伝の１区間の記録です。
    /// </summary>
    public class RoadraceSection
    {
        private readonly decimal recordTime;
        private readonly decimal realRecordTime;
        private readonly decimal sectionRecord;
        private readonly bool isValid;
        private readonly bool isAdvancing;

        internal RoadraceSection(decimal recordTime, decimal realRecordTime, decimal sectionRecord, bool isValid, bool isAdvancing)
        {
            this.recordTime = recordTime;
            this.realRecordTime = realRecordTime;
            this.sectionRecord = sectionRecord;
            this.isValid = isValid;
            this.isAdvancing = isAdvancing;
        }

        /// <summary>レースのスタートからの経過時間（登録した通過記録）です。通過記録がない場合は -1 です。</summary>
        public decimal RecordTime { get { return recordTime; } }

        /// <summary>区間記録を積み上げた通過記録です（繰上げスタートがなければ RecordTime と同じです）。</summary>
        public decimal RealRecordTime { get { return realRecordTime; } }

        /// <summary>区間記録（通過記録 - 区間のスタート）です。求められない場合は -1 です。</summary>
        public decimal SectionRecord { get { return sectionRecord; } }

        /// <summary>区間記録が求められたかどうかです。</summary>
        public bool IsValid { get { return isValid; } }

        /// <summary>この区間が繰上げスタートかどうかです。</summary>
        public bool IsAdvancing { get { return isAdvancing; } }
    }
}
