/*
 * Reads three integer codes from the SyukeiHouhou group of GenericCodeMap once, when the class is
 * first used. It keeps them as static readonly fields that cannot be reassigned afterwards.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM07000
{
    public class SummaryMethods
    {
        /// <summary>所属の区分値</summary>
        public static readonly int Syozoku = GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code;
        /// <summary>所属＋種目の区分値</summary>
        public static readonly int Syozokuti = GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code;
        /// <summary>個人所属＋種目の区分値</summary>
        public static readonly int Kojinsyozokuti = GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code;
    }
}
