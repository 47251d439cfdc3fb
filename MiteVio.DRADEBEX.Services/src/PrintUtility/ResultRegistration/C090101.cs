/*
 * Collects the settings for the one-column track result list (090101). The constructor fixes the
 * log title, function ID and report ID. Each public property is setter-only and copies its value
 * into an inherited Value* field.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    /// <summary>
    /// リザルトリスト（トラック１列）
    /// </summary>
    public class C090101 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        /// <summary>
        /// LogTitle is tab-separated: report number, function name and report name.
        /// </summary>
        public C090101()
        {
            LogTitle = "090101\t結果登録\tリザルトリスト（トラック１列）";
            ValueKinoID = BaseExcelInfo.KinoItem.ResultRegistration;
            ValueCyohyoID = BaseExcelInfo.Cyohyo.C090101;
        }
        /// <summary>
        /// 総合大会番号
        /// </summary>
        public int TAIKAINO
        {
            // Properties here have no getter. Once set, a value is visible only through the
            // inherited field it was copied into.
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
            // The value is stored in ValueSubNo even though the property is named SUBNO.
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
            // The DataSet is stored as given. This class makes no check on its tables.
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
