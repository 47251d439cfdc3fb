/*
 * Runs three queries on OppositionTotal and returns their rows. Each method fills a parameter
 * object from its int arguments, executes it, and returns Items, or a zero-length array when Items
 * is null, so callers can loop without a null check. GetSummaryItems filters by competition number
 * only, GetEvents adds the opposition number, and GetEventInfoArray adds a summary number too. No
 * state is kept between calls.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM07000
{
    public class DataAccessHelper
    {
        #region 集計情報一覧取得

        public static SQL_SEL1008Unit[] GetSummaryItems(int competitionNo)
        {
            SQL_SEL1008Parameters parameters = new SQL_SEL1008Parameters();
            parameters.TAIKAINO = competitionNo;
            SQL_SEL1008 ret = OppositionTotal.ExecuteSQL_SEL1008(parameters);
            // A null Items and an empty result look the same to the caller, since both come back
            // as an array of length zero.
            return ret.Items ?? new SQL_SEL1008Unit[0];
        }
        #endregion

        #region 種目情報取得

        public static SQL_SEL1009Unit[] GetEvents(int competitionNo, int oppositionNo)
        {
            SQL_SEL1009Parameters parameters = new SQL_SEL1009Parameters();
            parameters.TAIKAINO = competitionNo;
            parameters.TAIKOSENNO = oppositionNo;
            SQL_SEL1009 ret = OppositionTotal.ExecuteSQL_SEL1009(parameters);
            return ret.Items ?? new SQL_SEL1009Unit[0];
        }
        #endregion

        #region 集計情報取得

        public static SQL_SEL1013Unit[] GetEventInfoArray(int competitionNo, int oppositionNo, int summaryNo)
        {
            SQL_SEL1013Parameters parameters = new SQL_SEL1013Parameters();
            parameters.TAIKAINO = competitionNo;
            parameters.TAIKOSENNO = oppositionNo;
            parameters.SYUKEINO = summaryNo;
            SQL_SEL1013 ret = OppositionTotal.ExecuteSQL_SEL1013(parameters);
            return ret.Items ?? new SQL_SEL1013Unit[0];
        }
        #endregion
    }
}
