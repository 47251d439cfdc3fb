/*
 * Pairs one start-time string with the list of event numbers it applies to. The time is kept as an
 * unparsed string.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 競技Noリスト、発走時刻（バスに乗せて送るデータ）の集合
    /// </summary>
    public class CM09200DataUnit_StartTime
    {
        /// <summary>
        /// The list is null until assigned.
        /// </summary>
        private List<int> miKyogiNoList;
        private string mstrStartTime;

        /// <summary>
        /// 訂正対象の競技Noリスト
        /// </summary>
        public List<int> KYOGI_NO
        {
            get { return miKyogiNoList; }
            set { miKyogiNoList = value; }
        }

        /// <summary>
        /// 更新する発走時刻
        /// </summary>
        public string START_TIME
        {
            // Returned exactly as stored, with no format check.
            get { return mstrStartTime; }
            set { mstrStartTime = value; }
        }
    }
}
