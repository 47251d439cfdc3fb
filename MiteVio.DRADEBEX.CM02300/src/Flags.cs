/*
 * Keeps the string IDs of code-table names and values as constants, so callers use one spelling of
 * each key instead of repeating literals.
 */
namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// コード表（GenericCodeMap / AthleticEventMap）の名前と値の ID。
    /// </summary>
    internal static class Flags
    {
        internal const string Mixed = "Mixed";
        internal const string JumpOfLength = "JumpOfLength";
        internal const string Attendance = "Attendance";
        internal const string Absence = "Absence";
        internal const string AdvancingType = "AdvancingType";
        internal const string RankedByOrder = "RankedByOrder";
    }
}
