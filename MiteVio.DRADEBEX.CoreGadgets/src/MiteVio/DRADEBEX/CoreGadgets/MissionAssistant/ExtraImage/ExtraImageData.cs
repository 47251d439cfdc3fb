/*
 * Carries the fields of one output request from a screen to ExtraImageRecorder.Register, which
 * copies them one to one into the insert parameters and folds the three bool flags into one bit
 * field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
    /// <summary>
    /// 出力サービスに渡す要求の内容です（ExtraImageRecorder.Register で要求キューに登録します）。
    /// </summary>
    public class ExtraImageData
    {
        /// <summary>
        /// Strings start empty rather than null. Numbers start at 0, RequestType at None, and
        /// DataType at 0, which sets no flag.
        /// </summary>
        public ExtraImageData()
        {
            OptionalData = string.Empty;
            TargetFilePath = string.Empty;
        }

        /// <summary>競技会番号です。</summary>
        public int CompetitionNo { get; set; }
        /// <summary>競技番号です。</summary>
        public int EventNo { get; set; }
        /// <summary>サブ番号です。</summary>
        public int SubNo { get; set; }
        /// <summary>ラウンド番号です。</summary>
        public int RoundNo { get; set; }
        /// <summary>組番号です（0 はラウンド全体）。</summary>
        public int GroupNo { get; set; }
        /// <summary>データの種類です。</summary>
        public DataType DataType { get; set; }
        /// <summary>要求の種類です。</summary>
        public RequestType RequestType { get; set; }
        /// <summary>出力ファイル名です。</summary>
        public string TargetFilePath { get; set; }
        /// <summary>出力する内容（速報の本文など）です。</summary>
        public string OptionalData { get; set; }
        /// <summary>改訂の印を付けるかどうかです。</summary>
        public bool KaiteiFlg { get; set; }
        /// <summary>再発行の印を付けるかどうかです。</summary>
        public bool RePrintFlg { get; set; }
        /// <summary>通過情報を表示しないかどうかです。</summary>
        public bool TukaInfoNonDispFlg { get; set; }
    }
}
