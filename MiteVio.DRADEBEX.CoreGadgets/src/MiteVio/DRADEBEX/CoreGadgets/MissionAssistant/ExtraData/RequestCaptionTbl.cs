/*
 * Maps a request type number to the caption used for printer settings: a type that falls inside
 * the caption table gets its entry, and any other type keeps the name the caller passes.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData
{
    /// <summary>
    /// 帳票の機能名（要求の表題）の一覧です。帳票モニターはこの名前ごとに出力先のプリンタを設定します。
    /// MapTbl[i] は RequestType の値 101 + i（GroupList ～ 区間）の表題です。
    /// </summary>
    public static class RequestCaptionTbl
    {
        /// <summary>
        /// Offset of index 0 in mapTbl; it is the value of GroupList in the RequestType of this
        /// namespace.
        /// </summary>
        private const int FirstPrintingRequest = (int)RequestType.GroupList;

        private static readonly string[] mapTbl = new string[] {
            "Kumiwake",
            "Ranking",
            "RollCall",
            "Result",
            "Result",
            "Result",
            "Result",
            "TimeRace",
            "Konsei",
            "Taiko",
            "Condition",
            "区間",
        };

        /// <summary>帳票の機能名の一覧です。</summary>
        public static string[] MapTbl
        {
            // Returns a copy, so callers cannot change the captions that CaptionOf reads.
            get { return (string[])mapTbl.Clone(); }
        }

        /// <summary>要求の種類（値）の表題を返します。帳票でない要求は種類の名前です。</summary>
        internal static string CaptionOf(int type, string name)
        {
            // Types below the offset or past the last of the 12 entries fall back to name.
            int index = type - FirstPrintingRequest;
            if (index >= 0 && index < mapTbl.Length) return mapTbl[index];
            return name;
        }
    }
}
