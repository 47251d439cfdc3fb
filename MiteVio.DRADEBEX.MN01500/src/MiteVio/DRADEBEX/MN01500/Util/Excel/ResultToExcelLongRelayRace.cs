/*
 * Builds the spreadsheet rows for a long-distance or relay result: first a team row, then one row
 * per member in the order given. Every row goes into the inherited _List. The record text comes
 * from the base getRecordString, using the same event and record categories for the team and for
 * each member.
 */
using MiteVio.DRADEBEX.MN01500.Util.Excel;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{ 
    /// <summary>
    /// 競技成績（長距離, リレー用）Excelクラス
    /// </summary>
    public class ResultToExcelLongRelayRace : ResultToExcel
    {
        /// <summary>
        /// 競技成績（長距離, リレー用）Excelクラスコンストラクタ
        /// </summary>
        public ResultToExcelLongRelayRace(ResultData data, int syumokukubun, int kirokukubun, List<ResultData> orders)
        {
            // The team row has its name from GetTeamMei, an empty grade column and the team's own
            // record.
            _List.Add(new ResultRow(GetTeamMei(data), string.Empty, this.getRecordString(data, syumokukubun, kirokukubun)));
            foreach (ResultData d in orders)
            {
                // Members appear in list order, with their grade from GetGakunenString. An empty
                // orders list leaves only the team row.
                _List.Add(new ResultRow(d.KYOGISYAMEI, GetGakunenString(d), this.getRecordString(d, syumokukubun, kirokukubun)));
            }
        }

        protected string GetTeamMei(ResultData data)
        {

            PrintSettingSYOZOKU setting = PrintSettingSYOZOKU.GETSETTING;
            string syozoku = "";
            // The prefix is added only when SYOZOKUTIMEI has text, so a missing team name never
            // leaves a stray leading colon.
            if (!string.IsNullOrEmpty(data.SYOZOKUTIMEI))
            {
                syozoku = data.SYOZOKUTIMEI + ":";
            }

            // With SYOZOKUTIMEI "A" and KYOGISYAMEI "B", both BOTH and SYOZOKUTI give "A:B".
            if (setting == PrintSettingSYOZOKU.BOTH)
            {
                return syozoku + data.KYOGISYAMEI;
            }
            else if (setting == PrintSettingSYOZOKU.SYOZOKU)
            {
                // Gives only the name, with no prefix.
                return data.KYOGISYAMEI;
            }
            else if (setting == PrintSettingSYOZOKU.SYOZOKUTI)
            {
                return syozoku + data.KYOGISYAMEI;
            }

            // Any setting other than the three checked above gives an empty team name.
            return string.Empty;
        }
    }
}
