/*
 * Static methods read mixed-competition data for one competition number, and each array method
 * returns the query's Items, turning a null Items into a zero-length array. Queries run in one of
 * two ways. Either a query object is built, its Parameters are set, and DataAccessClient.Evaluate
 * is called before Items is read, or a parameter object is passed to a MixedTotal.ExecuteSQL_
 * method and Items is read from its result. GetIndividualPlayerNoList chains two queries: it takes
 * the item list from SQL_SEL1202, then gets SQL_SEL1208 records for each item. No state is kept
 * between calls.
 */
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM06900
{
    /// <summary>
    /// データアクセスを担当するクラス
    /// </summary>
    public class DataAccessHelper
    {
        /// <summary>
        /// 混成競技に含まれる種目を取得します
        /// </summary>
        /// <param name="competitionNo">大会番号</param>
        /// <returns>種目一覧</returns>
        public static SQL_SEL1201Unit[] GetMixedEvents(int competitionNo)
        {
            SQL_SEL1201 evaluator = new SQL_SEL1201(new SQL_SEL1201Parameters());
            // Only TAIKAINO is set, so the query is filtered by competition number alone.
            evaluator.Parameters.TAIKAINO = competitionNo;
            DataAccessClient.Evaluate(evaluator);

            // Items is read only after Evaluate. A null result becomes an empty array, so callers
            // can loop without checking for null.
            return evaluator.Items ?? new SQL_SEL1201Unit[0];
        }

        /// <summary>
        /// 種目に含まれる個人種目を取得します
        /// </summary>
        /// <param name="competitionNo">大会番号</param>
        /// <param name="eventNo">種目番号</param>
        /// <returns>個人種目一覧</returns>
        public static SQL_SEL1202Unit[] GetMixedEventItems(int competitionNo, int eventNo)
        {
            // This returns the same item rows that GetIndividualPlayerNoList fetches through
            // DataAccessClient, but it runs them through MixedTotal.
            return MixedTotal.ExecuteSQL_SEL1202(new SQL_SEL1202Parameters
            {
                TAIKAINO = competitionNo,
                KYOGINO = eventNo
            }).Items ?? new SQL_SEL1202Unit[0];
        }

        /// <summary>
        /// 種目に含まれる個人種目から、競技者Noリストを取得します
        /// </summary>
        /// <param name="competitionNo">大会番号</param>
        /// <param name="eventNo">種目番号</param>
        /// <returns>競技者Noリスト</returns>
        public static List<int> GetIndividualPlayerNoList(int competitionNo, int eventNo)
        {
            List<int> playerNoList = new List<int>();

            var SQL_SEL1202 = new SQL_SEL1202(new SQL_SEL1202Parameters());
            SQL_SEL1202.Parameters.TAIKAINO = competitionNo;
            SQL_SEL1202.Parameters.KYOGINO = eventNo;
            DataAccessClient.Evaluate(SQL_SEL1202);

            // As in the other methods, a null Items falls back to an empty array, so this loop
            // does not rely on the query returning a non-null array.
            foreach (SQL_SEL1202Unit itemRecord in SQL_SEL1202.Items ?? new SQL_SEL1202Unit[0])
            {
                // One SQL_SEL1208 query runs per item, so N items cost N+1 queries in total.
                SQL_SEL1208 player = new SQL_SEL1208(new SQL_SEL1208Parameters());
                player.Parameters.TAIKAINO = competitionNo;
                player.Parameters.KYOGINO = eventNo;
                // The item number comes from the current item row, while the competition and event
                // numbers stay fixed to the method arguments.
                player.Parameters.SYUMOKUNO = itemRecord.SYUMOKUNO;
                DataAccessClient.Evaluate(player);

                // player.Items likewise falls back to an empty array.
                foreach (var playerRecord in player.Items ?? new SQL_SEL1208Unit[0])
                {
                    // The Contains check drops duplicates but keeps the order in which players are
                    // first seen. For example, player 7 in items 1 and 2, plus player 3 in item 2,
                    // gives [7, 3]. Contains scans the whole list on each call.
                    if (!playerNoList.Contains(playerRecord.KYOGISYANO))
                    {
                        playerNoList.Add(playerRecord.KYOGISYANO);
                    }
                }
            }

            // An empty list comes back when there are no items or no player records.
            return playerNoList;
        }

        /// <summary>
        /// 複合競技者を取得します
        /// </summary>
        /// <param name="competitionNo">大会番号</param>
        /// <param name="eventNo">種目番号</param>
        /// <returns>競技者一覧</returns>
        public static SQL_SEL1205Unit[] GetPlayers(int competitionNo, int eventNo)
        {
            return MiteVio.DRADEBEX.CoreGadgets.DataAccess.MixedTotal.ExecuteSQL_SEL1205(new SQL_SEL1205Parameters
            {
                TAIKAINO = competitionNo,
                KYOGINO = eventNo
            }).Items ?? new SQL_SEL1205Unit[0];
        }

        /// <summary>
        /// 参加登録されていない競技者に対する複合成績を取得します
        /// </summary>
        /// <param name="competitionNo">大会番号</param>
        /// <param name="eventNo">種目番号</param>
        /// <returns>競技者一覧</returns>
        public static SQL_SEL120cUnit[] GetNotRegistPlayers(int competitionNo, int eventNo)
        {
            // The parameters have the same shape as in GetPlayers but go to a different query,
            // SQL_SEL120c.
            return MiteVio.DRADEBEX.CoreGadgets.DataAccess.MixedTotal.ExecuteSQL_SEL120c(new SQL_SEL120cParameters
            {
                TAIKAINO = competitionNo,
                KYOGINO = eventNo
            }).Items ?? new SQL_SEL120cUnit[0];
        }

        /// <summary>
        /// 個人種目成績を取得します
        /// </summary>
        /// <param name="competitionNo">大会番号</param>
        /// <param name="eventNo">種目番号</param>
        /// <param name="itemNo">個人種目番号</param>
        /// <returns>成績一覧</returns>
        public static SQL_SEL1208Unit[] GetIndividualPlayerRecord(int competitionNo, int eventNo, int itemNo)
        {
            // This runs the same query as the inner loop of GetIndividualPlayerNoList, but returns
            // the full records for a single item.
            return MiteVio.DRADEBEX.CoreGadgets.DataAccess.MixedTotal.ExecuteSQL_SEL1208(new SQL_SEL1208Parameters
            {
                TAIKAINO = competitionNo,
                KYOGINO = eventNo,
                SYUMOKUNO = itemNo
            }).Items ?? new SQL_SEL1208Unit[0];
        }
    }
}
