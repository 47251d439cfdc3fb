/*
 * Holds one output request read from a request queue row, shared by two request families that each
 * supply their own request and data enum types and their own caption lookup. Each constructor maps
 * one kind of queue row onto the same properties and turns int.MinValue "not specified" markers
 * into 0 or null. The second constructor also unpacks the reissue flags from a bit field.
 * QueuedOutputRequestKind pairs the request type with its subtype, gets the caption on demand
 * through the derived CaptionOf, and builds underscore-joined descriptions. The code that performs
 * the output writes back Succeeded and OccurredException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// 要求キューの１件の出力要求です。出力した側が Succeeded / OccurredException に結果を設定します。
    /// </summary>
    /// <remarks>
    /// 帳票モニター（051、名前空間 ExtraData）と画像出力サービス（078、名前空間 ExtraImage）は
    /// それぞれの名前空間の RequestType / DataType / ContextDataDetail を使うため、共通部分をここに置きます。
    /// </remarks>
    /// <typeparam name="TRequestType">要求の種類の列挙型</typeparam>
    /// <typeparam name="TDataType">データの種類の列挙型</typeparam>
    public abstract class QueuedOutputRequest<TRequestType, TDataType>
        where TRequestType : struct
        where TDataType : struct
    {
        /// <summary>
        /// Rows use this marker for an unset integer column.
        /// </summary>
        private const int NotSpecified = int.MinValue;

        /// <summary>
        /// 帳票モニターの要求（TBL_PRINT_OBSERVER の行）から作ります。
        /// </summary>
        protected QueuedOutputRequest(SQL_SEL1901Unit unit)
        {
            PrintNo = unit.PRINTNO;
            // Casting through object unboxes, so this succeeds only when the enum's underlying
            // type matches the column value's type; otherwise it throws InvalidCastException.
            DataType = (TDataType)(object)unit.TYPENO;
            // CaptionOf is passed as a delegate and called only when Caption is read, so the
            // derived override runs then rather than during construction.
            Request = new QueuedOutputRequestKind<TRequestType>((TRequestType)(object)unit.KINOUNO, unit.CYOHYOFLG, CaptionOf);
            CompetitionNo = unit.TAIKAINO;
            CategoryNo = unit.CATEGORYNO;
            EventNo = unit.KYOGINO;
            SubNo = unit.SUBNO;
            RoundNo = unit.ROUNDNO;
            GroupNo = unit.KUMINO;
            SectionNo = unit.KUKANNO;
            // Both the marker and 0 mean no competitor.
            KyogisyaNo = (unit.KYOGISYANO == NotSpecified || unit.KYOGISYANO == 0) ? (int?)null : unit.KYOGISYANO;
            Kaitei = unit.KAITEI == NotSpecified ? 0 : unit.KAITEI;
            Saihakkou = unit.SAIHAKKOU == NotSpecified ? 0 : unit.SAIHAKKOU;
            TabletMei = unit.TABLETMEI ?? string.Empty;
            BackupFileMei = unit.BACKUPFILEMEI ?? string.Empty;
            Extend1 = unit.EXTEND1;
            Extend2 = unit.EXTEND2;
            Extend3 = unit.EXTEND3;
            Extend4 = unit.EXTEND4;
            Extend5 = unit.EXTEND5;
            // Rows of this kind carry no press flags, and Image and TargetFilePath stay null.
            PressOutputName = string.Empty;
        }

        /// <summary>
        /// 画像・速報の要求（TBL_PRINT の行、ExtraImageRecorder.Register で登録）から作ります。
        /// </summary>
        protected QueuedOutputRequest(SQL_SELf003Unit unit)
        {
            PrintNo = unit.PRINTNO;
            DataType = (TDataType)(object)unit.TYPENO;
            // The raw CYOHYOFLG value also becomes the request subtype, so the subtype carries the
            // whole bit field.
            Request = new QueuedOutputRequestKind<TRequestType>((TRequestType)(object)unit.KINOUNO, unit.CYOHYOFLG, CaptionOf);
            CompetitionNo = unit.TAIKAINO;
            // This row kind has no category, so 0 is used; KyogisyaNo and the Extend values stay
            // null.
            CategoryNo = 0;
            EventNo = unit.KYOGINO;
            SubNo = unit.SUBNO;
            RoundNo = unit.ROUNDNO;
            GroupNo = unit.KUMINO;
            SectionNo = unit.KUKANNO;
            Image = unit.IMAGE;
            TargetFilePath = unit.PRESS_FILENAME ?? string.Empty;
            // Bit 0 is revision, bit 1 is reissue and bit 2 hides passing information. For
            // example, flags 5 give Kaitei 1 and Saihakkou 0, so PressOutputName is "1,0,1", while
            // the unset marker gives "0,0,0".
            int flags = unit.CYOHYOFLG == NotSpecified ? 0 : unit.CYOHYOFLG;
            Kaitei = (flags & 1) != 0 ? 1 : 0;
            Saihakkou = (flags & 2) != 0 ? 1 : 0;
            // 改訂・再発行・通過情報非表示の印（"1,0,1" の形）
            PressOutputName = String.Format("{0},{1},{2}", Kaitei, Saihakkou, (flags & 4) != 0 ? 1 : 0);
            TabletMei = string.Empty;
            BackupFileMei = string.Empty;
        }

        /// <summary>要求キューの番号です。</summary>
        public int PrintNo { get; private set; }
        /// <summary>データの種類です。</summary>
        public TDataType DataType { get; private set; }
        /// <summary>要求です。</summary>
        public QueuedOutputRequestKind<TRequestType> Request { get; private set; }
        public int CompetitionNo { get; private set; }
        public int CategoryNo { get; private set; }
        public int EventNo { get; private set; }
        public int SubNo { get; private set; }
        public int RoundNo { get; private set; }
        public int GroupNo { get; private set; }
        /// <summary>区間（地点）番号です。</summary>
        public int SectionNo { get; private set; }
        /// <summary>競技者番号です。指定がない場合は null です。</summary>
        public int? KyogisyaNo { get; private set; }
        /// <summary>改訂の印（0/1）です。</summary>
        public int Kaitei { get; private set; }
        /// <summary>再発行の印（0/1）です。</summary>
        public int Saihakkou { get; private set; }
        /// <summary>出力先のタブレット（プリンタ）名です。</summary>
        public string TabletMei { get; private set; }
        /// <summary>控えのファイル名です。</summary>
        public string BackupFileMei { get; private set; }
        /// <summary>速報の出力の印 "改訂,再発行,通過情報非表示" です。</summary>
        public string PressOutputName { get; private set; }
        /// <summary>出力ファイル名です。</summary>
        public string TargetFilePath { get; private set; }
        /// <summary>要求の内容（画像・速報の本文）です。</summary>
        public byte[] Image { get; private set; }
        public object Extend1 { get; private set; }
        public object Extend2 { get; private set; }
        public object Extend3 { get; private set; }
        public object Extend4 { get; private set; }
        public object Extend5 { get; private set; }

        /// <summary>出力に成功したかどうかです（出力した側が設定します）。</summary>
        public bool Succeeded { get; set; }
        /// <summary>出力で発生した例外です（出力した側が設定します）。</summary>
        public Exception OccurredException { get; set; }

        /// <summary>要求の種類の表題を返します。</summary>
        protected abstract string CaptionOf(TRequestType type);

        /// <summary>Image を UTF-8 の文字列として返します。</summary>
        public string OptionalData
        {
            // A null Image gives an empty string instead of throwing.
            get { return Image == null ? string.Empty : Encoding.UTF8.GetString(Image); }
        }
    }

    /// <summary>
    /// 出力要求の種類と表題です。
    /// </summary>
    public class QueuedOutputRequestKind<TRequestType>
        where TRequestType : struct
    {
        private readonly Func<TRequestType, string> captionOf;

        public QueuedOutputRequestKind(TRequestType type, int subType, Func<TRequestType, string> captionOf)
        {
            Type = type;
            // The unset marker becomes 0, and the value is stored boxed in an object property.
            SubType = subType == int.MinValue ? 0 : subType;
            this.captionOf = captionOf;
        }

        /// <summary>要求の種類です。</summary>
        public TRequestType Type { get; private set; }

        /// <summary>要求の細目（帳票フラグ）です。</summary>
        public object SubType { get; private set; }

        /// <summary>要求の表題（帳票の機能名）です。</summary>
        public string Caption
        {
            // The caption is looked up again on every read rather than cached.
            get { return captionOf(Type); }
        }

        /// <summary>
        /// 要求の説明（控えのファイル名などに使う文字列）を作ります。
        /// 例: "結果一覧_100m_決勝_1_20261213101500"（表題・競技名・ラウンド名・組・日時）。空の要素は省きます。
        /// </summary>
        public string MaterializeDescription(string eventName, string roundName, int groupNo, DateTime date)
        {
            List<string> parts = new List<string>();
            // A null or empty caption, event name or round name is left out, so no empty segments
            // such as "__" appear.
            foreach (string part in new string[] { Caption, eventName, roundName })
            {
                if (!String.IsNullOrEmpty(part)) parts.Add(part);
            }
            // A group of 0 or below is left out.
            if (groupNo > 0) parts.Add(groupNo.ToString());
            // The 14-digit timestamp always comes last. For example, caption "List", event "",
            // round "Final" and group 2 give "List_Final_2_" followed by the timestamp.
            parts.Add(date.ToString("yyyyMMddHHmmss"));
            return String.Join("_", parts.ToArray());
        }
    }
}
