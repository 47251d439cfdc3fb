/*
 * Builds the rows for one relay result and appends them in order to the inherited _List. The first
 * row is a header made from the team label and the record string that getRecordString builds from
 * data and the two kubun values. One row per member in orders follows it. GetTeamMei picks the
 * label format from the shared PrintSettingSYOZOKU.GETSETTING value.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    /// <summary>
    /// リレー競技用のエクセル出力
    /// </summary>
    public class ResultToExcelRelay : ResultToExcel
    {
        public ResultToExcelRelay(ResultData data, int syumokukubun, int kirokukubun, List<ResultData> orders)
        {
            // The header is added before the loop so that member rows follow it in _List; its
            // middle column is left empty.
            _List.Add(new ResultRow(GetTeamMei(data), "", getRecordString(data, syumokukubun, kirokukubun)));

            int cnt = 0;
            foreach (var item in orders)
            {
                string comment = string.Empty;
                // Only the first member row carries data.COMMENT and later rows get an empty
                // string, so with three members the comment appears once, on the row right after
                // the header.
                if (cnt == 0)
                {
                    comment = data.COMMENT;
                }
                _List.Add(new ResultRow(item.KYOGISYAMEI, GetGakunenString(item),comment));
                cnt++;
            }
        }

        /// <summary>
        /// 団体表示設定
        /// </summary>
        protected string GetTeamMei(ResultData data)
        {
            var teamSetting = PrintSettingSYOZOKU.GETSETTING;
            var ryakuName = "";
            if (!string.IsNullOrEmpty(data.SYOZOKUTIMEI))
            {
                // The colon is added only when SYOZOKUTIMEI has text, so a null or empty value
                // leaves just the name; for example, "A" and "B" give "A:B".
                ryakuName = data.SYOZOKUTIMEI + ":";
            }

            // BOTH and SYOZOKUTI both return the prefixed form, while SYOZOKU returns KYOGISYAMEI
            // alone.
            if (teamSetting == PrintSettingSYOZOKU.BOTH)
            {
                return ryakuName + data.KYOGISYAMEI;
            }
            else if (teamSetting == PrintSettingSYOZOKU.SYOZOKU)
            {
                return data.KYOGISYAMEI;
            }
            else if (teamSetting == PrintSettingSYOZOKU.SYOZOKUTI)
            {
                return ryakuName + data.KYOGISYAMEI;
            }

            // Any setting other than the three checked values gives an empty team label.
            return "";

        }
    }
}
