// Written for this build: the shipped part derives ResultToExcelJumpOfLength, ...Relay, ...LongRelayRace
// and ...MixedTotal from ResultToExcel but does not hold it. Written from those subclasses and from
// ResultGroup.GetInstance, which uses it for every other event kind: row 1 name / grade / record,
// row 2 affiliation / wind / comment.
using System;
using System.Collections;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    /// <summary>
    /// エクセル出力用の結果（通常競技）
    /// </summary>
    public class ResultToExcel : IResult
    {
        /// <summary>
        /// 出力行
        /// </summary>
        protected List<ResultRow> _List = new List<ResultRow>();

        /// <summary>
        /// Lets subclasses start with an empty _List and add their own rows.
        /// </summary>
        protected ResultToExcel()
        {
        }

        /// <summary>
        /// Builds the two rows of one result: name, grade and record first, then affiliation, wind
        /// and comment. Enumeration yields them in that order.
        /// </summary>
        public ResultToExcel(ResultData data, int syumokukubun, int kirokukubun)
        {
            _List.Add(new ResultRow(data.KYOGISYAMEI, GetGakunenString(data), getRecordString(data, syumokukubun, kirokukubun)));
            _List.Add(new ResultRow(getSyozokuMei(data), GetWind(data, syumokukubun), data.COMMENT));
        }

        /// <summary>
        /// 記録の文字列（出欠が欠場の場合は欠場の表記）
        /// </summary>
        protected string getRecordString(ResultData data, int syumokukubun, int kirokukubun)
        {
            // An absent competitor shows the configured absence comment instead of a record,
            // whatever KIROKU holds.
            if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                return CoreGadgets.PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            }
            // Both decimal.MinValue and 0 mean no record and give an empty cell.
            if (data.KIROKU == decimal.MinValue || data.KIROKU == 0)
            {
                return string.Empty;
            }
            // SOKUTEI is parsed only for the track and relay kinds tested below. For every other
            // kind, and when SOKUTEI is not an integer, RecordConverter gets 0.
            int sokutei = 0;
            if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackInWindless").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackWithLap").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
                syumokukubun == AthleticEventMap.GetValue("Relay").Code)
            {
                if (!Int32.TryParse(data.SOKUTEI, out sokutei))
                {
                    sokutei = 0;
                }
            }
            return RecordConverter.ConvertToString(kirokukubun, sokutei, data.KIROKU);
        }

        /// <summary>
        /// 学年の文字列
        /// </summary>
        protected string GetGakunenString(ResultData data)
        {
            return string.IsNullOrEmpty(data.GAKUNEN) ? string.Empty : data.GAKUNEN;
        }

        /// <summary>
        /// 所属名（印刷設定の所属表示に従う）
        /// </summary>
        protected string getSyozokuMei(ResultData data)
        {
            return getSyozokuMei(data.SYOZOKUMEI, data.KOJINSYOZOKUTIMEI);
        }

        /// <summary>
        /// 所属名（印刷設定の所属表示に従う）
        /// </summary>
        protected string getSyozokuMei(string syozokumei, string syozokutimei)
        {
            // Chooses by the print setting. SYOZOKU gives the affiliation name and SYOZOKUTI gives
            // the region name. Any other setting joins them as region:affiliation, so region A and
            // name B give "A:B", or gives the name alone when the region is null or empty.
            PrintSettingSYOZOKU setting = PrintSettingSYOZOKU.GETSETTING;
            if (setting == PrintSettingSYOZOKU.SYOZOKU)
            {
                return syozokumei;
            }
            if (setting == PrintSettingSYOZOKU.SYOZOKUTI)
            {
                return syozokutimei;
            }
            if (!string.IsNullOrEmpty(syozokutimei))
            {
                return syozokutimei + ":" + syozokumei;
            }
            return syozokumei;
        }

        /// <summary>
        /// 風力（風のある競技のみ）
        /// </summary>
        protected string GetWind(ResultData data, int syumokukubun)
        {
            // Wind is shown only for windy track events and length jumps. Other kinds give an
            // empty cell even when FURYOKU is set.
            if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code ||
                syumokukubun == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                return data.FURYOKU;
            }
            return string.Empty;
        }

        /// <summary>
        /// Enumerates _List directly, so rows that a subclass adds to it are included.
        /// </summary>
        public IEnumerator<ResultRow> GetEnumerator()
        {
            return _List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// 混成競技の種目ごとの結果（種目の種目区分・記録区分で出力）
    /// </summary>
    public class ResultToExcelMixed : ResultToExcel
    {
        /// <summary>
        /// Passes the sub-event's event kind and record kind to the base, so each part of a mixed
        /// event formats its record and wind as that single event would.
        /// </summary>
        public ResultToExcelMixed(ResultData data, int subsyumokukubun, int subkirokukubun)
            : base(data, subsyumokukubun, subkirokukubun)
        {
        }
    }
}
