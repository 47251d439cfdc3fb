/*
 * Queues output requests for the output services instead of writing files. Register writes one row
 * from an ExtraImageData, using a number taken from SQL_SELf004. The MHTML methods fill in the
 * current competition number and zeros for keys not given, translate the screen request type into
 * the printing monitor's type with MonitorRequestOf, and write through Enqueue. Nothing here waits
 * for or checks the output.
 */
using System;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
    /// <summary>
    /// 出力要求の登録 － 画面から出力サービス（速報・画像・MHTML・帳票）への要求を要求キューに登録します。
    /// ファイルは書き出さず、出力サービスが要求キューを読んで出力します。
    /// </summary>
    /// <remarks>
    /// Register は TBL_PRINT（SQL_SELf004 で PRINTNO を採番し SQL_INSf001 で追加、STATUS は 0）に、
    /// RequestToCreateMHtml / RequestToCreateMHtmlIndex は帳票モニターの TBL_PRINT_OBSERVER（SQL_INS200b）に
    /// 通信データ / インデックスファイルの要求として、帳票モニターが読む要求の種類（ExtraData.RequestType）で登録します。
    /// 呼び出し元のトランザクションがあればその中で登録します。
    /// TBL_PRINT の IMAGE には OptionalData（UTF-8）を、PRESS_FILENAME には TargetFilePath を、
    /// CYOHYOFLG には 改訂(1)・再発行(2)・通過情報非表示(4) の印を格納します。
    /// </remarks>
    public static class ExtraImageRecorder
    {
        /// <summary>要求キューに登録した直後の状態です。</summary>
        internal const int StatusQueued = 0;

        /// <summary>
        /// 出力要求を TBL_PRINT に登録します。
        /// </summary>
        public static void Register(ExtraImageData data)
        {
            // Null data is rejected before anything is read or written.
            if (data == null) throw new ArgumentNullException("data");

            SQL_SELf004 numbering = new SQL_SELf004();
            DataAccessClient.Evaluate(numbering);
            // PRINTNO is the first row's value from the numbering query, or 0 when it returns no
            // rows.
            int printNo = (numbering.Items != null && numbering.Items.Length > 0) ? numbering.Items[0].PRINTNO : 0;

            SQL_INSf001Parameters parameters = new SQL_INSf001Parameters();
            parameters.PRINTNO = printNo;
            parameters.TYPENO = (int)data.DataType;
            parameters.KINOUNO = (int)data.RequestType;
            // Text is stored as UTF-8 bytes; a null OptionalData is stored as an empty byte array.
            parameters.IMAGE = Encoding.UTF8.GetBytes(data.OptionalData ?? string.Empty);
            parameters.TAIKAINO = data.CompetitionNo;
            parameters.KYOGINO = data.EventNo;
            parameters.SUBNO = data.SubNo;
            parameters.ROUNDNO = data.RoundNo;
            parameters.KUMINO = data.GroupNo;
            parameters.PRESS_FILENAME = data.TargetFilePath ?? string.Empty;
            // Register always writes section number 0; only the MHTML path passes a section
            // number, through Enqueue.
            parameters.KUKANNO = 0;
            // Each flag sets its own bit, e.g. KaiteiFlg and TukaInfoNonDispFlg together give 1 |
            // 4 = 5.
            parameters.CYOHYOFLG = (data.KaiteiFlg ? 1 : 0) | (data.RePrintFlg ? 2 : 0) | (data.TukaInfoNonDispFlg ? 4 : 0);

            DataAccessClient.Evaluate(new SQL_INSf001(parameters));
            LogSender.SendTraceLog(TraceType.Information,
                String.Format("出力要求を登録しました。(PRINTNO={0}, TYPENO={1}, KINOUNO={2}, FILE={3})", printNo, parameters.TYPENO, parameters.KINOUNO, parameters.PRESS_FILENAME));
        }

        /// <summary>
        /// 要求の種類に応じたMHTMLの作成を要求します（現在の競技会）。
        /// </summary>
        public static void RequestToCreateMHtml(RequestType type)
        {
            // All keys below the competition are passed as 0.
            RequestToCreateMHtml(type, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// 現在の競技会の競技・ラウンド・組のMHTMLの作成を要求します。
        /// </summary>
        public static void RequestToCreateMHtml(RequestType type, int eventNo, int subNo, int roundNo, int groupNo)
        {
            RequestToCreateMHtml(type, eventNo, subNo, roundNo, groupNo, 0);
        }

        /// <summary>
        /// 現在の競技会の競技・ラウンド・組と区間（区間・試技順・対抗戦などの番号）のMHTMLの作成を要求します。
        /// </summary>
        public static void RequestToCreateMHtml(RequestType type, int eventNo, int subNo, int roundNo, int groupNo, int sectionNo)
        {
            // The stored data type is the 通信データ flag, which is the Json bit 0x8.
            Enqueue(DataType.通信データ, type, CurrentCompetitionNo(), eventNo, subNo, roundNo, groupNo, sectionNo);
        }

        /// <summary>
        /// 要求の種類に応じたMHTMLのインデックスの作成を要求します（現在の競技会）。
        /// </summary>
        public static void RequestToCreateMHtmlIndex(RequestType type)
        {
            // Index requests use the インデックスファイル flag, which is the TextFile bit 0x10, and set only
            // the competition key.
            Enqueue(DataType.インデックスファイル, type, CurrentCompetitionNo(), 0, 0, 0, 0, 0);
        }

        private static void Enqueue(DataType dataType, RequestType type, int competitionNo, int eventNo, int subNo, int roundNo, int groupNo, int sectionNo)
        {
            SQL_INS200bParameters parameters = new SQL_INS200bParameters();
            parameters.TYPENO = (int)dataType;
            // KINOUNO holds the ExtraData number, e.g. 3 for 結果一覧, not the 104 that the same name
            // has in the ExtraImage enum.
            parameters.KINOUNO = (int)MonitorRequestOf(type);
            parameters.STATUS = StatusQueued;
            parameters.TAIKAINO = competitionNo;
            // On this path, category and competitor numbers and the print flags are written as 0,
            // and every text column as empty.
            parameters.CATEGORYNO = 0;
            parameters.KYOGINO = eventNo;
            parameters.SUBNO = subNo;
            parameters.ROUNDNO = roundNo;
            parameters.KUMINO = groupNo;
            parameters.KUKANNO = sectionNo;
            parameters.KYOGISYANO = 0;
            parameters.CYOHYOFLG = 0;
            parameters.KAITEI = 0;
            parameters.SAIHAKKOU = 0;
            parameters.TABLETMEI = string.Empty;
            parameters.BACKUPFILEMEI = string.Empty;
            parameters.EXTEND1 = string.Empty;
            parameters.EXTEND2 = string.Empty;
            parameters.EXTEND3 = string.Empty;
            parameters.EXTEND4 = string.Empty;
            parameters.EXTEND5 = string.Empty;
            DataAccessClient.Evaluate(new SQL_INS200b(parameters));
        }

        /// <summary>
        /// 画面の要求の種類を、帳票モニターが携帯用HTMLとして出力する種類に置き換えます。
        /// 組・競技の結果（確定、フィールド、走順、組分、区間記録など）は結果一覧、区間の確定は区間の結果一覧、
        /// 混成・タイムレース・対抗戦の集計はそれぞれの集計、コンディションと競技会情報の変更はコンディションです。
        /// </summary>
        private static ExtraData.RequestType MonitorRequestOf(RequestType type)
        {
            // The listed cases map to the named totals. Every other type, including None, falls to
            // default; e.g. Field (22) is queued as 結果一覧, which is 3.
            switch (type)
            {
                case RequestType.TailoredSectionDetermined: return ExtraData.RequestType.結果一覧_区間;
                case RequestType.RankingTotalScore: return ExtraData.RequestType.混成集計;
                case RequestType.action: return ExtraData.RequestType.タイムレース集計;
                case RequestType.StoreToMHtml:
                case RequestType.Taikousen: return ExtraData.RequestType.対抗戦集計;
                case RequestType.MHC:
                case RequestType.SCREEN_G_POPUP: return ExtraData.RequestType.コンディション;
                default: return ExtraData.RequestType.結果一覧;
            }
        }

        private static int CurrentCompetitionNo()
        {
            Competition current = CompetitionBundler.Current;
            // Returns 0 when no competition is current or the current one is not valid.
            return (current != null && current.IsValid) ? current.Number : 0;
        }
    }
}
