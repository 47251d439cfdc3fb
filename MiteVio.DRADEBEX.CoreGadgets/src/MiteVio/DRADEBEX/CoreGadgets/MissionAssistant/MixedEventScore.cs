/*
 * Converts a combined-event mark into points with points = floor(A × d^C), where d is how far the
 * mark beats the row's B value. GetScore looks up the event name for the event number in the event
 * master and picks the decathlon tables for the male code or the heptathlon tables otherwise. It
 * then finds the row by the name's position in the parallel name array and applies the track, jump
 * or throw variant. The male and manual-timing codes come from GenericCodeMap, with 1 used when
 * that lookup throws, and each call queries the database for the name.
 */
using System;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// 混成競技の得点 － 混成の各種目（SUBNO、種目番号）の記録を得点表（World Athletics の計算式）で得点にします。
    /// </summary>
    /// <remarks>
    /// 男子（Sexes "Male"）は十種競技、それ以外は七種競技の得点表のうち、種目マスターの種目名（SQL_SEL0b1c）の種目の表を使います。
    /// 記録は格納形式のまま受け取ります（走種目は秒、跳躍はセンチメートル、投てきはセンチメートル）。
    /// </remarks>
    public static class MixedEventScore
    {
        /// <summary>
        /// For Track, d = B − seconds; for JumpCm, d = centimetres − B; for ThrowM, d = metres − B,
        /// with the stored centimetres divided by 100.
        /// </summary>
        private enum Kind { Track, JumpCm, ThrowM }

        private sealed class Table
        {
            public readonly Kind Kind;
            public readonly double A, B, C;
            /// <summary>
            /// This is added to a hand-timed mark before scoring and is zero for the field events
            /// and the longest races.
            /// </summary>
            public readonly decimal ManualTimingAddition;

            public Table(Kind kind, double a, double b, double c, decimal manualTimingAddition)
            {
                Kind = kind; A = a; B = b; C = c; ManualTimingAddition = manualTimingAddition;
            }
        }

        // 十種競技: 100m, 走幅跳, 砲丸投, 走高跳, 400m, 110mH, 円盤投, 棒高跳, やり投, 1500m
        private static readonly Table[] Decathlon = new Table[] {
            new Table(Kind.Track, 25.4347, 18, 1.81, 0.24m),
            new Table(Kind.JumpCm, 0.14354, 220, 1.4, 0),
            new Table(Kind.ThrowM, 51.39, 1.5, 1.05, 0),
            new Table(Kind.JumpCm, 0.8465, 75, 1.42, 0),
            new Table(Kind.Track, 1.53775, 82, 1.81, 0.14m),
            new Table(Kind.Track, 5.74352, 28.5, 1.92, 0.24m),
            new Table(Kind.ThrowM, 12.91, 4, 1.1, 0),
            new Table(Kind.JumpCm, 0.2797, 100, 1.35, 0),
            new Table(Kind.ThrowM, 10.14, 7, 1.08, 0),
            new Table(Kind.Track, 0.03768, 480, 1.85, 0),
        };
        /// <summary>
        /// The row order of Decathlon must match this array index for index. The names are compared
        /// with EventName's normalized form, so they are upper case, half-width and without spaces.
        /// </summary>
        private static readonly string[] DecathlonNames = { "100M", "走幅跳", "砲丸投", "走高跳", "400M", "110MH", "円盤投", "棒高跳", "やり投", "1500M" };

        // 七種競技: 100mH, 走高跳, 砲丸投, 200m, 走幅跳, やり投, 800m
        private static readonly Table[] Heptathlon = new Table[] {
            new Table(Kind.Track, 9.23076, 26.7, 1.835, 0.24m),
            new Table(Kind.JumpCm, 1.84523, 75, 1.348, 0),
            new Table(Kind.ThrowM, 56.0211, 1.5, 1.05, 0),
            new Table(Kind.Track, 4.99087, 42.5, 1.81, 0.24m),
            new Table(Kind.JumpCm, 0.188807, 210, 1.41, 0),
            new Table(Kind.ThrowM, 15.9803, 3.8, 1.04, 0),
            new Table(Kind.Track, 0.11193, 254, 1.88, 0),
        };
        /// <summary>
        /// This must stay index-aligned with Heptathlon in the same way.
        /// </summary>
        private static readonly string[] HeptathlonNames = { "100MH", "走高跳", "砲丸投", "200M", "走幅跳", "やり投", "800M" };

        /// <summary>
        /// 混成の種目の記録を得点にします。記録がない（0 以下）か得点表がない場合は 0 です。
        /// </summary>
        /// <param name="subNo">混成の種目の種目番号（SUBNO）</param>
        /// <param name="sexNo">性別（SEIBETUNO）</param>
        /// <param name="measurementDivision">測定区分（手動計時は走種目の記録に規定の秒数を加えて計算します）</param>
        /// <param name="record">格納形式の記録</param>
        public static int GetScore(int subNo, int sexNo, int measurementDivision, decimal record)
        {
            if (record <= 0) return 0;

            // Any sex code other than the male code, including unknown codes, uses the heptathlon
            // tables.
            bool male = sexNo == MaleCode();
            int index = Array.IndexOf(male ? DecathlonNames : HeptathlonNames, EventName(subNo));
            // An unknown event number, or a name not in the list, scores 0 rather than throwing.
            if (index < 0) return 0;
            Table table = (male ? Decathlon : Heptathlon)[index];

            double difference;
            switch (table.Kind)
            {
                case Kind.Track:
                    decimal time = record;
                    // For example, a hand-timed 100m of 10.00 s with an addition of 0.24 is scored
                    // as 10.24, giving d = 18 − 10.24 = 7.76.
                    if (measurementDivision == ManualCode()) time += table.ManualTimingAddition;
                    difference = table.B - (double)time;
                    break;
                case Kind.JumpCm:
                    difference = (double)record - table.B;
                    break;
                default:
                    // For example, a shot put stored as 1500 is 15.00 m, so d = 15.00 − 1.5 = 13.5
                    // and 51.39 × 13.5^1.05 ≈ 790.2, which floors to 790 points.
                    difference = (double)record / 100.0 - table.B;
                    break;
            }
            // A mark no better than B scores 0, which also keeps Math.Pow away from a negative
            // base with a fractional exponent, which would give NaN.
            if (difference <= 0) return 0;
            return (int)Math.Floor(table.A * Math.Pow(difference, table.C));
        }

        /// <summary>種目マスターの種目名（全角・半角、大文字・小文字をそろえたもの）</summary>
        private static string EventName(int syumokuNo)
        {
            SQL_SEL0b1c selector = new SQL_SEL0b1c(new SQL_SEL0b1cParameters { SYUMOKUNO = syumokuNo });
            DataAccessClient.Evaluate(selector);
            if (selector.Items == null || selector.Items.Length == 0) return null;
            // FormKC folds full-width characters to half-width, so "１００ｍ" becomes "100M" after
            // upper-casing. Spaces are removed, so "110m H" matches "110MH".
            return (selector.Items[0].SYUMOKUMEI ?? string.Empty).Normalize(NormalizationForm.FormKC).ToUpperInvariant().Replace(" ", string.Empty);
        }

        private static int MaleCode()
        {
            // Any failure in the lookup, such as a missing group or key, falls back to 1.
            try { return GenericCodeMap.GroupOf("Sexes")["Male"].Code; }
            catch (Exception) { return 1; }
        }

        private static int ManualCode()
        {
            try { return GenericCodeMap.GroupOf("MeasurementDivision")["Manual"].Code; }
            catch (Exception) { return 1; }
        }
    }
}
