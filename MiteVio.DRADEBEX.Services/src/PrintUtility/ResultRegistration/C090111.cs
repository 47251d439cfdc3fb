/*
 * Describes one request for the 090111 track result list form. The constructor fixes the log title
 * and the function and form IDs. Write-only properties store the caller's values into inherited
 * Value* members: the competition, event, sub, round and group numbers, two flags, the data set,
 * the HTML and backup file names, and the printer map. The properties are declared with new and
 * hide base members of the same name, so they take effect only when assigned through a
 * C090111-typed reference.
 */
using System.Collections.Generic;
using System.Data;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
	/// <summary>
	/// 090111：リザルトリスト(トラック)（Excel：001-HTML）帳票情報
	/// </summary>
    public class C090111 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
	{
        #region コンストラクタ

        /// <summary>
        /// The function and form IDs set here are the ResultRegistration and C090111 members that
        /// MakeExcelIFClass matches to run C090111EXECUTE.
        /// </summary>
        public C090111()
        {
            // The log title holds the form number, the function group and the form name, separated
            // by tabs.
            LogTitle = "090111\t結果登録\tリザルトリスト（トラック１列RT）";
            ValueKinoID = BaseExcelInfo.KinoItem.ResultRegistration;
            ValueCyohyoID = BaseExcelInfo.Cyohyo.C090111;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ＜プロパティ＞大会ＩＤ
        /// </summary>
        public new int TAIKAINO { set { this.ValueTAIKAINO = value; } }

        /// <summary>
        /// ＜プロパティ＞競技ＩＤ
        /// </summary>
        public new int KYOGINO { set { this.ValueKYOGINO = value; } }

        /// <summary>
        /// ＜プロパティ＞副ＩＤ
        /// </summary>
        public new int SUBNO { set { this.ValueSubNo = value; } }

        /// <summary>
        /// ＜プロパティ＞ラウンドＩＤ
        /// </summary>
        public new int ROUNDNO { set { this.ValueRoundNO = value; } }

        /// <summary>
        /// ＜プロパティ＞回数
        /// </summary>
        public new bool KAITEI { set { this.ValueKaitei = value; } }

        /// <summary>
        /// ＜プロパティ＞再発行
        /// </summary>
        public new bool SAIHAKKOU { set { this.ValueRePrint = value; } }

        /// <summary>
        /// ＜プロパティ＞組数
        /// </summary>
        public new int KUMI { set { this.ValueKumiNo = value; } }

        /// <summary>
        /// ＜プロパティ＞モデルの指定
        /// </summary>
        public new DataSet ResultSet { set { this.ValueDataSet = value; } }

        /// <summary>
        /// ＜プロパティ＞HTML出力ファイル名
        /// </summary>
        public new string HtmlName { set { this.ValueHtmlName = value; } }

        /// <summary>
        /// ＜プロパティ＞バックアップファイル名
        /// </summary>
        public new string CyohyoBackUpName { set { this.ValueCyohyoBackUpName = value; } }

        /// <summary>
        /// ＜プロパティ＞プリンタ名
        /// </summary>
        public new Dictionary<string, int> PrinterNames { set { this.ValuePrinterNames = value; } }

        #endregion

	}
}
