/*
 * Subclasses QueryEvaluator only to reach its converters from a static helper. Checks that DBNull
 * maps to each type's sentinel and that real values pass through unchanged.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Every SEL evaluator maps its rows through QueryEvaluator's converters; pages tell a NULL
    /// column from a value by these sentinels.
    /// </summary>
    public class QueryEvaluatorTests
    {
        /// <summary>
        /// Id, Query and ExecuteQuery are overridden only to make the class concrete; no query is
        /// run.
        /// </summary>
        private sealed class Probe : QueryEvaluator
        {
            public override string Id { get { return "PROBE"; } }
            public override string Query { get { return string.Empty; } }
            public override int ExecuteQuery() { return 0; }
            public static object[] Null()
            {
                return new object[] { ConvertToInt32(DBNull.Value), ConvertToInt64(DBNull.Value), ConvertToDecimal(DBNull.Value),
                                      ConvertToString(DBNull.Value), ConvertToDateTime(DBNull.Value), ConvertToByteSequence(DBNull.Value) };
            }
            public static object[] Values()
            {
                return new object[] { ConvertToInt32(12), ConvertToInt64(34L), ConvertToDecimal(10.55m), ConvertToString("競技"),
                                      ConvertToDateTime(new DateTime(2026, 5, 1)), ConvertToByteSequence(new byte[] { 1, 2 }) };
            }
        }

        [Fact]
        public void NullColumnsMapToTheSentinels()
        {
            // Sentinels are MinValue for numbers and dates, an empty string for text and null for
            // bytes. A stored MinValue or empty string therefore reads the same as NULL.
            Assert.Equal(new object[] { int.MinValue, long.MinValue, decimal.MinValue, string.Empty, DateTime.MinValue, null }, Probe.Null());
            // Assert.Equal compares the nested byte arrays by content.
            Assert.Equal(new object[] { 12, 34L, 10.55m, "競技", new DateTime(2026, 5, 1), new byte[] { 1, 2 } }, Probe.Values());
        }
    }
}
