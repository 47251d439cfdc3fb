/*
 * Collects the settings for the one-column relay result list (090102). The constructor sets the
 * function ID, the report ID and a tab-separated log title. Every public property is setter-only
 * and writes one inherited Value* field. The last value set before use is the one that counts.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    /// <summary>
    /// リザルトリスト（リレー１列）
    /// </summary>
    public class C090102 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        /// <summary>
        /// The three assignments are independent, so their order here has no effect.
        /// </summary>
        public C090102()
        {
            ValueKinoID = BaseExcelInfo.KinoItem.ResultRegistration;
            ValueCyohyoID = BaseExcelInfo.Cyohyo.C090102;
            LogTitle = "090102\t結果登録\tリザルトリスト（リレー１列）";
        }

        /// <summary>
        /// 大会番号
        /// </summary>
        public int TAIKAINO
        {
            // Setting a property again overwrites the earlier value, because nothing is
            // accumulated.
            set { ValueTAIKAINO = value; }
        }

        /// <summary>
        /// 競技番号
        /// </summary>
        public int KYOGINO
        {
            set { ValueKYOGINO = value; }
        }

        /// <summary>
        /// 種目区分
        /// </summary>
        public int SUBNO
        {
            set { ValueSubNo = value; }
        }

        /// <summary>
        /// ラウンドNo
        /// </summary>
        public int ROUNDNO
        {
            set { ValueRoundNO = value; }
        }

        /// <summary>
        /// 改訂フラグ
        /// </summary>
        public bool KAITEI
        {
            set { ValueKaitei = value; }
        }

        /// <summary>
        /// 再発行
        /// </summary>
        public bool SAIHAKKOU
        {
            set { ValueRePrint = value; }
        }

        /// <summary>
        /// 組数
        /// </summary>
        public int KUMI
        {
            set { ValueKumiNo = value; }
        }

        /// <summary>
        /// リザルトデータセット
        /// </summary>
        public System.Data.DataSet ResultSet
        {
            // The whole result DataSet is assigned as one reference. No per-table data is read
            // here.
            set { ValueDataSet = value; }
        }

        /// <summary>
        /// ＨＴＭＬファイル名
        /// </summary>
        public string HtmlName
        {
            set { ValueHtmlName = value; }
        }

        /// <summary>
        /// 帳票バックアップファイル名
        /// </summary>
        public string CyohyoBackUpName
        {
            set { ValueCyohyoBackUpName = value; }
        }

        /// <summary>
        /// プリンター名情報
        /// </summary>
        public Dictionary<string, int> PrinterNames
        {
            set { ValuePrinterNames = value; }
        }

    }
}
