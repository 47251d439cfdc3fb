/*
 * Holds fixed column indexes for the athlete grid, plus one combination-type value. The SIGI
 * columns sit two apart, from 5 to 15, so column n is 3 + 2n; moving a grid column means updating
 * these indexes.
 */
namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// 競技者一覧（dataGridMain）の列番号と、合体区分。
    /// </summary>
    internal static class ScreenObject
    {
        internal const int KYOGISYANO = 0;      // colKyogisyano
        internal const int SIGI1_TATE = 5;      // colSigi1
        internal const int SIGI2_TATE = 7;      // colSigi2
        internal const int SIGI3_TATE = 9;      // colSigi3
        internal const int SIGI4_TATE = 11;     // colSigi4
        internal const int SIGI5_TATE = 13;     // colSigi5
        internal const int SIGI6_TATE = 15;     // colSigi6

        /// <summary>合体区分（MN00900AndSomeData.GATTAIFLG）</summary>
        internal enum GATTAIFLG
        {
            COMBINE = 2,    // 合体種目
        }
    }
}
