/*
 * Collects the parameters for the road-walk result list, report 160102. The constructor fixes the
 * function ID, report ID and log title. The remaining members are write-only properties that store
 * caller values into inherited Value fields without checks. Meet, category, event, sub, round,
 * group, lap number and lap ID identify the data. KAITEI and SAIHAKKOU are flags. The DataSet,
 * HTML name, backup name and printer map describe input and output.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Exceptions;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    /// <summary>
    /// 帳票ID:160102 ロード集計：リザルトリスト(ロード競歩）
    /// </summary>
    public class C160102 : BaseExcelInfo
    {
        public C160102()
        {
            ValueKinoID = KinoItem.RoadSyukei;

            ValueCyohyoID = Cyohyo.C160102;

            LogTitle = "160102\tロード集計\tリザルトリスト(ロード競歩)";
        }


        /// <summary>
        /// 大会番号
        /// </summary>
        public int TAIKAINO
        {
            set { ValueTAIKAINO = value; }
        }
        public int CATEGORYNO
        {
            set { ValueCATEGORYNO = value; }
        }
        public int KYOGINO
        {
            set { ValueKYOGINO = value; }
        }
        public int SUBNO
        {
            set { ValueSubNo = value; }
        }
        public int ROUNDNO
        {
            set { ValueRoundNO = value; }
        }
        public int KUMI
        {
            set { ValueKumiNo = value; }
        }

        /// <summary>
        /// LAPNO and LAPID fill two distinct fields, ValueLapNo and ValueLapID; setting one leaves
        /// the other unchanged.
        /// </summary>
        public int LAPNO
        {
            set { ValueLapNo = value; }
        }
        public int LAPID
        {
            set { ValueLapID = value; }
        }
        public Boolean KAITEI
        {
            set { ValueKaitei = value; }
        }

        public Boolean SAIHAKKOU
        {
            set { ValueRePrint = value; }
        }

        /// <summary>
        /// The DataSet reference is kept as given; its tables are not examined here.
        /// </summary>
        public System.Data.DataSet ResultSet
        {
            set { ValueDataSet = value; }
        }
        /// <summary>
        /// HTML出力するファイル
        /// </summary>
        public string HtmlName
        {
            set { ValueHtmlName = value; }
        }
        /// <summary>
        /// 印刷したExcelファイル
        /// </summary>
        public string CyohyoBackUpName
        {
            set { ValueCyohyoBackUpName = value; }
        }
        public Dictionary<string, int> PrinterNames
        {
            set { ValuePrinterNames = value; }
        }
    }
}
