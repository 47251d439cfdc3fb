/*
 * Holds one event's classification values, copied from a query result row, and exposes them
 * read-only. One constructor copies five values from a row of the first query type. The other
 * copies those same five, plus the event code and the legacy code, from a row of a second query
 * type. An object built from the first type therefore reports 0 for EventCode and LegacyCode.
 */
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 種目データに関する情報を格納します。
    /// </summary>
    internal class EventDataUnit
    {
        /// <summary>
        /// 台帳番号からオブジェクトを生成します。
        /// </summary>
        public EventDataUnit(SQL_SELf101Unit source)
        {
            this.athleticEventCode = source.SYUMOKUNO;
            this.athleticEventUnit = source.SYUMOKUKUBUN;
            this.recordingUnit = source.KIROKUKUBUN;
            this.mixedEventFlag = source.KONSEIFLG;
            this.mixedEventDetailCount = source.KONSEISYUMOKUSUU;
        }

        /// <summary>
        /// 競技コードからオブジェクトを生成します。
        /// </summary>
        public EventDataUnit(SQL_SELf12fUnit source)
        {
            this.athleticEventCode = source.SYUMOKUNO;
            this.athleticEventUnit = source.SYUMOKUKUBUN;
            this.recordingUnit = source.KIROKUKUBUN;
            this.mixedEventFlag = source.KONSEIFLG;
            this.mixedEventDetailCount = source.KONSEISYUMOKUSUU;
            this.eventCode = source.KYOGINO;
            this.legacyCode = source.REKIDAINO;
        }

        /// <summary>
        /// All fields are assigned only in the constructors and never change afterwards.
        /// </summary>
        private int athleticEventCode;
        private int athleticEventUnit;
        private int recordingUnit;
        private int mixedEventFlag;
        private int mixedEventDetailCount;
        /// <summary>
        /// Only the second constructor assigns this field and the next one; otherwise they keep the
        /// int default of 0.
        /// </summary>
        private int eventCode;
        private int legacyCode;

        /// <summary>
        /// 種目コードを取得します。
        /// </summary>
        /// <remarks>（###068）</remarks>
        public int AthleticEventCode
        {
            get { return this.athleticEventCode; }
        }

        /// <summary>
        /// 種目単位を取得します。
        /// </summary>
        public int AthleticEventUnit
        {
            get { return this.athleticEventUnit; }
        }

        /// <summary>
        /// 記録単位を取得します。
        /// </summary>
        public int RecordingUnit
        {
            get { return this.recordingUnit; }
        }

        /// <summary>
        /// 複合競技かどうかを取得します。
        /// </summary>
        public bool IsMixedEvent
        {
            // Only a stored flag of exactly 1 counts as a mixed event; 0, 2 or any other value
            // gives false.
            get { return this.mixedEventFlag == 1; }
        }

        /// <summary>
        /// 複合種目数を取得します。
        /// </summary>
        public int MixedEventDetailCount
        {
            get { return this.mixedEventDetailCount; }
        }

        /// <summary>
        /// 競技コードを取得します。
        /// </summary>
        public int EventCode
        {
            get { return this.eventCode; }
        }

        /// <summary>
        /// 競技会台帳番号を取得します。
        /// </summary>
        public int LegacyCode
        {
            get { return this.legacyCode; }
        }
    }
}
