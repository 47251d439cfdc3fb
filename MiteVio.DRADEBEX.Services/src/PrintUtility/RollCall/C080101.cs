/*
 * Describes one request for the 080101 athlete start list form. The constructor fixes the log
 * title and the function and form IDs. Write-only properties declared with new store the caller's
 * values into inherited Value* members: the competition, event, sub, round and group numbers, two
 * flags, the data set, the backup name and the printer map. Because of new, a value takes effect
 * only when set through a C080101-typed reference. Unlike the 090111 request, this one has no HTML
 * file name property.
 */
using System.Collections.Generic;
using System.Data;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RollCall
{
	/// <summary>
	/// 080101：競技者スタートリスト帳票情報
	/// </summary>
    public class C080101 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
	{
        #region コンストラクタ

        /// <summary>
        /// The RollCall function ID and C080101 form ID set here are the values MakeExcelIFClass
        /// matches to run C080101EXECUTE.
        /// </summary>
        public C080101()
        {
            // The log title holds the form number, the function group and the form name, separated
            // by tabs.
            LogTitle = "080101\tロールコール\t競技者スタートリスト";
            ValueKinoID = BaseExcelInfo.KinoItem.RollCall;
            ValueCyohyoID = BaseExcelInfo.Cyohyo.C080101;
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
        /// ＜プロパティ＞組数
        /// </summary>
        public new int KUMI { set { this.ValueKumiNo = value; } }

        /// <summary>
        /// ＜プロパティ＞回数
        /// </summary>
        public new bool KAITEI { set { this.ValueKaitei = value; } }

        /// <summary>
        /// ＜プロパティ＞再発行
        /// </summary>
        public new bool SAIHAKKOU { set { this.ValueRePrint = value; } }

        /// <summary>
        /// ＜プロパティ＞モデルの指定
        /// </summary>
        public new DataSet ResultSet { set { this.ValueDataSet = value; } }
        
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
