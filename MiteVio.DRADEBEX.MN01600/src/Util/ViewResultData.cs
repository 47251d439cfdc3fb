// ViewResultData of MN01600: the report library's (MiteVio.DRADEBEX.Services.DataUnit, built once in UtilityEfml) under the
// namespace where TimeRaceCtrl and ViewResultMixedData expect it, with the constructors they call.
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01600.Util
{
    public class ViewResultData : MiteVio.DRADEBEX.Services.DataUnit.ViewResultData
    {
        public ViewResultData()
        {
        }

        public ViewResultData(SQL_SEL0d0cUnit data) : base(data)
        {
        }

        public ViewResultData(SQL_SEL0d10Unit data) : base(data)
        {
        }

        public ViewResultData(SQL_SEL0d12Unit data) : base(data)
        {
        }
    }
}
