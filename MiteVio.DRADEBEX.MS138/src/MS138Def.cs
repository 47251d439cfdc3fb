// Constants of the MS138 frames and layouts. The part used them but held no definition; the
// values are taken from their uses: event classes from the code map (AthleticEvents: 5 jump of
// height, 6 jump of length, 7 throwing) and MN08000's Layout_Load(5); layout IDs from
// MakeData (LayoutCode 1 + result flag 0/1) and MS138Converter.LayoutCode (3 = TOP8 rows);
// frame bytes are the ASCII control and letter codes they are named after.
namespace MiteVio.DRADEBEX.MS138
{
    internal static class Def
    {
        /// <summary>種目区分</summary>
        internal enum SYUMOKU
        {
            SYU_3000M_NISI = 5,
            SYU_1500M_TAKA = 6,
            SYU_3000M_TAKA = 7,
        }
    }

    internal static class MS138Def
    {
        /// <summary>レイアウトID</summary>
        internal enum LayoutID
        {
            NONE = 0,
            SigiInfo = 1,
            TOP8 = 2,
        }
    }

    internal static class DefCommon
    {
        /// <summary>要求種別</summary>
        internal enum reqType
        {
            FUKUSHO1 = 1,
        }
    }

    internal enum NT_ETX : byte
    {
        STX = 0x02,
        ETX = 0x03,
    }

    internal enum ASCII : byte
    {
        B = 0x42,
        F = 0x46,
        T = 0x54,
        Ascii30 = 0x30,
        Ascii31 = 0x31,
        Ascii32 = 0x32,
        Ascii33 = 0x33,
    }
}
