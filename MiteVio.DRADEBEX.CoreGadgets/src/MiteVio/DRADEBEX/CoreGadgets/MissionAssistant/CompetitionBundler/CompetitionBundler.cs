/*
 * Holds two process-wide competitions in static fields. Current is the one chosen on this
 * terminal, and UnderHolding is the first listed competition with TAIKAIFLG 1. Both start as
 * invalid competitions, so neither is ever null. UpdateUnderHoldingCompetition replaces
 * UnderHolding with a new object on every call. It also assigns that object to Current only while
 * Current is still invalid.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// 競技会をまとめます。Current はこの端末で選ばれている競技会(競技会一覧 CM00200 で選びます。
    /// 選ぶまでは無効な競技会)、UnderHolding は開催中(TAIKAIFLG=1)の競技会です。
    /// 競技会の型 Competition はこのクラスを継承するので、Current を CompetitionBundler 型の変数で受けても
    /// IsValid と Number が読めます。
    /// </summary>
    public abstract class CompetitionBundler
    {
        /// <summary>開催中の競技会の TAIKAIFLG</summary>
        private const int UnderHoldingState = 1;

        /// <summary>
        /// Current is changed in place through Competition.Update, so references callers hold see
        /// the new selection.
        /// </summary>
        private static Competition current = new Competition();
        private static Competition underHolding = new Competition();

        public abstract bool IsValid { get; }

        public abstract int Number { get; }

        public static Competition Current
        {
            get { return current; }
        }

        public static Competition UnderHolding
        {
            get { return underHolding; }
        }

        /// <summary>競技会番号の競技会をデータベースから読みます。</summary>
        public static Competition GetCompetitionOf(int number)
        {
            return Competition.Load(number);
        }

        /// <summary>開催中の競技会を読み直します。無い場合は無効な競技会になります。</summary>
        public static void UpdateUnderHoldingCompetition()
        {
            SQL_SEL0231 select = CompetitionManagement.ExecuteSQL_SEL0231();
            // A new object each time, so references to the previous UnderHolding keep their old
            // values.
            Competition found = new Competition();

            if (select != null && select.Items != null)
            {
                foreach (SQL_SEL0231Unit unit in select.Items)
                {
                    // The first row in query order with this state is taken; later matching rows
                    // are ignored.
                    if (unit.TAIKAIFLG == UnderHoldingState)
                    {
                        found.Update(unit.TAIKAIMEI, unit.TAIKAINO, unit.TAIKAIFLG, unit.KAISI, unit.SYURYO);
                        break;
                    }
                }
            }

            underHolding = found;

            // 競技会を選ばない端末 (印刷監視アプリ) では、開催中の競技会を現在の競技会とします。
            if (!current.IsValid)
            {
                // If no competition is under way, Current stays invalid and the next call tries
                // again. Once Current is valid, later refreshes leave it alone.
                current = found;
            }
        }
    }
}
