/*
 * Collects the settings for report 090112, whose log title reuses the one-column relay list
 * description under its own number. The constructor fixes the function ID, report ID and log
 * title. Each setter-only property copies its value into an inherited Value* field.
 */
using System.Collections.Generic;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    /// <summary>
    /// リザルトリスト（リレー１列）
    /// </summary>
    public class C090112 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        /// <summary>
        /// Differs from C090102 only in the report ID and the number at the start of LogTitle.
        /// </summary>
        public C090112()
        {
            ValueKinoID = BaseExcelInfo.KinoItem.ResultRegistration;
            ValueCyohyoID = BaseExcelInfo.Cyohyo.C090112;
            LogTitle = "090112\t結果登録\tリザルトリスト（リレー１列）";
        }

        /// <summary>
        /// 大会番号
        /// </summary>
        public int TAIKAINO
        {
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
            // The round number is stored as given, with no range check.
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
            // The printer map is assigned as a whole. Nothing is merged with an earlier value.
            set { ValuePrinterNames = value; }
        }

    }
}
