
/*
 * Adds two rows to the inherited _List: the name, grade and formatted record first, then the
 * affiliation, an empty middle cell and the comment with wind.
 */
namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    public class ResultToExcelJumpOfLength : ResultToExcel
    {
        public ResultToExcelJumpOfLength(ResultData data, int syumokukubun, int kirokukubun)
        {
            _List.Add(new ResultRow(data.KYOGISYAMEI, GetGakunenString(data), getRecordString(data, syumokukubun, kirokukubun)));
            _List.Add(new ResultRow(getSyozokuMei(data), "", GetCommentAndKaze(data))); 
        }

        /// <summary>
        /// コメントと風速をあわせた文字列を返します。
        /// </summary>
        protected string GetCommentAndKaze(ResultData data)
        {
            // Wind is appended only when non-empty; for example, comment "PB" with FURYOKU "+1.2"
            // gives "PB(+1.2)". Otherwise the comment is returned unchanged.
            if (!string.IsNullOrEmpty(data.FURYOKU))
            {
                return data.COMMENT + "(" + data.FURYOKU + ")";
            }
            else
            {
                return data.COMMENT;
            }

        }
    }
}
