// Written for this build: the shipped part uses IResult but does not hold it. From its callers
// (MN01500.WriteResult enumerates the rows of one result; ResultGroup holds a list of results).
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    /// <summary>
    /// エクセルに貼り付ける１競技者分の結果（行の並び）
    /// </summary>
    public interface IResult : IEnumerable<ResultRow>
    {
    }
}
